/*
 * Modal dialog whose state lives in a view model built from the DTO passed to the constructor. On
 * Load, the year combo and destination lookup get their lists first, then every control is bound
 * to view model properties. Doing it in that order lets the bound ids be matched against lists
 * that are already filled. Button clicks only forward to view model methods.
 */
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using FensaFen.ViewModels;

namespace FensaFen.Views
{
    public partial class TransferenciaDeRetencaoView : GenericFormModal
    {
        private readonly TransferenciaDeRetencaoViewModel viewModel;

        public TransferenciaDeRetencaoView(TransferenciaDeRetencaoDTO transferencia)
            : base()
        {
            InitializeComponent();

            // The view model receives this form and the DTO; the controls are bound to it later,
            // on Load.
            viewModel = new TransferenciaDeRetencaoViewModel(this, transferencia);
        }

        public override void AtribuiDataSources()
        {
            this.cbAnoAgricola.DataSource = this.viewModel.AnosAgricolas;
            this.lookupLocalDeDestino.DataSource = this.viewModel.LocaisDeArmazenagem;
        }

        public override void AtribuiDataBindings()
        {
            this.tbLocalDeOrigem.DataBindings.Add("Text", this.viewModel, "NomeDoLocalDeOrigem");
            // OnPropertyChanged writes each destination pick to IdLocalDeDestino as soon as it
            // changes, not on validation.
            this.lookupLocalDeDestino.DataBindings.Add("SelectedId", this.viewModel, "IdLocalDeDestino", true, DataSourceUpdateMode.OnPropertyChanged);
            // With Never, text typed into the lookup is not written back; the view model alone
            // sets the displayed name.
            this.lookupLocalDeDestino.TextBox.DataBindings.Add("Text", this.viewModel, "NomeDoLocalDeDestino", true, DataSourceUpdateMode.Never);

            this.tbContaCredito.DataBindings.Add("Text", this.viewModel, "NomeDaContaDeCredito");
            this.tbUnidadeDeNegocio.DataBindings.Add("Text", this.viewModel, "NomeDaUnidadeDeNegocio");

            this.cbAnoAgricola.DataBindings.Add("SelectedValue", this.viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);

            // The label and the panel share one property, so the business-unit row shows or hides
            // as a whole.
            this.lbUnidadeDeNegocio.DataBindings.Add("Visible", this.viewModel, "IsUnidadeDeNegocioVisivel");
            this.panelUnidadeDeNegocio.DataBindings.Add("Visible", this.viewModel, "IsUnidadeDeNegocioVisivel");
        }

        private void view_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        private void btSelecionarContaCredito_Click(object sender, EventArgs e)
        {
            this.viewModel.SelecionaContaCredito();
        }

        private void btSelecionarUnidadeDeNegocio_Click(object sender, EventArgs e)
        {
            this.viewModel.SelecionaUnidadeDeNegocio();
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // Save stays disabled while Salva runs, so a click or Enter (AcceptButton) cannot
            // start a second save.
            this.btSalvar.Enabled = false;
            this.viewModel.Salva();
            this.btSalvar.Enabled = true;
        }
    }
}
