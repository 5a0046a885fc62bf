/*
 * Modal dialog that edits a DeterminadorDeUmidadeDTO through a view model created with this form
 * and that DTO. On load, each combo box is first filled from the view model's option list and then
 * has its SelectedItem bound to the matching view model property. Filling comes first so the bound
 * values can match items that already exist. The test and save buttons only call the view model,
 * and Cancelar closes the dialog through CancelButton.
 */
using DataTransfer.DTO;
using FensaFen.ViewModels;
using GRBase.generico;
using System;
using System.Linq;
using System.Windows.Forms;

namespace FensaFen.Views
{
    public partial class DeterminadorDeUmidadeView : GenericFormModal
    {
        private readonly DeterminadorDeUmidadeViewModel viewModel;

        public DeterminadorDeUmidadeView(DeterminadorDeUmidadeDTO determinador)
        {
            InitializeComponent();
            viewModel = new DeterminadorDeUmidadeViewModel(this, determinador);
        }

        public override void AtribuiDataSources()
        {
            // The options are copied into Items rather than bound, so later changes to the view
            // model's lists do not reach the combos.
            this.cbModelo.Items.AddRange(this.viewModel.OpcoesDeModelos.ToArray());
            this.cbPorta.Items.AddRange(this.viewModel.OpcoesDePortasSeriais.ToArray());
            this.cbTaxaDeTransmissao.Items.AddRange(this.viewModel.OpcoesDeTaxasDeTransmissao.ToArray());
            this.cbBitsDeDados.Items.AddRange(this.viewModel.OpcoesDeBitsDeDados.ToArray());
            this.cbParidade.Items.AddRange(this.viewModel.OpcoesDeParidades.ToArray());
            this.cbBitsDeParada.Items.AddRange(this.viewModel.OpcoesDeBitsDeParada.ToArray());
            this.cbControleDeFluxo.Items.AddRange(this.viewModel.OpcoesDeControleDeFluxo.ToArray());
        }

        public override void AtribuiDataBindings()
        {
            // The properties are bound two-way, with formatting enabled; the view model's current
            // values select the initial items.
            this.cbModelo.DataBindings.Add("SelectedItem", this.viewModel, "Modelo", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbPorta.DataBindings.Add("SelectedItem", this.viewModel, "Porta", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbTaxaDeTransmissao.DataBindings.Add("SelectedItem", this.viewModel, "TaxaDeTransmissao", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbBitsDeDados.DataBindings.Add("SelectedItem", this.viewModel, "BitsDeDados", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbParidade.DataBindings.Add("SelectedItem", this.viewModel, "Paridade", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbBitsDeParada.DataBindings.Add("SelectedItem", this.viewModel, "BitsDeParada", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbControleDeFluxo.DataBindings.Add("SelectedItem", this.viewModel, "ControleDeFluxo", true, DataSourceUpdateMode.OnPropertyChanged);
            // SelectedItem raises no change event of its own, so each choice is written to the view model as it is made.
            foreach (var combo in new[] { cbModelo, cbPorta, cbTaxaDeTransmissao, cbBitsDeDados, cbParidade, cbBitsDeParada, cbControleDeFluxo })
                combo.SelectedIndexChanged += (s, e) => ((ComboBox)s).DataBindings["SelectedItem"].WriteValue();
        }

        private void view_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        private void btTestarLeitura_Click(object sender, EventArgs e)
        {
            // The test uses the view model's settings, which the SelectedIndexChanged handlers
            // keep in step with the combos.
            this.viewModel.TestaLeitura();
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            // This handler sets no DialogResult, so whether the dialog closes after saving is left
            // to Salva.
            this.viewModel.Salva();
        }
    }
}
