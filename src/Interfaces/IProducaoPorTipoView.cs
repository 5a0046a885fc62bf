/*
 * Extends IView with a single parameterless call, CriaColunas.
 */
using GRBase.generico;

namespace FensaFen.Interfaces;

public interface IProducaoPorTipoView : IView
{
    void CriaColunas();
}
