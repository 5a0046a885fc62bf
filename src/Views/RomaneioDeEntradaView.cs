using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using global::FensaFen.Interfaces;
using global::FensaFen.ViewModels;
using GRBase.components;
using GRBase.generico;

namespace FensaFen.Views
{
  public partial class RomaneioDeEntradaView : GenericFormModal, IRomaneioDeEntradaView, IView
  {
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
    /// Visibility is stored in the view model rather than on the form, so the view model and
    /// anything bound to this property read the same value.
    /// </summary>
    public bool IsSalvamentoVisivel
    {
      get => this.viewModel.IsSalvamentoVisivel;
      set
      {
        // The guard compares against the view model's current value. Repeated writes of the same
        // value raise no change notification, and a binding that writes the value back cannot
        // loop.
        if (this.IsSalvamentoVisivel == value)
          return;
        this.viewModel.IsSalvamentoVisivel = value;
        // The notification is raised only after the view model holds the new value, so a handler
        // that reads the property during the event sees the updated state.
        this.NotifyPropertyChanged(nameof (IsSalvamentoVisivel));
      }
    }

    /// <summary>
    /// Same pattern as IsSalvamentoVisivel: the view model holds the state, and the setter notifies
    /// only on a real change.
    /// </summary>
    public bool IsSalvamentoEmMemoriaVisivel
    {
      get => this.viewModel.IsSalvamentoEmMemoriaVisivel;
      set
      {
        // Without this guard, every assignment would notify listeners even when nothing changed.
        if (this.IsSalvamentoEmMemoriaVisivel == value)
          return;
        this.viewModel.IsSalvamentoEmMemoriaVisivel = value;
        this.NotifyPropertyChanged(nameof (IsSalvamentoEmMemoriaVisivel));
      }
    }

    /// <summary>
    /// The form is created with the ticket being edited, the lavouras available for its ano safra
    /// and cultura, and a query-mode flag. All three are handed to the view model unchanged.
    /// </summary>
    public RomaneioDeEntradaView(RomaneioDeEntradaDTO romaneio, LavourasDoAnoSafraECulturaDTO lavouras, bool isModoConsulta)
    {
      // Controls are created before the view model. The view model receives this form through its
      // view interface, so any access it makes to the view while it is being built finds the
      // controls already in place.
      this.InitializeComponent();
      // The view model is assigned only here and is readonly. Every member that reads it,
      // including the visibility properties, depends on the constructor having finished.
      this.viewModel = new RomaneioDeEntradaViewModel((IRomaneioDeEntradaView) this, lavouras, romaneio, isModoConsulta);
    }

    /// <summary>
    /// Connects each lookup, combo box and grid to the view model's collections. It dereferences
    /// viewModel, so it must not run before the constructor has assigned it. It should run only
    /// once per form: the event subscriptions and the AddRange below add to what is already there.
    /// </summary>
    public override void AtribuiDataSources()
    {
      // Pesagem and lavoura get their data through the DataSourceNeeded event rather than a fixed
      // DataSource. The list is supplied by the handler when the lookup asks for it, so it can
      // depend on the form's state at that moment. Subscribing again would make the handler run
      // once per subscription.
      lookupPesagem.DataSourceNeeded += new LookupTextBox.DataSourceNeededHandler (this.lookupPesagem_DataSourceNeeded);
      lookupLavoura.DataSourceNeeded += new LookupTextBox.DataSourceNeededHandler(this.lookupLavoura_DataSourceNeeded);
      // The remaining lookups are bound directly to view model collections, so their contents come
      // from whatever those collections hold.
      lookupTransportadora.DataSource = this.viewModel.Transportadoras;
      lookupTabelaDeClassificacao.DataSource = this.viewModel.TabelasDeClassificacao;
      lookupAnoAgricola.DataSource = this.viewModel.AnosAgricolas;
      lookupItemDeEstoque.DataSource = this.viewModel.ItensDeEstoque;
      lookupLocalDeArmazenagem.DataSource = this.viewModel.LocaisDeArmazenagem;
      lookupMotorista.DataSource = this.viewModel.Motoristas;
      // The safras are copied into the combo box item list instead of bound. ToArray takes a
      // snapshot, so changes to viewModel.Safras after this call do not appear. Calling this
      // method twice would list every safra twice.
      cbSafra.Items.AddRange(this.viewModel.Safras.ToArray<object>());
      // Unlike cbSafra, this combo box is bound through DataSource, so its items come from the
      // view model list itself rather than a copy.
      cbTipoDeOrigem.DataSource = (object) this.viewModel.TiposDeOrigem;
      // The classification grid shows the view model's discount details, one row per entry in
      // DetalhesDescontos.
      gridClassificacao.DataSource = (object) this.viewModel.DetalhesDescontos;
    }
  }
}
