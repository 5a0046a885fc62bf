using GRBase.generico;

namespace FensaFen.Interfaces;

public interface IClassificacaoDeProdutoView : IView
{
    /// <summary>
    /// Closes the grading dialog; the result says whether it was confirmed.
    /// </summary>
    void Fecha(bool resultado);
}
