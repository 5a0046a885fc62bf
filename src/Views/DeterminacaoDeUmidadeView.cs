/*
 * Shows one moisture determination in a modal form backed by a view model created in the
 * constructor. On Load the form fills the product choices first, then binds the controls, then
 * sets what may be edited. Filling first means a product already held by the view model can be
 * selected when the binding applies. The measured values are bound for display only, and saving
 * pushes pending field values before the view model's Salva runs.
 */
using DataTransfer.DTO;
using FensaFen.ViewModels;
using GRBase.generico;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FensaFen.Views
{
    public partial class DeterminacaoDeUmidadeView : GenericFormModal
    {
        private readonly DeterminacaoDeUmidadeViewModel viewModel;

        public DeterminacaoDeUmidadeView(DeterminacaoDeUmidadeDTO determinacao, bool modoConsulta)
        {
            InitializeComponent();
            viewModel = new DeterminacaoDeUmidadeViewModel(this, determinacao, modoConsulta);
        }

        public override void AtribuiDataSources()
        {
            // The items are added on Load, which happens once for the form.
            this.cbNomeDoProduto.Items.AddRange(this.viewModel.OpcoesDeNomesDeProdutos.ToArray());
        }

        public override void AtribuiDataBindings()
        {
            this.txtDataEHora.DataBindings.Add("Text", this.viewModel, "DataEHora");
            this.txtPlacaDoVeiculo.DataBindings.Add("Text", this.viewModel, "PlacaDoVeiculo", true, DataSourceUpdateMode.OnPropertyChanged);
            this.txtNumeroDoLote.DataBindings.Add("Text", this.viewModel, "NumeroDoLote", true, DataSourceUpdateMode.OnPropertyChanged);
            // This field updates the view model only on validation. An empty text is stored as
            // null instead of failing to parse, and a null is shown as an empty text.
            this.txtNumeroDaAmostra.DataBindings.Add("Text", this.viewModel, "NumeroDaAmostra", true, DataSourceUpdateMode.OnValidation, "").DataSourceNullValue = null;
            this.cbNomeDoProduto.DataBindings.Add("SelectedItem", this.viewModel, "NomeDoProduto", true, DataSourceUpdateMode.OnPropertyChanged);
            // SelectedItem raises no change event of its own, so the choice is written to the view model as it is made.
            this.cbNomeDoProduto.SelectedIndexChanged += (s, e) => this.cbNomeDoProduto.DataBindings["SelectedItem"].WriteValue();
            // With update mode Never, typed text is never written back. Values show with one
            // decimal, so 13.46 appears as 13.5, with the culture's decimal separator.
            this.txtUmidade.DataBindings.Add("Text", this.viewModel, "Umidade", true, DataSourceUpdateMode.Never, "", "N1");
            this.txtTemperatura.DataBindings.Add("Text", this.viewModel, "Temperatura", true, DataSourceUpdateMode.Never, "", "N1");
            this.txtPesoHectolitrico.DataBindings.Add("Text", this.viewModel, "PesoHectolitrico", true, DataSourceUpdateMode.Never, "", "N1");
            this.txtImpurezas.DataBindings.Add("Text", this.viewModel, "Impurezas", true, DataSourceUpdateMode.Never, "", "N1");
            this.txtAvariados.DataBindings.Add("Text", this.viewModel, "Avariados", true, DataSourceUpdateMode.Never, "", "N1");
        }

        public override void AtribuiPermissoes()
        {
            // Only the identification fields are editable, and none of them when consulting.
            this.txtDataEHora.ReadOnly = true;
            this.txtUmidade.ReadOnly = true;
            this.txtTemperatura.ReadOnly = true;
            this.txtPesoHectolitrico.ReadOnly = true;
            this.txtImpurezas.ReadOnly = true;
            this.txtAvariados.ReadOnly = true;
            this.txtPlacaDoVeiculo.ReadOnly = this.viewModel.IsModoConsulta;
            this.txtNumeroDoLote.ReadOnly = this.viewModel.IsModoConsulta;
            this.txtNumeroDaAmostra.ReadOnly = this.viewModel.IsModoConsulta;
            this.cbNomeDoProduto.Enabled = !this.viewModel.IsModoConsulta;
            // In consult mode the form can only be closed, through Cancel, which is also the
            // form's CancelButton.
            this.btSalvar.Visible = !this.viewModel.IsModoConsulta;
        }

        private void view_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
            this.AtribuiPermissoes();
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // Validating the children writes the OnValidation bindings, such as the sample number,
            // into the view model before it saves.
            this.ValidateChildren();
            this.viewModel.Salva();
        }
    }
}
