/*
 * Shows a read-only grid of rows taken from a view model, along with a period label and a search
 * box, and passes every user action to that view model. The view model is created with this form
 * as its IDeterminacoesDeUmidadeView, so it can call back into EditaDeterminacao and
 * EditaDeterminador to open modal dialogs. On load, the form sets the grid source, then the
 * bindings, then the button permissions, and only then asks the view model for the first refresh.
 * Row actions pass the grid's current row index to the view model.
 */
using DataTransfer.DTO;
using FensaFen.Interfaces;
using FensaFen.ViewModels;
using GRBase.generico;
using System;
using System.Windows.Forms;

namespace FensaFen.Views
{
    public partial class DeterminacoesDeUmidadeView : GenericFormChild, IDeterminacoesDeUmidadeView
    {
        private readonly DeterminacoesDeUmidadeViewModel viewModel;

        public DeterminacoesDeUmidadeView()
        {
            InitializeComponent();
            viewModel = new DeterminacoesDeUmidadeViewModel(this);
        }

        /// <summary>
        /// The grid shows the view model's Detalhes collection directly; view_Load sets it before
        /// the first AtualizaView.
        /// </summary>
        public override void AtribuiDataSources()
        {
            this.grid.DataSource = this.viewModel.Detalhes;
        }

        public override void AtribuiDataBindings()
        {
            var bindingDoPeriodo = this.lbDescricaoDoPeriodo.DataBindings.Add("Text", this.viewModel, "DescricaoDoPeriodo");
            // The period's description is read again whenever the view model says it changed.
            this.viewModel.PropertyChanged += (s, e) => { if (e.PropertyName == "DescricaoDoPeriodo") bindingDoPeriodo.ReadValue(); };
            // Formatting is enabled and OnPropertyChanged writes TextoBusca on every keystroke,
            // not only when the box loses focus.
            this.txtBusca.DataBindings.Add("Text", this.viewModel, "TextoBusca", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Enabled states are copied once from the view model's flags, not bound, so they only
        /// change when this runs again. The Delete key and double-click both read these Enabled
        /// values, so they follow the same permissions.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            this.btImportar.Enabled = this.viewModel.IsImportacaoHabilitada;
            this.btAlterar.Enabled = this.viewModel.IsAlteracaoHabilitada;
            this.btExcluir.Enabled = this.viewModel.IsExclusaoHabilitada;
        }

        /// <summary>
        /// Opens the dialog modally, owned by this form, and disposes it on return; the result is
        /// true only when the dialog closed with OK.
        /// </summary>
        public bool EditaDeterminacao(DeterminacaoDeUmidadeDTO determinacao, bool modoConsulta)
        {
            using (var view = new DeterminacaoDeUmidadeView(determinacao, modoConsulta))
                return view.ShowDialog(this) == DialogResult.OK;
        }

        /// <summary>
        /// The dialog's result is not read, so the caller cannot tell a save from a cancel.
        /// </summary>
        public void EditaDeterminador(DeterminadorDeUmidadeDTO determinador)
        {
            using (var view = new DeterminadorDeUmidadeView(determinador))
                view.ShowDialog(this);
        }

        /// <summary>
        /// This is -1 when no row is current, for example in an empty grid; that value goes to the
        /// view model unchanged.
        /// </summary>
        private int indiceSelecionado => this.grid.CurrentRow?.Index ?? -1;

        private void view_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            this.AtribuiPermissoes();
            this.viewModel.AtualizaView();
        }

        /// <summary>
        /// Delete only acts while the grid has focus and deletion is allowed, so Delete pressed in
        /// the search box still edits the text.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    if (this.grid.Focused && this.btExcluir.Enabled)
                        this.btExcluir_Click(this.btExcluir, e);
                    break;
                case Keys.F5:
                    this.btAtualizar_Click(this.btAtualizar, e);
                    break;
                case Keys.Escape:
                    this.Close();
                    break;
            }
        }

        private void lbDescricaoDoPeriodo_Click(object sender, EventArgs e)
        {
            this.viewModel.EditaPeriodo();
        }

        private void btImportar_Click(object sender, EventArgs e)
        {
            // The import only runs after the user confirms a file in the dialog.
            if (this.openFileDialog.ShowDialog(this) != DialogResult.OK) return;
            this.viewModel.ImportaDeterminacoes(this.openFileDialog.FileName);
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            this.viewModel.AlteraDeterminacao(this.indiceSelecionado);
        }

        private void btConsultar_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaDeterminacao(this.indiceSelecionado);
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            this.viewModel.ExcluiDeterminacao(this.indiceSelecionado);
        }

        private void btLog_Click(object sender, EventArgs e)
        {
            this.viewModel.ConsultaLog(this.indiceSelecionado);
        }

        private void btDeterminador_Click(object sender, EventArgs e)
        {
            this.viewModel.EditaDeterminador();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            this.viewModel.AtualizaView();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicks on the column header arrive with RowIndex -1 and are ignored here.
            if (e.RowIndex < 0) return;
            // Editing where the user may change readings, consulting otherwise.
            if (this.btAlterar.Enabled) this.viewModel.AlteraDeterminacao(e.RowIndex);
            else this.viewModel.ConsultaDeterminacao(e.RowIndex);
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The sort key is the clicked column's DataPropertyName, not its header text.
            this.viewModel.OrdenaDeterminacoes(this.grid.Columns[e.ColumnIndex].DataPropertyName);
        }
    }
}
