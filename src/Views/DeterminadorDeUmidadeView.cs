using DataTransfer.DTO;
using FensaFen.ViewModels;
using GRBase.generico;
using System;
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
            this.cbModelo.DataSource = this.viewModel.OpcoesDeModelos;
            this.cbPorta.DataSource = this.viewModel.OpcoesDePortasSeriais;
            this.cbTaxaDeTransmissao.DataSource = this.viewModel.OpcoesDeTaxasDeTransmissao;
            this.cbBitsDeDados.DataSource = this.viewModel.OpcoesDeBitsDeDados;
            this.cbParidade.DataSource = this.viewModel.OpcoesDeParidades;
            this.cbBitsDeParada.DataSource = this.viewModel.OpcoesDeBitsDeParada;
            this.cbControleDeFluxo.DataSource = this.viewModel.OpcoesDeControleDeFluxo;
        }

        public override void AtribuiDataBindings()
        {
            this.cbModelo.DataBindings.Add("SelectedItem", this.viewModel, "Modelo", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbPorta.DataBindings.Add("SelectedItem", this.viewModel, "Porta", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbTaxaDeTransmissao.DataBindings.Add("SelectedItem", this.viewModel, "TaxaDeTransmissao", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbBitsDeDados.DataBindings.Add("SelectedItem", this.viewModel, "BitsDeDados", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbParidade.DataBindings.Add("SelectedItem", this.viewModel, "Paridade", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbBitsDeParada.DataBindings.Add("SelectedItem", this.viewModel, "BitsDeParada", true, DataSourceUpdateMode.OnPropertyChanged);
            this.cbControleDeFluxo.DataBindings.Add("SelectedItem", this.viewModel, "ControleDeFluxo", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void view_Load(object sender, EventArgs e)
        {
            this.AtribuiDataSources();
            this.AtribuiDataBindings();
        }

        private void btTestarLeitura_Click(object sender, EventArgs e)
        {
            this.viewModel.TestaLeitura();
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            this.viewModel.Salva();
        }
    }
}
