// Framework: what every view offers its view model.
using System;
using System.Collections.Generic;
using DataTransfer.DTO;
using Domain.selectable;

namespace GRBase.generico
{
    /// <summary>
    /// GenericForm implements every member, so a view model reaches any screen or dialog through
    /// this interface alone.
    /// </summary>
    public interface IView
    {
        /// <summary>
        /// In GenericForm exception texts show with an error icon, plain messages with a warning
        /// and showInfo with an information icon, each after restoring the default cursor.
        /// </summary>
        void showMessage(Exception e);
        void showMessage(string mensagem);
        void showInfo(string mensagem);
        void showWaitCursor();
        void showDefaultCursor();
        bool Confirma(string pergunta);
        void Fecha(bool resultado);
        bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes);
        /// <summary>
        /// GenericForm ignores idJanela and edits the period in its dialog.
        /// </summary>
        bool EditaPeriodo(PeriodoDTO periodo, int idJanela);
        void ApresentaHistoricoDeTransacoes(string titulo, int idDoObjeto, string subTitulo);
        void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento);
        bool EditaPeriodo(DataTransfer.DTO.Quinzena quinzenaInicial, DataTransfer.DTO.Quinzena quinzenaFinal);
        DataTransfer.DTO.ContaContabilDTO SelecionaContaContabil(bool isSinteticaPermitida);
        Domain.selectable.SelectableItem SelecionaItem(string titulo, Domain.selectable.ExtendedSelectableList itens);
        Domain.selectable.SelectableItem SelecionaItem(string titulo, string mensagem, Domain.selectable.ExtendedSelectableList itens);
        bool EditaPeriodo(BasicPeriodoDTO periodo);
        /// <summary>
        /// Returns the marked ids, or null when cancelled; idsSelecionados are marked beforehand.
        /// </summary>
        List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList opcoes, List<int> idsSelecionados, bool selecaoObrigatoria);
    }
}
