/*
 * A Windows Forms screen for storage costs, where a tree of locations and stock items on the left
 * picks the rows shown in a read-only cost grid. The form creates its CustosDeArmazenagemViewModel
 * with itself as the view, and the view model calls back through CarregaArvore, EditaParametros
 * and EditaTransferenciaDeRetencao. On Load, saved column preferences are applied first, then data
 * sources, bindings and permissions, in that order. Toolbar buttons, menu items and keys hand the
 * grid's selected indexes to view model actions. Picking a tree node sets the location and item
 * ids and refreshes the grid.
 */
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using GRBase.selecao;
using FensaFen.Interfaces;
using FensaFen.ViewModels;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FensaFen.Views
{
    public partial class CustosDeArmazenagemView : GenericFormChild, ICustosDeArmazenagemView
    {
        private readonly CustosDeArmazenagemViewModel viewModel;

        public CustosDeArmazenagemView()
        {
            InitializeComponent();
            // The view model is built after InitializeComponent, so any call it makes back into
            // this form finds the controls already created.
            viewModel = new CustosDeArmazenagemViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            // This replaces the designer's bindingSource with the view model's Custos list.
            // grid_CellPainting reads Custos by grid row index, so grid rows and list entries must
            // stay in the same order.
            this.grid.DataSource = this.viewModel.Custos;
        }

        public override void AtribuiDataBindings()
        {
            this.lbDescricaoDoPeriodo.DataBindings.Add("Text", this.viewModel, "DescricaoDoPeriodo");
        }

        public override void AtribuiPermissoes()
        {
            this.btCalcular.Enabled = this.viewModel.IsCalculoDeCustosHabilitado;
            this.btExcluir.Enabled = this.viewModel.IsExclusaoDeCustosHabilitada;
            this.mnLancarQuebrasTecnicas.Enabled = this.viewModel.IsLancamentoDeQuebrasTecnicasHabilitado;
            // Zeroing technical breaks has no flag of its own and shares the calculation flag.
            this.mnZerarQuebrasTecnicas.Enabled = this.viewModel.IsCalculoDeCustosHabilitado;
            this.mnExcluirQuebrasTecnicas.Enabled = this.viewModel.IsExclusaoDeQuebrasTecnicasHabilitada;
            this.mnTransferirRetencoes.Enabled = this.viewModel.IsTransferenciaDeRetencoesHabilitada;
            this.mnRemoverTrasferenciaDeRetencoes.Enabled = this.viewModel.IsExclusaoDeTransferenciaDeRetencoesHabilitada;
        }

        /// <summary>
        /// The root gets the fixed key "0". Each level-1 node is keyed by its Id and each child by
        /// its text. Every node keeps its tree entry in Tag, and treeView_AfterSelect reads the ids
        /// from there.
        /// </summary>
        public void CarregaArvore(CustosDeArmazenagemTree arvore)
        {
            var rootNode = this.treeView.Nodes.Add("0", "Custos de armazenagem", 0);
            foreach (CustosDeArmazenagemTree.Node node in arvore.RootNode.Nodes)
            {
                var localNode = rootNode.Nodes.Add(node.Id.ToString(), node.Texto, 0, 0);
                localNode.Tag = node;
                foreach (var item in node.Nodes)
                    localNode.Nodes.Add(item.Texto, item.Texto, 1, 1).Tag = item;
            }

            // With no locations, only the root is shown and nothing is selected, so the grid is
            // not loaded here.
            if (rootNode.Nodes.Count == 0)
                return;
            // This selects the last location; with 3 locations that is index 2. Setting
            // SelectedNode raises AfterSelect, which loads that location's costs.
            this.treeView.SelectedNode = rootNode.Nodes[rootNode.Nodes.Count - 1];
            this.treeView.SelectedNode.Expand();
            if (this.treeView.SelectedNode.Nodes.Count > 0)
                this.treeView.SelectedNode.Nodes[0].Expand();
        }

        /// <summary>
        /// The result is read before Dispose, and it is true only when the dialog closes with OK.
        /// </summary>
        public bool EditaParametros(ParametrosCustosDeArmazenagemDTO parametros)
        {
            var view = new ParametrosCustosDeArmazenagemView(parametros);
            view.ShowDialog();
            var result = view.DialogResult == DialogResult.OK;
            view.Dispose();
            return result;
        }

        public bool EditaTransferenciaDeRetencao(TransferenciaDeRetencaoDTO transferencia)
        {
            Form view = new TransferenciaDeRetencaoView(transferencia);
            view.ShowDialog();
            // Any result other than OK, including closing the window, returns false.
            return view.DialogResult == DialogResult.OK;
        }

        private void custosDeArmazenagemView_Load(object sender, EventArgs e)
        {
            // Preferences are keyed by the form's type name, the same key
            // mnSelecionarColunas_Click uses.
            PreferenciasDeColunasCache.AplicaPreferencias(this.GetType().Name, this.grid.Columns);
            DataGridFacilities.WrapColumnHeaders(this.grid);
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            this.AtribuiPermissoes();
        }

        private void custosDeArmazenagemView_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    // This checks Visible and Enabled, then calls the click handler directly, so a
                    // key press runs a calculation only when the button itself could.
                    if (this.btCalcular.Visible && this.btCalcular.Enabled)
                        this.btCalcular_Click(this.btCalcular, e);
                    break;

                // Delete only removes costs while the grid has focus, so the key still works
                // normally in other controls.
                case Keys.Delete:
                    if (this.grid.Focused && this.btExcluir.Visible && this.btExcluir.Enabled)
                        this.btExcluir_Click(this.btExcluir, e);
                    break;

                case Keys.Escape:
                    // KeyPreview is set in the designer, so the form sees Escape even when a child
                    // control has focus.
                    this.Close();
                    break;
            }
        }

        private void lbDescricaoDoPeriodo_Click(object sender, EventArgs e)
        {
            // The label's text follows DescricaoDoPeriodo through the binding set up in
            // AtribuiDataBindings.
            this.viewModel.EditaPeriodo();
        }

        private void btCalcular_Click(object sender, EventArgs e)
        {
            // If the calculation leaves the row count unchanged, the selection is left as it was.
            // Otherwise the second-to-last row is selected, for example index 8 of 10, because
            // grid_CellPainting also treats the last row apart.
            var rows = this.grid.RowCount;
            this.viewModel.CalculaCustos();
            if (this.grid.RowCount == rows)
                return;
            this.grid.SelectRow(this.grid.RowCount - 2);
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            this.viewModel.ExcluiCustos(this.grid.SelectedIndexes());
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                // Level 0 (root) clears both ids to 0. Level 1 (location) takes IdLocal from its
                // own Tag. Level 2 (item) takes IdLocal from the parent's Tag and IdItemDeEstoque
                // from its own Tag.
                switch (this.treeView.SelectedNode.Level)
                {
                    case 0:
                        this.viewModel.IdLocal = 0;
                        this.viewModel.IdItemDeEstoque = 0;
                        break;
                    case 1:
                        this.viewModel.IdLocal = (this.treeView.SelectedNode.Tag as CustosDeArmazenagemTree.Node).Id;
                        this.viewModel.IdItemDeEstoque = 0;
                        break;
                    case 2:
                        this.viewModel.IdLocal = (this.treeView.SelectedNode.Parent.Tag as CustosDeArmazenagemTree.Node).Id;
                        this.viewModel.IdItemDeEstoque = (this.treeView.SelectedNode.Tag as CustosDeArmazenagemTree.Node).Id;
                        break;
                }
                // The view refreshes only after both ids are set. Any exception from the casts or
                // the refresh is shown as a message instead of escaping the event.
                this.viewModel.AtualizaView();
                this.grid.ClearSelection();
            }
            catch (Exception ex)
            {
                this.showMessage(ex);
            }
        }

        private void grid_Leave(object sender, EventArgs e)
        {
            // Clearing the selection when focus leaves the grid means menu actions that run
            // afterwards get an empty selection.
            this.grid.ClearSelection();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            this.viewModel.AtualizaView();
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in finally even when the export fails.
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

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                this.showWaitCursor();
                this.exportToPdf(this.grid, this.Text, null, Presentation.Infra.Context.Context.NomeDoAplicativo, false);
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

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            var dialog = new FSelecionaColunas(this.GetType().Name, this.grid.Columns);
            // The grid is repainted only when the column dialog closes with OK.
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            this.grid.Refresh();
        }

        private void mnConsultarLog_Click(object sender, EventArgs e)
        {
            // Like the menu handlers below, this sends the selected row indexes to the view model.
            // Whether each item is enabled was set in AtribuiPermissoes.
            this.viewModel.ConsultaLog(this.grid.SelectedIndexes());
        }

        private void mnLancarQuebrasTecnicas_Click(object sender, EventArgs e)
        {
            this.viewModel.LancaQuebrasTecnicas(this.grid.SelectedIndexes());
        }

        private void mnZerarQuebrasTecnicas_Click(object sender, EventArgs e)
        {
            this.viewModel.ZeraQuebrasTecnicas(this.grid.SelectedIndexes());
        }

        private void mnExcluirQuebrasTecnicas_Click(object sender, EventArgs e)
        {
            this.viewModel.ExcluiQuebrasTecnicas(this.grid.SelectedIndexes());
        }

        private void mnTransferirRetencoes_Click(object sender, EventArgs e)
        {
            this.viewModel.TransfereRetencoes(this.grid.SelectedIndexes());
        }

        private void mnRemoverTrasferenciaDeRetencoes_Click(object sender, EventArgs e)
        {
            this.viewModel.ExcluiTransferenciaDeRetencoes(this.grid.SelectedIndexes());
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // A negative row index is the header row. The last row is skipped as well, so it keeps
            // its default colours.
            if (e.RowIndex < 0)
                return;
            if (e.RowIndex == this.grid.RowCount - 1)
                return;
            var column = this.grid.Columns[e.ColumnIndex];
            var custo = this.viewModel.Custos[e.RowIndex];
            switch (column.DataPropertyName)
            {
                // A cell is green only when the value is exactly "Sim"; any other value, including
                // null, paints it red.
                case "BaixouQuebraTecnica":
                    this.grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = custo.BaixouQuebraTecnica == "Sim"
                                                                                        ? Color.Green
                                                                                        : Color.Red;
                    break;
                case "TransferiuRetencao":
                    this.grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.ForeColor = custo.TransferiuRetencao == "Sim"
                                                                                        ? Color.Green
                                                                                        : Color.Red;
                    break;
            }
        }
    }
}
