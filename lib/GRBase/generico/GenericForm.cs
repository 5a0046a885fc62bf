// Framework: base of the screens and dialogs: cursor, messages, property change notice, grid sort and PDF export.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.selectable;
using GRBase.classes.MessageBoxExt;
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
        /// A combo's choice is written to its bound property when it is committed, and the bound values are shown
        /// once the screen is loaded, as Windows does and Mono's bindings of SelectedItem don't.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            foreach (var combo in controles(this).OfType<ComboBox>())
            {
                foreach (Binding binding in combo.DataBindings) binding.ReadValue();
                combo.SelectionChangeCommitted += (s, a) => { foreach (Binding binding in ((ComboBox)s).DataBindings) binding.WriteValue(); };
            }
            acompanhaNotificacoes(this);
        }

        private static IEnumerable<Control> controles(Control pai) => pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(controles(c)));
        private readonly HashSet<Binding> bindingsAcompanhados = new HashSet<Binding>();

        /// <summary>
        /// Mono's bindings don't follow INotifyPropertyChanged: each binding made by the Load handlers to such a source
        /// is read again when its property (or every property) is announced as changed.
        /// </summary>
        private void acompanhaNotificacoes(Control controle)
        {
            foreach (Binding binding in controle.DataBindings)
                if (binding.DataSource is INotifyPropertyChanged fonte && bindingsAcompanhados.Add(binding))
                    fonte.PropertyChanged += (s, e) =>
                    {
                        if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == binding.BindingMemberInfo.BindingField) binding.ReadValue();
                    };
            foreach (Control filho in controle.Controls) acompanhaNotificacoes(filho);
        }

        public virtual void AtribuiDataSources() { }
        public virtual void AtribuiDataBindings() { }
        public virtual void AtribuiPermissoes() { }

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

        /// <summary>Closes the dialog with OK (true) or Cancel; a screen that is not a dialog just closes.</summary>
        public void Fecha(bool resultado)
        {
            if (Modal) DialogResult = resultado ? DialogResult.OK : DialogResult.Cancel;
            else Close();
        }

        public bool EditaPeriodo(DataTransfer.DTO.Quinzena quinzenaInicial, DataTransfer.DTO.Quinzena quinzenaFinal)
        {
            using (var dialogo = new GRBase.selecao.FSelecionaQuinzenas(quinzenaInicial, quinzenaFinal))
                return dialogo.ShowDialog(this) == DialogResult.OK;
        }

        public void ApresentaHistoricoDeTransacoes(string objeto, int idObjeto, string titulo)
        {
            var transacoes = WebserviceClients.Services.Ferramentas.ListaTransacoes(Facilities.classes.Login.SessionId, objeto, idObjeto);
            using (var dialogo = new GRBase.auditoria.FHistoricoDeTransacoes(objeto, titulo, transacoes))
                dialogo.ShowDialog(this);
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
        public Domain.selectable.SelectableItem SelecionaItem(string titulo, Domain.selectable.ExtendedSelectableList itens)
        {
            using (var dialogo = new GRBase.selecao.FSelecionaItem(titulo, itens))
                return dialogo.ShowDialog(this) == DialogResult.OK ? dialogo.ItemSelecionado : null;
        }

        public bool Confirma(string pergunta) => Mensagem.Exibe(this, pergunta, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        public bool SelecionaOpcoesDeAutoFiltro(SelectableList opcoes)
        {
            using (var dialogo = new FSelecionaOpcoes(opcoes)) return dialogo.ShowDialog(this) == DialogResult.OK;
        }

        public bool EditaPeriodo(PeriodoDTO periodo, int idJanela)
        {
            using (var dialogo = new FSelecionaPeriodo(periodo)) return dialogo.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// Sorts the grid's list by the property, ascending, or descending when it was already ascending;
        /// without a property the last sort is applied again. The last row, the totals row, stays last.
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
            int fixas = totalNaUltimaLinha ? 1 : 0;
            var linhas = lista.Take(lista.Count - fixas);
            var ordenadas = (ordemDescendente ? linhas.OrderByDescending(l => propriedadeInfo.GetValue(l)) : linhas.OrderBy(l => propriedadeInfo.GetValue(l))).ToList();
            ordenadas.AddRange(lista.Skip(lista.Count - fixas));

            if (lista is BindingList<T> b) b.RaiseListChangedEvents = false;
            lista.Clear();
            ordenadas.ForEach(lista.Add);
            if (lista is BindingList<T> b2) { b2.RaiseListChangedEvents = true; b2.ResetBindings(); }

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
