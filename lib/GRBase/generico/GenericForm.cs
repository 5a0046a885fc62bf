// Framework: base of the screens and dialogs: cursor, messages, property change notice, grid sort and PDF export.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using GRBase.auditoria;
using GRBase.classes.MessageBoxExt;
using GRBase.generico.Views;
using GRBase.selecao;

namespace GRBase.generico
{
    public class GenericForm : Form, IView, INotifyPropertyChanged
    {
        private string propriedadeOrdenada;
        private bool ordemDescendente;

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propriedade) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));

        /// <summary>
        /// After the Load handlers (which add the bindings), under Mono, what Windows' bindings do by themselves: a bound
        /// control is read again when its source tells the property changed (Mono's bindings don't listen to
        /// INotifyPropertyChanged), and a combo's choice is written to its bound property when the user commits it, and at
        /// once where its Text is bound with OnPropertyChanged.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Type.GetType("Mono.Runtime") == null) return;
            foreach (var controle in controles(this))
                foreach (Binding b in controle.DataBindings)
                    if (b.DataSource is INotifyPropertyChanged fonte)
                        fonte.PropertyChanged += (s, a) =>
                        {
                            if (string.IsNullOrEmpty(a.PropertyName) || a.PropertyName == b.BindingMemberInfo.BindingField) b.ReadValue();
                        };
            foreach (var combo in controles(this).OfType<ComboBox>())
            {
                foreach (Binding b in combo.DataBindings) b.ReadValue();
                combo.SelectionChangeCommitted += (s, a) => { foreach (Binding b in ((ComboBox)s).DataBindings) b.WriteValue(); };
                combo.SelectedIndexChanged += (s, a) =>
                {
                    foreach (Binding b in ((ComboBox)s).DataBindings)
                        if (b.PropertyName == "Text" && b.DataSourceUpdateMode == DataSourceUpdateMode.OnPropertyChanged) b.WriteValue();
                };
            }
        }

        private static IEnumerable<Control> controles(Control pai) => pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(controles(c)));

        public virtual void AtribuiDataSources() { }
        public virtual void AtribuiDataBindings() { }
        public virtual void AtribuiPermissoes() { }
        public virtual void AplicaModoConsulta() { }

        /// <summary>Lets the user change the period; true when confirmed (the period then holds the new dates).</summary>
        public bool EditaPeriodo(BasicPeriodoDTO periodo)
        {
            using (var view = new PeriodoView(periodo))
                return view.ShowDialog() == DialogResult.OK;
        }

        /// <summary>The ids the user marked among the options, or null when the dialog was cancelled.</summary>
        public List<int> SelecionaMultiplosItens(string titulo, ExtendedSelectableList opcoes, List<int> idsSelecionados, bool selecaoObrigatoria)
        {
            opcoes.ApplySelectedIds(idsSelecionados);
            using (var view = new SelecionaMultiplosItensView(titulo, opcoes, selecaoObrigatoria))
                return view.ShowDialog() == DialogResult.OK ? view.Itens.SelectedIds() : null;
        }

        /// <summary>Shows the change log of one record of the named table.</summary>
        public void ApresentaHistoricoDeTransacoes(string objeto, int id, string titulo)
        {
            using (var view = new HistoricoDeTransacoesView(objeto, id, titulo))
                view.ShowDialog();
        }

        /// <summary>Shows an accounting entry, read-only.</summary>
        public void ApresentaLancamentoContabil(LancamentoContabilDTO lancamento)
        {
            using (var view = new GRBase.contabil.Views.LancamentoContabilView(lancamento, true))
                view.ShowDialog(this);
        }

        public void showWaitCursor() { Cursor.Current = Cursors.WaitCursor; UseWaitCursor = true; }
        public void showDefaultCursor() { UseWaitCursor = false; Cursor.Current = Cursors.Default; }

        public void showMessage(Exception e) => showMessage(Mensagem.Texto(e), MessageBoxIcon.Error);
        public void showMessage(string mensagem) => showMessage(mensagem, MessageBoxIcon.Warning);
        public void showInfo(string mensagem) => showMessage(mensagem, MessageBoxIcon.Information);

        private void showMessage(string mensagem, MessageBoxIcon icone)
        {
            showDefaultCursor();
            Mensagem.Exibe(this, mensagem, Text, MessageBoxButtons.OK, icone);
        }

        /// <summary>Closes the form with the result OK (true) or Cancel.</summary>
        public void Fecha(bool resultado)
        {
            DialogResult = resultado ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        public bool EditaPeriodo(DataTransfer.DTO.Quinzena quinzenaInicial, DataTransfer.DTO.Quinzena quinzenaFinal)
        {
            using (var dialogo = new GRBase.selecao.FSelecionaQuinzenas(quinzenaInicial, quinzenaFinal))
                return dialogo.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>Lets the user pick an account of the chart; only analytic ones unless synthetic ones are allowed. Null when cancelled.</summary>
        public DataTransfer.DTO.ContaContabilDTO SelecionaContaContabil(bool isSinteticaPermitida)
        {
            var contas = new Domain.selectable.ExtendedSelectableList();
            contas.Replace(Facilities.Caches.Cache.ContaContabilCache.Contas.Where(c => isSinteticaPermitida || !c.Sintetica)
                .Select(c => new Domain.selectable.SelectableItem { Id = c.Id, Caption = $"{c.Classificacao} - {c.Nome} ({c.CodigoReduzido})" }));
            var item = SelecionaItem("Seleção de conta contábil", contas);
            return item == null ? null : Facilities.Caches.Cache.ContaContabilCache.ConsultaContaPorId(item.Id.Value);
        }

        /// <summary>Lets the user pick one item of the list; null when cancelled.</summary>
        public Domain.selectable.SelectableItem SelecionaItem(string titulo, Domain.selectable.ExtendedSelectableList itens) => SelecionaItem(titulo, null, itens);

        /// <summary>Lets the user pick one item of the list, under the message; null when cancelled.</summary>
        public Domain.selectable.SelectableItem SelecionaItem(string titulo, string mensagem, Domain.selectable.ExtendedSelectableList itens)
        {
            using (var dialogo = new GRBase.selecao.FSelecionaItem(titulo, mensagem, itens))
                return dialogo.ShowDialog(this) == DialogResult.OK ? dialogo.ItemSelecionado : null;
        }

        public bool Confirma(string pergunta) => Mensagem.Exibe(this, pergunta, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
        {
            using (var dialogo = new FSelecionaOpcoes(opcoes)) return dialogo.ShowDialog(this) == DialogResult.OK;
        }

        public bool EditaPeriodo(PeriodoDTO periodo, int idJanela) => EditaPeriodo(periodo);

        /// <summary>
        /// Sorts the grid's list by the property, ascending, or descending when it was already ascending;
        /// without a property the last sort is applied again. The last row, the totals row, stays last; an ExtendedBindingList
        /// sorts its whole list (its totals row, the one with no text, last), so a later search or filter keeps the order.
        /// </summary>
        public void SortGrid<T>(DataGridView grid, string propriedade = null) => SortGrid<T>(grid, propriedade, true);

        private void SortGrid<T>(DataGridView grid, string propriedade, bool totalNaUltimaLinha)
        {
            if (propriedade != null)
            {
                ordemDescendente = propriedade == propriedadeOrdenada && !ordemDescendente;
                propriedadeOrdenada = propriedade;
            }
            if (propriedadeOrdenada == null || !(grid.DataSource is IList<T> lista) || lista.Count < 2) return;

            var propriedadeInfo = typeof(T).GetProperty(propriedadeOrdenada);
            if (propriedadeInfo == null) return;
            if (lista is global::Infra.Type.ExtendedBindingList<T> extendida) extendida.Sort(propriedadeOrdenada, ordemDescendente ? ListSortDirection.Descending : ListSortDirection.Ascending);
            else
            {
                int fixas = totalNaUltimaLinha ? 1 : 0;
                var linhas = lista.Take(lista.Count - fixas);
                var ordenadas = (ordemDescendente ? linhas.OrderByDescending(l => propriedadeInfo.GetValue(l)) : linhas.OrderBy(l => propriedadeInfo.GetValue(l))).ToList();
                ordenadas.AddRange(lista.Skip(lista.Count - fixas));

                if (lista is BindingList<T> b) b.RaiseListChangedEvents = false;
                lista.Clear();
                ordenadas.ForEach(lista.Add);
                if (lista is BindingList<T> b2) { b2.RaiseListChangedEvents = true; b2.ResetBindings(); }
            }

            foreach (DataGridViewColumn coluna in grid.Columns)
                coluna.HeaderCell.SortGlyphDirection = coluna.DataPropertyName == propriedadeOrdenada
                    ? (ordemDescendente ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
        }

        /// <summary>Sorts the whole list ascending by the column; the caller appends the totals row afterwards.</summary>
        public void SortGrid<T>(DataGridView grid, int indiceDaColuna)
        {
            propriedadeOrdenada = grid.Columns[indiceDaColuna].DataPropertyName;
            ordemDescendente = false;
            SortGrid<T>(grid, null, false);
        }

        /// <summary>Writes the grid's visible rows and columns to a PDF and opens it.</summary>
        public void exportToPdf(DataGridView grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool paisagem = false)
        {
            try
            {
                showWaitCursor();
                PdfUtility.PdfViewer.View(Facilities.classes.FileWriter.Write(PdfUtility.PdfBuilder.Build(0, grid, titulo, filtros, nomeDoAplicativo, paisagem)));
            }
            catch (Exception e) { showMessage(e); }
            finally { showDefaultCursor(); }
        }
    }
}
