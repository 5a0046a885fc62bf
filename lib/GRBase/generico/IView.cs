// Framework: what every view offers its view model.
using System;

namespace GRBase.generico
{
    public interface IView
    {
        void showMessage(Exception e);
        void showMessage(string mensagem);
        void showInfo(string mensagem);
        void showWaitCursor();
        void showDefaultCursor();
        bool Confirma(string pergunta);
        void Fecha(bool resultado);
        bool EditaPeriodo(DataTransfer.DTO.Quinzena quinzenaInicial, DataTransfer.DTO.Quinzena quinzenaFinal);
        void ApresentaHistoricoDeTransacoes(string objeto, int idObjeto, string titulo);
        DataTransfer.DTO.ContaContabilDTO SelecionaContaContabil(bool isSinteticaPermitida);
        Domain.selectable.SelectableItem SelecionaItem(string titulo, Domain.selectable.ExtendedSelectableList itens);
    }
}
