// Framework: base of the screens and dialogs: cursor, messages, property change notice, grid sort and PDF export.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GRBase.classes.MessageBoxExt;

namespace GRBase.generico
{
    public class GenericForm : Form, IView, INotifyPropertyChanged
    {
        private string propriedadeOrdenada;
        private bool ordemDescendente;

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propriedade) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));

        public virtual void AtribuiDataSources() { }
        public virtual void AtribuiDataBindings() { }
        public virtual void AtribuiPermissoes() { }
        public virtual void AplicaModoConsulta() { }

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

        /// <summary>Lets the user mark the values a column filter keeps; false when cancelled.</summary>
        public bool SelecionaOpcoesDeAutoFiltro(Domain.selectable.SelectableList opcoes)
        {
            using (var view = new GRBase.selecao.FSelecionaOpcoes(opcoes))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>Asks the user to choose one item of the list; null when cancelled.</summary>
        public Domain.selectable.ExtendedSelectableItem SelecionaItem(string titulo, string mensagem, Domain.selectable.ExtendedSelectableList itens)
        {
            showDefaultCursor();
            using (var dialogo = new GRBase.selecao.FSelecionaItem(titulo, mensagem, itens))
                return dialogo.ShowDialog(this) == DialogResult.OK ? dialogo.ItemSelecionado : null;
        }

        /// <summary>Closes the dialog, with OK when resultado is true, Cancel otherwise.</summary>
        public void Fecha(bool resultado)
        {
            DialogResult = resultado ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        public bool Confirma(string pergunta) => Mensagem.Exibe(this, pergunta, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        /// <summary>
        /// Sorts the grid's list by the property, ascending, or descending when it was already ascending;
        /// without a property the last sort is applied again. The last row, the totals row, stays last.
        /// </summary>
        public void SortGrid<T>(DataGridView grid, string propriedade = null)
        {
            if (propriedade != null)
            {
                ordemDescendente = propriedade == propriedadeOrdenada && !ordemDescendente;
                propriedadeOrdenada = propriedade;
            }
            if (propriedadeOrdenada == null || !(grid.DataSource is IList<T> lista) || lista.Count < 2) return;

            var propriedadeInfo = typeof(T).GetProperty(propriedadeOrdenada);
            if (propriedadeInfo == null) return;
            T total = lista[lista.Count - 1];
            var linhas = lista.Take(lista.Count - 1);
            var ordenadas = (ordemDescendente ? linhas.OrderByDescending(l => propriedadeInfo.GetValue(l)) : linhas.OrderBy(l => propriedadeInfo.GetValue(l))).ToList();
            ordenadas.Add(total);

            if (lista is BindingList<T> b) b.RaiseListChangedEvents = false;
            lista.Clear();
            ordenadas.ForEach(lista.Add);
            if (lista is BindingList<T> b2) { b2.RaiseListChangedEvents = true; b2.ResetBindings(); }

            foreach (DataGridViewColumn coluna in grid.Columns)
                coluna.HeaderCell.SortGlyphDirection = coluna.DataPropertyName == propriedadeOrdenada
                    ? (ordemDescendente ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
        }

        public void SortGrid<T>(DataGridView grid, int indiceDaColuna) => SortGrid<T>(grid, grid.Columns[indiceDaColuna].DataPropertyName);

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
