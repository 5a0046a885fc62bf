/*
 * Links a read-only grid and a filter bar to a CargasPorLavouraViewModel created in the
 * constructor. On Load the combo boxes and grid first get their lists from the view model. Then
 * the year, crop and search controls are bound to its properties, pushing each change as it
 * happens. Refresh, column filtering and header sorting are all handed to the view model or
 * SortGrid, and the form holds no data of its own.
 */
using FensaFen.ViewModels;
using GRBase.generico;
using System;
using System.Windows.Forms;

namespace FensaFen.Views
{
    public partial class CargasPorLavouraView : GenericFormChild
    {
        private readonly CargasPorLavouraViewModel viewModel;

        public CargasPorLavouraView()
        {
            InitializeComponent();
            // Created after InitializeComponent so the controls exist, but nothing is bound to it
            // until Load.
            viewModel = new CargasPorLavouraViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            this.cbAnoAgricola.DataSource = this.viewModel.AnosAgricolas;
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.ValueMember = "Id";
            this.cbCultura.DataSource = this.viewModel.Culturas;
            this.cbCultura.DisplayMember = "Nome";
            this.cbCultura.ValueMember = "Id";
            this.grid.DataSource = this.viewModel.Cargas;
        }

        public override void AtribuiDataBindings()
        {
            this.cbAnoAgricola.DataBindings.Add("SelectedValue", this.viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbCultura.DataBindings.Add("SelectedValue", this.viewModel, "IdCultura", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtBusca.DataBindings.Add("Text", this.viewModel, "TextoParaBusca", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void view_Load(object sender, EventArgs e)
        {
            // Sources come first: the SelectedValue bindings resolve through ValueMember "Id",
            // which has no items to match until DataSource is set.
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys reach the form even when a child control has focus, because KeyPreview is
            // set.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F5:
                    // F5 reuses the button handler, so both paths refresh the same way.
                    this.btAtualizar_Click(this.btAtualizar, e);
                    break;
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            this.viewModel.Atualiza();
        }

        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            // One item per visible column, its DataPropertyName in Tag; the checked ones are filtered.
            this.btFiltrar.DropDownItems.Clear();
            // The menu is rebuilt on every opening, so it follows the current column visibility
            // and the view model's filter state.
            foreach (DataGridViewColumn column in this.grid.Columns)
            {
                if (!column.Visible) continue;
                var item = (ToolStripMenuItem)this.btFiltrar.DropDownItems.Add(column.HeaderText);
                item.Tag = column.DataPropertyName;
                item.Checked = this.viewModel.FiltroAtivado(column.DataPropertyName);
            }
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            this.btFiltrar.HideDropDown();
            // Tag holds the DataPropertyName stored when the menu was built, so Filtra gets that
            // name, not the header text.
            this.viewModel.Filtra((string)e.ClickedItem.Tag);
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Columns use Programmatic sort mode, so the grid never sorts by itself and every
            // header click goes through SortGrid.
            this.SortGrid<CargasPorLavouraViewModel.CargaVM>(this.grid, this.grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The summary row, always the last, is shown in bold.
            if (this.grid.Rows[e.RowIndex].DataBoundItem is CargasPorLavouraViewModel.SumarioVM)
                e.CellStyle.Font = Fontes.Bold;
        }
    }
}
