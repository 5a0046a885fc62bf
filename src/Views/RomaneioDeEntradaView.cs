/*
 * Edits one record held by a view model, or shows it read-only: origin document numbers, gross,
 * tare and net weights, freight values, lot data and classification discounts. The constructor
 * builds the view model and hands it this form, the record, the lavouras and the mode. On Load the
 * form assigns the lists first, then creates the bindings, then applies read-only mode if the view
 * model asks for it. Buttons and links only forward to view model commands, and the save buttons
 * first force pending edits into the view model. Bindings are refreshed by hand: each
 * PropertyChanged raised by the view model or by the form re-reads every binding of that property,
 * across all controls.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
using WebserviceClients.Services;
using DataTransfer.DTO;
using global::FensaFen.Interfaces;
using global::FensaFen.ViewModels;
using GRBase.components;
using GRBase.generico;

namespace FensaFen.Views
{
  public partial class RomaneioDeEntradaView : GenericFormModal, IRomaneioDeEntradaView, IView
  {
    /// <summary>
    /// Created once in the constructor with this form as its view. Nearly every binding below uses
    /// it as DataSource, and releBindings matches bindings by this exact reference.
    /// </summary>
    private readonly RomaneioDeEntradaViewModel viewModel;
    private IContainer components;
    private ComboBox cbSafra;
    private TextBox tbObservacao;
    private Button btCancelar;
    private Button btSalvar;
    private ToolTip tooltip;
    private DateTextBox tbDataDaEntrada;
    private TableLayoutPanel panelExterno;
    private FlowLayoutPanel panelBotoes;
    private Panel panelBranco;
    private Label lbDataDaEntrada;
    private DataGridViewTextBoxColumn idOrdemDeServicoDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn idLavouraDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn idEmpresaDataGridViewTextBoxColumn;
    private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn;
    private DataGridViewTextBoxColumn dataPlanejadoDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn dataOrdemDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn idTalhaoDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn nomeDoTalhaoDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn idVariedadeDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn areaMaximaDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn;
    private DataGridViewCheckBoxColumn isSummaryDataGridViewCheckBoxColumn;
    private DataGridViewTextBoxColumn idOrdemDeServicoDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn idLavouraDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn idEmpresaDataGridViewTextBoxColumn1;
    private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn1;
    private DataGridViewTextBoxColumn dataPlanejadoDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn dataOrdemDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn idTalhaoDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn nomeDoTalhaoDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn idVariedadeDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn areaMaximaDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn1;
    private DataGridViewCheckBoxColumn isSummaryDataGridViewCheckBoxColumn1;
    private DataGridViewTextBoxColumn idOrdemDeServicoDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn idLavouraDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn idEmpresaDataGridViewTextBoxColumn2;
    private DataGridViewCheckBoxColumn selectedDataGridViewCheckBoxColumn2;
    private DataGridViewTextBoxColumn dataPlanejadoDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn dataOrdemDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn sequenciaDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn idTalhaoDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn nomeDoTalhaoDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn idVariedadeDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn areaMaximaDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn2;
    private DataGridViewCheckBoxColumn isSummaryDataGridViewCheckBoxColumn2;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn3;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn3;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn1;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn4;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn4;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn2;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn5;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn5;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn3;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn6;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn6;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn4;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn7;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn7;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn5;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn8;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn8;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn6;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn9;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn9;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn7;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn10;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn10;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn8;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn11;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn11;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn9;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn12;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn12;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn10;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn13;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn13;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn11;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn14;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn14;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn12;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn15;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn15;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn13;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn16;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn16;
    private DataGridViewTextBoxColumn codigoDoTalhaoDataGridViewTextBoxColumn14;
    private DataGridViewTextBoxColumn nomeDaVariedadeDataGridViewTextBoxColumn17;
    private DataGridViewTextBoxColumn areaDataGridViewTextBoxColumn17;
    private LookupTextBox lookupAnoAgricola;
    private Label lbHoraDaEntrada;
    private TextBox tbHoraDaEntrada;
    private Button btAtribuirHoraDaEntrada;
    private TableLayoutPanel panelDuasColunas;
    private TableLayoutPanel panelDireito;
    private TableLayoutPanel panelEsquerdo;
    private FlowLayoutPanel panelDataDaEntrada;
    private NumericTextBox tbNumeroRomaneioOrigem;
    private NumericTextBox tbNumeroNotaFiscalOrigem;
    private Label lbProcedencia;
    private Label lbLavoura;
    private ComboBox cbTipoDeOrigem;
    private Label lbProduto;
    private Label lbNomeDoProduto;
    private Label lbAno;
    private Label label2;
    private LookupTextBox lookupLocalDeArmazenagem;
    private LookupTextBox lookupItemDeEstoque;
    private LookupTextBox lookupLavoura;
    private BindingSource descontosBindingSource;
    private Label label3;
    private DataGridView gridClassificacao;
    private Label lbClassificação;
    private Label lbPesoLimpoESeco;
    private Label lbPesoDesconto;
    private Label lbPesoLiquido;
    private Label lbTara;
    private Label lbPesoBruto;
    private LookupTextBox lookupPesagem;
    private Label label4;
    private FlowLayoutPanel panelTara;
    private NumericTextBox tbTara;
    private Button btCapturarTaraOrigem;
    private FlowLayoutPanel panelPesoBruto;
    private NumericTextBox tbPesoBruto;
    private Button btCapturarPesoBrutoOrigem;
    private NumericTextBox tbPesoLimpoESeco;
    private NumericTextBox tbPesoDesconto;
    private NumericTextBox tbPesoLiquido;
    private Panel panelAnoSafra;
    private LookupTextBox lookupTabelaDeClassificacao;
    private Label lbOrigem;
    private Label label5;
    private Label label6;
    private Label label7;
    private Panel panel1;
    private MaskedTextBox tbPlacaDoVeiculo2;
    private MaskedTextBox tbPlacaDoVeiculo1;
    private Label label8;
    private NumericTextBox tbValorUnitario;
    private LookupTextBox lookupTransportadora;
    private Label label10;
    private Label label11;
    private NumericTextBox tbNumeroDoConhecimento;
    private Label label12;
    private Label label13;
    private Panel panel3;
    private Panel panel4;
    private Panel panel5;
    private Label label16;
    private Label label42;
    private NumericTextBox tbValorBrutoFrete;
    private Label label41;
    private Label label40;
    private Label label39;
    private NumericTextBox tbPesoBaseFrete;
    private NumericTextBox tbFretePorTonelada;
    private Label label14;
    private Label label22;
    private Label label23;
    private NumericTextBox tbValorDescontoFrete;
    private Label label44;
    private NumericTextBox tbPesoBaseDescontoFrete;
    private NumericTextBox tbPrecoReferenciaDescontoFrete;
    private NumericTextBox tbValorLiquidoFrete;
    private Label label25;
    private Label label24;
    private Panel panel6;
    private TextBox tbContaContabil;
    private Button btSelecionarContaFrete;
    private Panel panel7;
    private TextBox tbCentroDeCustos;
    private Button btSelecionarCentroDeCustos;
    private Button btLimparCentroDeCustos;
    private Label label28;
    private Panel panelClassificacao;
    private FlowLayoutPanel layoutLinks;
    private LinkLabel lkImportarDeterminacaoDeUmidade;
    private LinkLabel lkDesvincularDeterminacaoDeUmidade;
    private Label lbPMS;
    private Panel panelPMS;
    private Label label29;
    private Label label27;
    private NumericTextBox tbPMSSeco;
    private NumericTextBox tbPMSUmido;
    private Label lbDocumentos;
    private Panel panelDocumentos;
    private Label label15;
    private Label lbRomaneio;
    private CheckBox ckDeclarouSojaIntacta;
    private Label lbSegregacaoSojaIntacta;
    private FlowLayoutPanel panelSegregacaoSojaIntacta;
    private Label lbNumeroTesteSojaIntacta;
    private TextBox tbNumeroTesteSojaIntacta;
    private CheckBox ckTesteSojaIntactaPositivo;
    private LookupTextBox lookupMotorista;
    private Button btSalvarEmMemoria;
    private LinkLabel lkRecalcularDescontos;
    private DataGridViewTextBoxColumn NomeDoParametro;
    private DataGridViewTextBoxColumn PercentagemObservada;
    private DataGridViewTextBoxColumn PesoDesconto;
    private Label lbLote;
    private Button btSalvarGerarPdf;
    private Panel panelLote;
    private PictureBox btIncluirLote;
    private Button btSelecionarLote;
    private TextBox tbDescricaoDoLote;
    private Label lbPesoPorContentor;
    private NumericTextBox tbPesoPorContentor;
    private Label lbNumeroDeContentores;
    private NumericTextBox tbNumeroDeContentores;
    private Panel pnDescartes;
    private Label lbEmbalamento;
    private Label lbPreLimpeza;
    private NumericTextBox tbDescarteDeColheita;
    private Label lbColheita;
    private Label lbDescartes;
    private NumericTextBox tbDescartePreLimpeza;
    private NumericTextBox tbDescarteDeEmbalamento;

    /// <summary>
    /// Drives the Visible binding of btSalvar and btSalvarGerarPdf. The value is stored in the view
    /// model, and the form keeps no copy of it. It can be set before Load, because the bindings
    /// read the current value when AtribuiDataBindings creates them.
    /// </summary>
    public bool IsSalvamentoVisivel
    {
      get => this.viewModel.IsSalvamentoVisivel;
      set
      {
        // Comparing first means that a repeated assignment neither writes the view model nor
        // re-reads any bindings.
        if (this.IsSalvamentoVisivel == value)
          return;
        this.viewModel.IsSalvamentoVisivel = value;
        // The form's PropertyChanged handler, attached in AtribuiDataBindings, turns this
        // notification into a re-read of the bindings whose source is the form.
        this.NotifyPropertyChanged(nameof (IsSalvamentoVisivel));
      }
    }

    /// <summary>
    /// Same pattern as IsSalvamentoVisivel, but it drives only the Visible binding of
    /// btSalvarEmMemoria.
    /// </summary>
    public bool IsSalvamentoEmMemoriaVisivel
    {
      get => this.viewModel.IsSalvamentoEmMemoriaVisivel;
      set
      {
        if (this.IsSalvamentoEmMemoriaVisivel == value)
          return;
        this.viewModel.IsSalvamentoEmMemoriaVisivel = value;
        this.NotifyPropertyChanged(nameof (IsSalvamentoEmMemoriaVisivel));
      }
    }

    /// <summary>
    /// InitializeComponent has to run first so that the controls exist. No list or binding is
    /// attached until Load. view_Load decides read-only mode from the view model's IsModoConsulta,
    /// not from this argument directly.
    /// </summary>
    public RomaneioDeEntradaView(RomaneioDeEntradaDTO romaneio, LavourasDoAnoSafraECulturaDTO lavouras, bool isModoConsulta)
    {
      this.InitializeComponent();
      this.viewModel = new RomaneioDeEntradaViewModel(this, lavouras, romaneio, isModoConsulta);
    }

    /// <summary>
    /// The pesagem and lavoura lookups get their lists only when they raise DataSourceNeeded. The
    /// other lookups, cbTipoDeOrigem and the grid receive view model collections at once. Each call
    /// subscribes the two handlers again and appends the safras again.
    /// </summary>
    public override void AtribuiDataSources()
    {
      lookupPesagem.DataSourceNeeded += new LookupTextBox.DataSourceNeededHandler (this.lookupPesagem_DataSourceNeeded);
      lookupLavoura.DataSourceNeeded += new LookupTextBox.DataSourceNeededHandler(this.lookupLavoura_DataSourceNeeded);
      lookupTransportadora.DataSource = this.viewModel.Transportadoras;
      lookupTabelaDeClassificacao.DataSource = this.viewModel.TabelasDeClassificacao;
      lookupAnoAgricola.DataSource = this.viewModel.AnosAgricolas;
      lookupItemDeEstoque.DataSource = this.viewModel.ItensDeEstoque;
      lookupLocalDeArmazenagem.DataSource = this.viewModel.LocaisDeArmazenagem;
      lookupMotorista.DataSource = this.viewModel.Motoristas;
      // ToArray copies the safras into the combo's own items, so later changes to the Safras
      // collection do not reach cbSafra.
      cbSafra.Items.AddRange(this.viewModel.Safras.ToArray<object>());
      cbTipoDeOrigem.DataSource = this.viewModel.TiposDeOrigem;
      gridClassificacao.DataSource = this.viewModel.DetalhesDescontos;
    }

    public override void AtribuiDataBindings()
    {
      // Each lookup gets two bindings. SelectedId is written to the view model as soon as it
      // changes. The inner TextBox shows the matching name property, which is re-read whenever the
      // view model reports a change to that name.
      this.lookupAnoAgricola.DataBindings.Add("SelectedId", this.viewModel, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
      this.lookupAnoAgricola.TextBox.DataBindings.Add("Text", this.viewModel, "NomeDoAnoAgricola");
      // An empty selection is written as null. OnValidation alone would wait for focus to leave
      // the combo, so the next line writes the value on every index change to push the choice at
      // once.
      this.cbSafra.DataBindings.Add("SelectedItem", this.viewModel, "Safra", true, DataSourceUpdateMode.OnValidation).DataSourceNullValue = null;
      this.cbSafra.SelectedIndexChanged += (s, e) => this.cbSafra.DataBindings["SelectedItem"].WriteValue();
      // Date and hour reach the view model only on validation, that is, when focus leaves the box
      // or ValidateChildren runs. This is why each save handler calls ValidateChildren first.
      this.tbDataDaEntrada.TextBox.DataBindings.Add("Text", this.viewModel, "DataDaEntrada", true, DataSourceUpdateMode.OnValidation);
      this.tbHoraDaEntrada.DataBindings.Add("Text", this.viewModel, "HoraDaEntrada", true, DataSourceUpdateMode.OnValidation);
      this.lookupItemDeEstoque.DataBindings.Add("SelectedId", this.viewModel, "IdItemDeEstoque", true, DataSourceUpdateMode.OnPropertyChanged);
      this.lookupItemDeEstoque.TextBox.DataBindings.Add("Text", this.viewModel, "NomeDoItemDeEstoque");
      this.lookupLocalDeArmazenagem.DataBindings.Add("SelectedId", this.viewModel, "IdLocalDeArmazenagem", true, DataSourceUpdateMode.OnPropertyChanged);
      this.lookupLocalDeArmazenagem.TextBox.DataBindings.Add("Text", this.viewModel, "NomeDoLocalDeArmazenagem");
      // The origin type is written on every change, so the view model sees it without the combo
      // losing focus.
      this.cbTipoDeOrigem.DataBindings.Add("SelectedValue", this.viewModel, "TipoDeOrigem", true, DataSourceUpdateMode.OnPropertyChanged);
      this.lookupLavoura.DataBindings.Add("SelectedId", this.viewModel, "IdLavoura", true, DataSourceUpdateMode.OnPropertyChanged);
      this.lookupLavoura.TextBox.DataBindings.Add("Text", this.viewModel, "DescricaoDaLavoura");
      this.lookupPesagem.DataBindings.Add("SelectedId", this.viewModel, "IdPesagem", true, DataSourceUpdateMode.OnPropertyChanged);
      this.lookupPesagem.TextBox.DataBindings.Add("Text", this.viewModel, "DescricaoDaPesagem");
      this.lookupTabelaDeClassificacao.DataBindings.Add("SelectedId", this.viewModel, "IdTabelaDeClassificacao", true, DataSourceUpdateMode.OnPropertyChanged);
      this.lookupTabelaDeClassificacao.TextBox.DataBindings.Add("Text", this.viewModel, "NomeDaTabelaDeClassificacao");
      this.lookupMotorista.DataBindings.Add("SelectedId", this.viewModel, "IdMotorista", true, DataSourceUpdateMode.OnPropertyChanged);
      this.lookupMotorista.TextBox.DataBindings.Add("Text", this.viewModel, "NomeDoMotorista");
      this.lookupTransportadora.DataBindings.Add("SelectedId", this.viewModel, "IdTransportadora", true, DataSourceUpdateMode.OnPropertyChanged);
      this.lookupTransportadora.TextBox.DataBindings.Add("Text", this.viewModel, "NomeDaTransportadora");
      this.tbPlacaDoVeiculo1.DataBindings.Add("Text", this.viewModel, "PlacaDoVeiculo1", true, DataSourceUpdateMode.OnValidation);
      this.tbPlacaDoVeiculo2.DataBindings.Add("Text", this.viewModel, "PlacaDoVeiculo2", true, DataSourceUpdateMode.OnValidation);
      this.tbObservacao.DataBindings.Add("Text", this.viewModel, "Observacao", true, DataSourceUpdateMode.OnValidation);
      this.tbNumeroTesteSojaIntacta.DataBindings.Add("Text", this.viewModel, "NumeroTesteSojaIntacta", true, DataSourceUpdateMode.OnValidation);
      // Both check boxes write on each change of Checked, so any visibility flag that depends on
      // them can be raised while the user is still on the box.
      this.ckDeclarouSojaIntacta.DataBindings.Add("Checked", this.viewModel, "DeclarouSojaIntacta", true, DataSourceUpdateMode.OnPropertyChanged);
      this.ckTesteSojaIntactaPositivo.DataBindings.Add("Checked", this.viewModel, "TesteSojaIntactaPositivo", true, DataSourceUpdateMode.OnPropertyChanged);
      this.tbDescricaoDoLote.DataBindings.Add("Text", this.viewModel, "DescricaoDoLote");
      this.tbContaContabil.DataBindings.Add("Text", this.viewModel, "DescricaoDaContaContabilFrete");
      this.tbCentroDeCustos.DataBindings.Add("Text", this.viewModel, "NomeDoCentroDeCustos");

      // Each number box shows its value in the box's format and reads it back as the view model's type.
      this.bindNumero(this.tbNumeroRomaneioOrigem, "NumeroRomaneioOrigem");
      this.bindNumero(this.tbNumeroNotaFiscalOrigem, "NumeroNotaFiscalOrigem");
      this.bindNumero(this.tbPesoBruto, "PesoBruto");
      this.bindNumero(this.tbTara, "Tara");
      this.bindNumero(this.tbPesoLiquido, "PesoLiquido");
      this.bindNumero(this.tbPesoDesconto, "PesoDesconto");
      this.bindNumero(this.tbPesoLimpoESeco, "PesoLimpoESeco");
      this.bindNumero(this.tbValorUnitario, "ValorUnitario");
      this.bindNumero(this.tbNumeroDoConhecimento, "NumeroDoConhecimento");
      this.bindNumero(this.tbPesoBaseFrete, "PesoBaseFrete");
      this.bindNumero(this.tbFretePorTonelada, "FretePorTonelada");
      this.bindNumero(this.tbValorBrutoFrete, "ValorBrutoFrete");
      this.bindNumero(this.tbPesoBaseDescontoFrete, "PesoBaseDescontoFrete");
      this.bindNumero(this.tbPrecoReferenciaDescontoFrete, "PrecoReferenciaDescontoFrete");
      this.bindNumero(this.tbValorDescontoFrete, "ValorDescontoFrete");
      this.bindNumero(this.tbValorLiquidoFrete, "ValorLiquidoFrete");
      this.bindNumero(this.tbPMSUmido, "PMSUmido");
      this.bindNumero(this.tbPMSSeco, "PMSSeco");
      // Every name passed to bindNumero must be a public property of the view model. bindNumero
      // looks the name up by reflection, and a missing name throws while the form loads.
      this.bindNumero(this.tbNumeroDeContentores, "NumeroDeContentores");
      this.bindNumero(this.tbPesoPorContentor, "PesoPorContentor");
      this.bindNumero(this.tbDescartePreLimpeza, "QuantidadeDescartePreLimpeza");
      this.bindNumero(this.tbDescarteDeColheita, "QuantidadeDescarteDeColheita");
      this.bindNumero(this.tbDescarteDeEmbalamento, "QuantidadeDescarteDeEmbalamento");

      // Several controls share one flag. For example, IsLoteVisivel shows or hides the lot row,
      // both container fields and the discard panel together. One PropertyChanged for the flag
      // re-reads all of them.
      this.lbSegregacaoSojaIntacta.DataBindings.Add("Visible", this.viewModel, "IsControleSegregacaoSojaIntactaVisivel");
      this.panelSegregacaoSojaIntacta.DataBindings.Add("Visible", this.viewModel, "IsControleSegregacaoSojaIntactaVisivel");
      this.lbNumeroTesteSojaIntacta.DataBindings.Add("Visible", this.viewModel, "IsTesteSojaIntactaVisivel");
      this.tbNumeroTesteSojaIntacta.DataBindings.Add("Visible", this.viewModel, "IsTesteSojaIntactaVisivel");
      this.ckTesteSojaIntactaPositivo.DataBindings.Add("Visible", this.viewModel, "IsTesteSojaIntactaVisivel");
      this.lbLote.DataBindings.Add("Visible", this.viewModel, "IsLoteVisivel");
      this.panelLote.DataBindings.Add("Visible", this.viewModel, "IsLoteVisivel");
      this.lbNumeroDeContentores.DataBindings.Add("Visible", this.viewModel, "IsLoteVisivel");
      this.tbNumeroDeContentores.DataBindings.Add("Visible", this.viewModel, "IsLoteVisivel");
      this.lbPesoPorContentor.DataBindings.Add("Visible", this.viewModel, "IsLoteVisivel");
      this.tbPesoPorContentor.DataBindings.Add("Visible", this.viewModel, "IsLoteVisivel");
      this.lbDescartes.DataBindings.Add("Visible", this.viewModel, "IsLoteVisivel");
      this.pnDescartes.DataBindings.Add("Visible", this.viewModel, "IsLoteVisivel");
      this.label8.DataBindings.Add("Visible", this.viewModel, "IsValorUnitarioVisivel");
      this.tbValorUnitario.DataBindings.Add("Visible", this.viewModel, "IsValorUnitarioVisivel");
      this.lkDesvincularDeterminacaoDeUmidade.DataBindings.Add("Visible", this.viewModel, "IsDeterminacaoDeUmidadeVinculada");

      // The save buttons follow the form's own properties, which the opener may set after creating the form.
      this.btSalvar.DataBindings.Add("Visible", this, "IsSalvamentoVisivel");
      this.btSalvarGerarPdf.DataBindings.Add("Visible", this, "IsSalvamentoVisivel");
      this.btSalvarEmMemoria.DataBindings.Add("Visible", this, "IsSalvamentoEmMemoriaVisivel");

      // A change told by the view model (or the form) is read again by every binding of that property.
      this.viewModel.PropertyChanged += (s, e) => this.releBindings(this.viewModel, e.PropertyName);
      // Only the three save-button bindings use the form as their source, so the form's own events
      // affect those buttons alone.
      this.PropertyChanged += (s, e) => this.releBindings(this, e.PropertyName);
    }

    /// <summary>
    /// Matches each binding by both its source reference and the name of its bound property, so a
    /// view model event never refreshes a binding to the form, and the reverse. An event with a
    /// null or empty name refreshes nothing, because every binding here names a property. ReadValue
    /// pushes the source value into the control, which replaces any text not yet validated there.
    /// Every event walks the whole control tree.
    /// </summary>
    private void releBindings(object fonte, string propriedade)
    {
      foreach (var binding in this.bindings(this).Where(b => b.DataSource == fonte && b.BindingMemberInfo.BindingField == propriedade))
        binding.ReadValue();
    }

    /// <summary>
    /// Walks depth-first: a control's own bindings come first, then each child's bindings
    /// recursively, so bindings on controls nested inside panels are found too. The walk is lazy
    /// and starts over on each call.
    /// </summary>
    private System.Collections.Generic.IEnumerable<Binding> bindings(Control control)
    {
      foreach (Binding binding in control.DataBindings)
        yield return binding;
      foreach (Control filho in control.Controls)
        foreach (var binding in this.bindings(filho))
          yield return binding;
    }

    /// <summary>
    /// Read-only: every input is disabled and cancel, renamed, is the only way out.
    /// </summary>
    public override void AplicaModoConsulta()
    {
      // Disabling the two column panels disables every control they contain. Hiding the save
      // buttons directly is overridden if the form later raises IsSalvamentoVisivel, because that
      // re-reads their Visible bindings.
      foreach (Control control in new Control[] { this.panelEsquerdo, this.panelDireito })
        control.Enabled = false;
      this.btSalvar.Visible = false;
      this.btSalvarGerarPdf.Visible = false;
      this.btSalvarEmMemoria.Visible = false;
      this.btCancelar.Text = "Fechar";
    }

    /// <summary>
    /// Lists the item's lots and returns the one chosen, or null.
    /// </summary>
    public LoteDeEstoqueDTO SelecionaLoteDeEstoque(ItemDeEstoqueDTO itemDeEstoque)
    {
      try
      {
        this.showWaitCursor();
        // Asks the stock service for the lots of the item's id in the current session. An
        // exception here, or while building the list, lands in the catch and yields null.
        var lotes = Estoques2.ListaLotesDeEstoque(Login.SessionId, itemDeEstoque.Id);
        // The cursor is reset here so that the info message or the selection dialog shows a normal
        // cursor. The finally block resets it again for the case where the call throws.
        this.showDefaultCursor();
        if (!lotes.Any())
        {
          this.showInfo($"Nenhum lote de {itemDeEstoque.Nome} encontrado!");
          return null;
        }
        // Each entry keeps its DTO in Data. The caption is the lot number, followed by the expiry
        // in dd/MM/yyyy in parentheses only when the lot has one.
        var lista = new Domain.selectable.ExtendedSelectableList();
        lista.Replace(lotes.Select(l => new Domain.selectable.SelectableItem { Id = l.Id, Caption = l.Numero + (l.DataDeValidade.HasValue ? $" (validade {l.DataDeValidade:dd/MM/yyyy})" : string.Empty), Data = l }));
        // A dismissed dialog yields null through the ?. operator, and so does an entry whose Data
        // is not a LoteDeEstoqueDTO.
        return this.SelecionaItem("Seleção de lote", $"Selecione o lote de {itemDeEstoque.Nome}", lista)?.Data as LoteDeEstoqueDTO;
      }
      catch (Exception ex)
      {
        // The error is shown to the user and returned to the caller as null, which looks the same
        // as an empty list or a cancelled choice.
        this.showMessage(ex);
        return null;
      }
      finally
      {
        this.showDefaultCursor();
      }
    }

    public bool EditaLoteDeEstoque(LoteDeEstoqueDTO lote, bool isModoConsulta)
    {
      // The dialog is owned by this form and is disposed on return. Only DialogResult.OK counts as
      // success, so closing the dialog in any other way gives false.
      using (var view = new LoteDeEstoqueView(lote, isModoConsulta))
        return view.ShowDialog(this) == DialogResult.OK;
    }

    /// <summary>
    /// Data sources come before the bindings, since the lookups bind SelectedId against the lists set first.
    /// </summary>
    private void view_Load(object sender, EventArgs e)
    {
      this.AtribuiDataSources();
      this.AtribuiDataBindings();
      // Read-only mode comes last. This way it overrides the Visible values that the save-button
      // bindings have just pushed, instead of being overwritten by them.
      if (this.viewModel.IsModoConsulta)
        this.AplicaModoConsulta();
    }

    private void bindNumero(NumericTextBox textBox, string propriedade)
    {
      // Formatting is enabled so that the Format and Parse handlers below run. The value is
      // written to the view model on validation.
      var binding = new Binding("Text", this.viewModel, propriedade, true, DataSourceUpdateMode.OnValidation);
      // Reflection fixes the target type once per box. If no public property has that name,
      // GetProperty returns null and this line throws.
      var tipo = this.viewModel.GetType().GetProperty(propriedade).PropertyType;
      // Nullable types are unwrapped, so int? gives int. Conversion targets the base type, while
      // tipo still records whether null is allowed.
      var tipoBase = Nullable.GetUnderlyingType(tipo) ?? tipo;
      // Without a custom format, the box's settings choose one. Group separators with 2 decimal
      // places give N2, which shows 1234.5 as 1,234.50 in a culture that uses comma groups. No
      // separators with 0 places give F0, which shows 1234.4 as 1234.
      var formato = !string.IsNullOrEmpty(textBox.CustomFormat) ? textBox.CustomFormat : (textBox.AllowGroupSeparator ? "N" : "F") + textBox.AllowedDecimalPlaces;
      // Null or DBNull shows as an empty box. Any other value passes through decimal, so integer
      // and decimal properties share one formatting path.
      binding.Format += (s, e) => e.Value = e.Value == null || e.Value is DBNull ? string.Empty : Convert.ToDecimal(e.Value).ToString(formato);
      binding.Parse += (s, e) =>
      {
        // Convert.ToString turns a null value into an empty string, which then fails to parse.
        var texto = Convert.ToString(e.Value).Trim();
        // Parsing uses the current culture with NumberStyles.Number, which accepts a sign, group
        // and decimal separators and surrounding spaces, but no currency symbol or exponent.
        // Unparsable text, including an empty box, becomes null for a nullable or string property
        // and the type's default otherwise, for example 0 for a decimal. A parsed number is
        // converted to the base type. For an int, 12.6 gives 13 and 12.5 gives 12, because ties
        // round to even. A number outside the type's range makes Convert.ChangeType throw
        // OverflowException.
        if (!decimal.TryParse(texto, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out var numero))
          e.Value = tipo != tipoBase || tipo == typeof (string) ? null : Activator.CreateInstance(tipo);
        else
          e.Value = Convert.ChangeType(numero, tipoBase);
      };
      // The binding is added last, after both handlers are attached, so its first push into the
      // box already goes through Format.
      textBox.DataBindings.Add(binding);
    }

    private void lookupPesagem_DataSourceNeeded(object sender, EventArgs e)
    {
      // Hands over the view model's current Pesagens. Unlike the lavoura lookup, nothing is loaded
      // first and no error is caught here.
      this.lookupPesagem.DataSource = this.viewModel.Pesagens;
    }

    private void lookupLavoura_DataSourceNeeded(object sender, EventArgs e)
    {
      try
      {
        // Lavouras are loaded only when the lookup asks for them. If loading throws, the message
        // is shown and the lookup keeps whatever list it had.
        this.viewModel.CarregaLavouras();
        this.lookupLavoura.DataSource = this.viewModel.Lavouras;
      }
      catch (Exception ex)
      {
        this.showMessage(ex);
      }
    }

    private void btSalvar_Click(object sender, EventArgs e)
    {
      // Validation makes every box with an OnValidation binding write its text into the view
      // model, so a value still being typed is included in the save. The result of
      // ValidateChildren is not used, and the save runs either way.
      this.ValidateChildren();
      this.viewModel.SalvaRomaneio();
    }

    private void btSalvarGerarPdf_Click(object sender, EventArgs e)
    {
      // Same order as btSalvar_Click: push pending edits first, then call SalvaRomaneioEGeraPdf.
      this.ValidateChildren();
      this.viewModel.SalvaRomaneioEGeraPdf();
    }

    private void btSalvarEmMemoria_Click(object sender, EventArgs e)
    {
      // Same order as btSalvar_Click: push pending edits first, then call SalvaRomaneioEmMemoria.
      this.ValidateChildren();
      this.viewModel.SalvaRomaneioEmMemoria();
    }

    /// <summary>
    /// These buttons only forward to view model commands. Any field a command changes reaches the
    /// screen only if the view model raises PropertyChanged for it.
    /// </summary>
    private void btSelecionarLote_Click(object sender, EventArgs e) => this.viewModel.SelecionaLote();

    private void btIncluirLote_Click(object sender, EventArgs e) => this.viewModel.IncluiLote();

    private void btSelecionarContaFrete_Click(object sender, EventArgs e) => this.viewModel.SelecionaContaFrete();

    private void btSelecionarCentroDeCustos_Click(object sender, EventArgs e) => this.viewModel.SelecionaCentroDeCustos();

    private void btLimparCentroDeCustos_Click(object sender, EventArgs e) => this.viewModel.LimpaCentroDeCustos();

    private void btAtribuirHoraDaEntrada_Click(object sender, EventArgs e) => this.viewModel.AtribuiHoraDaEntrada();

    /// <summary>
    /// The grid shows DetalhesDescontos, which was set once as its DataSource. Rows changed by
    /// recalculation or by the moisture import appear only if that collection notifies the grid.
    /// </summary>
    private void lkRecalcularDescontos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => this.viewModel.RecalculaDescontos();

    private void lkImportarDeterminacaoDeUmidade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => this.viewModel.ImportaDeterminacaoDeUmidade();

    private void lkDesvincularDeterminacaoDeUmidade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) => this.viewModel.DesvinculaDeterminacaoDeUmidade();

    private void ckDeclarouSojaIntacta_Click(object sender, EventArgs e)
    {
      // Written at once, so the test fields hide or show on the click itself.
      this.ckDeclarouSojaIntacta.DataBindings["Checked"].WriteValue();
    }

    /// <summary>
    /// Validated follows Validating, by which point the binding has written the text. The box is
    /// then refilled from the view model's stored value.
    /// </summary>
    private void tbHoraDaEntrada_Validated(object sender, EventArgs e)
    {
      // Shows the hour as the view model kept it (e.g. 0830 becomes 08:30).
      this.tbHoraDaEntrada.Text = this.viewModel.HoraDaEntrada;
    }

    private void tbNumeroRomaneioOrigem_Validating(object sender, CancelEventArgs e)
    {
      // Writing first ensures that VerificaNumerosDeDocumentos sees the number just typed,
      // whichever Validating handler runs first. The binding's own write then repeats the same
      // value. e.Cancel is left unchanged, so the check cannot keep focus in the box.
      this.tbNumeroRomaneioOrigem.DataBindings["Text"].WriteValue();
      this.viewModel.VerificaNumerosDeDocumentos();
    }

    private void tbNumeroNotaFiscalOrigem_Validating(object sender, CancelEventArgs e)
    {
      // Same as for the romaneio number, so leaving either document box runs the same check.
      this.tbNumeroNotaFiscalOrigem.DataBindings["Text"].WriteValue();
      this.viewModel.VerificaNumerosDeDocumentos();
    }

    private void numericTextBox_Validating(object sender, CancelEventArgs e)
    {
      // An empty box counts as zero.
      var textbox = sender as TextBox;
      // Whitespace-only text is not empty, so it stays. bindNumero's parse then turns it into null
      // or the type's default instead of zero.
      if (string.IsNullOrEmpty(textbox.Text))
        textbox.Text = "0";
    }

    private void gridClassificacao_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
      // Because this handler exists, the grid does not show its own error dialog. Only this
      // generic message appears, and the event data is not inspected.
      this.showMessage("Informação inválida!");
    }
  }
}
