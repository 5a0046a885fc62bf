// Framework: what every view offers its view model.
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.selectable;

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
        bool EditaPeriodo(BasicPeriodoDTO periodo);
        List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList opcoes, List<int> idsSelecionados, bool selecaoObrigatoria);
        void ApresentaHistoricoDeTransacoes(string objeto, int id, string titulo);
    }
}
