/*
 * Shows grain freight entries in a grid and passes each user action to FretesDeGraosViewModel. The
 * constructor creates that view model with the form itself as the IFretesDeGraosView it calls back
 * for the romaneio and payment-authorization dialogs. On Load the grid columns get their property
 * types, then data sources, bindings and permissions are set, in that order. Toolbar and menu
 * handlers send the indexes of the selected rows, while double-click, header click and the filter
 * drop-down send one row or one column's DataPropertyName. The PDF and Excel exports read the grid
 * as shown, under a wait cursor, and any error is reported as a message.
 */
using DataTransfer.DTO;
using Domain.entity;
using Facilities.classes;
using FensaFen.Builders;
using FensaFen.Interfaces;
using FensaFen.ViewModels;
using GRBase.generico;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FensaFen.Views
{
    public partial class FretesDeGraosView : GenericFormChild, IFretesDeGraosView
    {
        private readonly FretesDeGraosViewModel viewModel;

        public FretesDeGraosView()
        {
            InitializeComponent();
            // Nothing is bound here: the view model receives this form so it can open the dialogs
            // below, and all binding waits for Load.
            viewModel = new FretesDeGraosViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            this.cbAnoAgricola.DataSource = this.viewModel.AnosAgricolas;
            // The combo shows AnoFormatado, but its SelectedValue is the Id, which the binding in
            // AtribuiDataBindings pushes to IdAnoAgricola.
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.ValueMember = "Id";
            // Safras has no ValueMember, so the Safra binding works on the selected item itself,
            // and the PDF export reads that same Safra as a string.
            this.cbSafra.DataSource = this.viewModel.Safras;
            this.grid.DataSource = this.viewModel.Fretes;
        }

        public override void AtribuiDataBindings()
        {
            // OnPropertyChanged writes each change to the view model at once, not when the control
            // loses focus.
            this.cbAnoAgricola.DataBindings.Add("SelectedValue", this.viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbSafra.DataBindings.Add("SelectedItem", this.viewModel, "Safra", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtBusca.DataBindings.Add("Text", this.viewModel, "TextoParaBusca", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AtribuiPermissoes()
        {
            // One chained assignment enables or disables the toolbar button and its menu item
            // together, so the two cannot disagree.
            this.btAutorizarPagamento.Enabled = this.mnAutorizarPagamento.Enabled = this.viewModel.IsAutorizacaoDePagamentoPermitida;
            this.btCancelarAutorizacao.Enabled = this.mnCancelarAutorizacao.Enabled = this.viewModel.IsCancelamentoDeAutorizacaoDePagamentoPermitida;
        }

        public bool EditaRomaneio(Romaneio romaneio, decimal tolerancia, bool isModoConsulta)
        {
            // The dialog is modal over this form and is disposed on return, and only an OK result
            // counts as an edit.
            using (var view = new FEditaRomaneio(romaneio, tolerancia, isModoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        public bool EditaAutorizacaoDePagamento(AutorizacaoDePagamentoDeServicosDTO autorizacao)
        {
            using (var view = new AutorizacaoDePagamentoDeServicosView(autorizacao))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// Evaluated at each access, so every handler sends the selection as it stands at the
        /// click.
        /// </summary>
        private List<int> indicesSelecionados => this.grid.SelectedIndexes();

        private void view_Load(object sender, EventArgs e)
        {
            // Each column's cells are typed as its property, so the PDF writes numbers and dates with the column's format
            // (Mono's bound cells say object).
            foreach (DataGridViewColumn column in this.grid.Columns)
                column.CellTemplate.ValueType = column.ValueType = typeof(FretesDeGraosViewModel.FreteVM).GetProperty(column.DataPropertyName)?.PropertyType;
            // Data sources come before bindings so the combos already hold their lists and
            // ValueMember when SelectedValue is bound, and permissions are read last.
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            this.AtribuiPermissoes();
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // F5 runs the same refresh as the button and passes the button as sender.
                    this.btAtualizar_Click(this.btAtualizar, e);
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            this.viewModel.AlteraRomaneio(this.indicesSelecionados);
        }

        private void btConsultar_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaRomaneio(this.indicesSelecionados);
        }

        private void btAutorizarPagamento_Click(object sender, EventArgs e)
        {
            this.viewModel.AutorizaPagamento(this.indicesSelecionados);
        }

        private void btCancelarAutorizacao_Click(object sender, EventArgs e)
        {
            this.viewModel.CancelaAutorizacaoDePagamento(this.indicesSelecionados);
        }

        private void btLancamentoContabil_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaLancamentoContabil(this.indicesSelecionados);
        }

        private void btLog_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaLog(this.indicesSelecionados);
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            this.viewModel.AtualizaListaDeFretes();
        }

        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            // One item per visible column, its DataPropertyName in Tag; the checked ones are filtered.
            this.btFiltrar.DropDownItems.Clear();
            foreach (DataGridViewColumn column in this.grid.Columns)
            {
                // Hidden columns get no item, so they cannot be filtered from this menu.
                if (!column.Visible) continue;
                var item = (ToolStripMenuItem)this.btFiltrar.DropDownItems.Add(column.HeaderText);
                item.Tag = column.DataPropertyName;
                // The menu is rebuilt on every opening, so its checks reflect the view model's
                // filters at that moment.
                item.Checked = this.viewModel.IsFiltroAtivado(column.DataPropertyName);
            }
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu closes before filtering, and the clicked column is then sent by the
            // property name stored in its Tag.
            this.btFiltrar.HideDropDown();
            this.viewModel.FiltraFretes((string)e.ClickedItem.Tag);
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                this.showWaitCursor();
                // Keys are the labels printed in the PDF, and the year is the combo's displayed
                // text, not its Id.
                var filtros = new Dictionary<string, string>
                {
                    { "ANO AGRÍCOLA", this.cbAnoAgricola.Text },
                    { "SAFRA", this.viewModel.Safra }
                };
                // An empty search adds no entry.
                if (!string.IsNullOrEmpty(this.viewModel.TextoParaBusca)) filtros.Add("PESQUISA", this.viewModel.TextoParaBusca);
                // The PDF is built at A3 size from the grid, written to a file by FileWriter and
                // opened in the viewer.
                PdfUtility.PdfViewer.View(FileWriter.Write(FretePdfBuilder.Build("A3", this.grid, this.Text, filtros, Presentation.Infra.Context.Context.NomeDoAplicativo, true)));
            }
            catch (Exception ex)
            {
                // Any failure is shown as a message instead of propagating, and the finally block
                // restores the cursor either way.
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                this.showWaitCursor();
                ExcelUtility.XlsViewer.View(this.grid, Presentation.Infra.Context.Context.NomeDoAplicativo, this.Text);
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
            finally
            {
                this.showDefaultCursor();
            }
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so a double-click there edits nothing.
            if (e.RowIndex < 0) return;
            // A double-click edits just that row, whatever else is selected.
            this.viewModel.AlteraRomaneio(new[] { e.RowIndex });
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sorting is done by the view model, keyed by the column's property name, not by the
            // grid itself.
            this.viewModel.OrdenaFretes(this.grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The totals row, always the last, is shown in bold.
            if (e.RowIndex >= 0 && this.grid.Rows[e.RowIndex].DataBoundItem is FretesDeGraosViewModel.SumarioFretesVM)
                e.CellStyle.Font = Fontes.Bold;
        }
    }
}
