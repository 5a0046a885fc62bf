namespace FensaFen.Views
{
    public partial class RomaneioDeEntradaView : GRBase.generico.GenericFormModal, FensaFen.Interfaces.IRomaneioDeEntradaView, GRBase.generico.IView
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RomaneioDeEntradaView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.lkImportarDeterminacaoDeUmidade = new System.Windows.Forms.LinkLabel();
            this.lkDesvincularDeterminacaoDeUmidade = new System.Windows.Forms.LinkLabel();
            this.lkRecalcularDescontos = new System.Windows.Forms.LinkLabel();
            this.btSelecionarLote = new System.Windows.Forms.Button();
            this.btSelecionarCentroDeCustos = new System.Windows.Forms.Button();
            this.btLimparCentroDeCustos = new System.Windows.Forms.Button();
            this.btSelecionarContaFrete = new System.Windows.Forms.Button();
            this.btCapturarTaraOrigem = new System.Windows.Forms.Button();
            this.btCapturarPesoBrutoOrigem = new System.Windows.Forms.Button();
            this.btIncluirLote = new System.Windows.Forms.PictureBox();
            this.btAtribuirHoraDaEntrada = new System.Windows.Forms.Button();
            this.tbObservacao = new System.Windows.Forms.TextBox();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.cbSafra = new System.Windows.Forms.ComboBox();
            this.codigoDoTalhaoDataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codigoDoTalhaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idOrdemDeServicoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idLavouraDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idEmpresaDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectedDataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataPlanejadoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataOrdemDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sequenciaDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idTalhaoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDoTalhaoDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idVariedadeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaMaximaDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isSummaryDataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idOrdemDeServicoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idLavouraDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idEmpresaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectedDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataPlanejadoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataOrdemDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sequenciaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idTalhaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDoTalhaoDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idVariedadeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaMaximaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isSummaryDataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idOrdemDeServicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idLavouraDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idEmpresaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.selectedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataPlanejadoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataOrdemDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sequenciaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idTalhaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDoTalhaoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idVariedadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nomeDaVariedadeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaMaximaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.areaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isSummaryDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tbDataDaEntrada = new GRBase.components.DateTextBox();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btSalvarGerarPdf = new System.Windows.Forms.Button();
            this.btSalvarEmMemoria = new System.Windows.Forms.Button();
            this.panelBranco = new System.Windows.Forms.Panel();
            this.panelDuasColunas = new System.Windows.Forms.TableLayoutPanel();
            this.panelDireito = new System.Windows.Forms.TableLayoutPanel();
            this.lbDescartes = new System.Windows.Forms.Label();
            this.panelPesoBruto = new System.Windows.Forms.FlowLayoutPanel();
            this.tbPesoBruto = new GRBase.components.NumericTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tbCentroDeCustos = new System.Windows.Forms.TextBox();
            this.lbPesoPorContentor = new System.Windows.Forms.Label();
            this.lbNumeroDeContentores = new System.Windows.Forms.Label();
            this.lookupMotorista = new GRBase.components.LookupTextBox();
            this.tbNumeroDeContentores = new GRBase.components.NumericTextBox();
            this.tbPesoPorContentor = new GRBase.components.NumericTextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tbContaContabil = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tbValorLiquidoFrete = new GRBase.components.NumericTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.tbValorBrutoFrete = new GRBase.components.NumericTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tbPesoBaseFrete = new GRBase.components.NumericTextBox();
            this.tbFretePorTonelada = new GRBase.components.NumericTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbNumeroDoConhecimento = new GRBase.components.NumericTextBox();
            this.panelTara = new System.Windows.Forms.FlowLayoutPanel();
            this.tbTara = new GRBase.components.NumericTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbPesoLimpoESeco = new System.Windows.Forms.Label();
            this.lbPesoDesconto = new System.Windows.Forms.Label();
            this.lbPesoLiquido = new System.Windows.Forms.Label();
            this.tbPesoLiquido = new GRBase.components.NumericTextBox();
            this.tbPesoDesconto = new GRBase.components.NumericTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbPlacaDoVeiculo2 = new System.Windows.Forms.MaskedTextBox();
            this.tbPlacaDoVeiculo1 = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbPesoLimpoESeco = new GRBase.components.NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lookupTransportadora = new GRBase.components.LookupTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.tbValorDescontoFrete = new GRBase.components.NumericTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbPesoBaseDescontoFrete = new GRBase.components.NumericTextBox();
            this.tbPrecoReferenciaDescontoFrete = new GRBase.components.NumericTextBox();
            this.lbTara = new System.Windows.Forms.Label();
            this.lbPesoBruto = new System.Windows.Forms.Label();
            this.pnDescartes = new System.Windows.Forms.Panel();
            this.tbDescartePreLimpeza = new GRBase.components.NumericTextBox();
            this.tbDescarteDeEmbalamento = new GRBase.components.NumericTextBox();
            this.lbEmbalamento = new System.Windows.Forms.Label();
            this.lbPreLimpeza = new System.Windows.Forms.Label();
            this.tbDescarteDeColheita = new GRBase.components.NumericTextBox();
            this.lbColheita = new System.Windows.Forms.Label();
            this.panelEsquerdo = new System.Windows.Forms.TableLayoutPanel();
            this.panelPMS = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tbPMSSeco = new GRBase.components.NumericTextBox();
            this.tbPMSUmido = new GRBase.components.NumericTextBox();
            this.lbDocumentos = new System.Windows.Forms.Label();
            this.panelSegregacaoSojaIntacta = new System.Windows.Forms.FlowLayoutPanel();
            this.ckDeclarouSojaIntacta = new System.Windows.Forms.CheckBox();
            this.lbNumeroTesteSojaIntacta = new System.Windows.Forms.Label();
            this.tbNumeroTesteSojaIntacta = new System.Windows.Forms.TextBox();
            this.ckTesteSojaIntactaPositivo = new System.Windows.Forms.CheckBox();
            this.lbLote = new System.Windows.Forms.Label();
            this.panelLote = new System.Windows.Forms.Panel();
            this.tbDescricaoDoLote = new System.Windows.Forms.TextBox();
            this.lbSegregacaoSojaIntacta = new System.Windows.Forms.Label();
            this.panelDocumentos = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.lbRomaneio = new System.Windows.Forms.Label();
            this.tbNumeroRomaneioOrigem = new GRBase.components.NumericTextBox();
            this.tbNumeroNotaFiscalOrigem = new GRBase.components.NumericTextBox();
            this.panelAnoSafra = new System.Windows.Forms.Panel();
            this.lookupAnoAgricola = new GRBase.components.LookupTextBox();
            this.tbValorUnitario = new GRBase.components.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lbDataDaEntrada = new System.Windows.Forms.Label();
            this.lookupPesagem = new GRBase.components.LookupTextBox();
            this.lbAno = new System.Windows.Forms.Label();
            this.lbNomeDoProduto = new System.Windows.Forms.Label();
            this.lbOrigem = new System.Windows.Forms.Label();
            this.lookupItemDeEstoque = new GRBase.components.LookupTextBox();
            this.lbProduto = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lookupTabelaDeClassificacao = new GRBase.components.LookupTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lookupLocalDeArmazenagem = new GRBase.components.LookupTextBox();
            this.panelDataDaEntrada = new System.Windows.Forms.FlowLayoutPanel();
            this.lbHoraDaEntrada = new System.Windows.Forms.Label();
            this.tbHoraDaEntrada = new System.Windows.Forms.TextBox();
            this.lbLavoura = new System.Windows.Forms.Label();
            this.lbProcedencia = new System.Windows.Forms.Label();
            this.lookupLavoura = new GRBase.components.LookupTextBox();
            this.cbTipoDeOrigem = new System.Windows.Forms.ComboBox();
            this.gridClassificacao = new System.Windows.Forms.DataGridView();
            this.NomeDoParametro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercentagemObservada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descontosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelClassificacao = new System.Windows.Forms.Panel();
            this.layoutLinks = new System.Windows.Forms.FlowLayoutPanel();
            this.lbClassificação = new System.Windows.Forms.Label();
            this.lbPMS = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btIncluirLote)).BeginInit();
            this.panelExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelBranco.SuspendLayout();
            this.panelDuasColunas.SuspendLayout();
            this.panelDireito.SuspendLayout();
            this.panelPesoBruto.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelTara.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnDescartes.SuspendLayout();
            this.panelEsquerdo.SuspendLayout();
            this.panelPMS.SuspendLayout();
            this.panelSegregacaoSojaIntacta.SuspendLayout();
            this.panelLote.SuspendLayout();
            this.panelDocumentos.SuspendLayout();
            this.panelAnoSafra.SuspendLayout();
            this.panelDataDaEntrada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridClassificacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.descontosBindingSource)).BeginInit();
            this.panelClassificacao.SuspendLayout();
            this.layoutLinks.SuspendLayout();
            this.SuspendLayout();
            // 
            // lkImportarDeterminacaoDeUmidade
            // 
            this.lkImportarDeterminacaoDeUmidade.AutoSize = true;
            this.lkImportarDeterminacaoDeUmidade.BackColor = System.Drawing.Color.Transparent;
            this.lkImportarDeterminacaoDeUmidade.Location = new System.Drawing.Point(3, 0);
            this.lkImportarDeterminacaoDeUmidade.Name = "lkImportarDeterminacaoDeUmidade";
            this.lkImportarDeterminacaoDeUmidade.Size = new System.Drawing.Size(49, 13);
            this.lkImportarDeterminacaoDeUmidade.TabIndex = 0;
            this.lkImportarDeterminacaoDeUmidade.TabStop = true;
            this.lkImportarDeterminacaoDeUmidade.Text = "Importar";
            this.tooltip.SetToolTip(this.lkImportarDeterminacaoDeUmidade, "Importar determinação de umidade");
            this.lkImportarDeterminacaoDeUmidade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkImportarDeterminacaoDeUmidade_LinkClicked);
            // 
            // lkDesvincularDeterminacaoDeUmidade
            // 
            this.lkDesvincularDeterminacaoDeUmidade.AutoSize = true;
            this.lkDesvincularDeterminacaoDeUmidade.BackColor = System.Drawing.Color.Transparent;
            this.lkDesvincularDeterminacaoDeUmidade.Location = new System.Drawing.Point(58, 0);
            this.lkDesvincularDeterminacaoDeUmidade.Name = "lkDesvincularDeterminacaoDeUmidade";
            this.lkDesvincularDeterminacaoDeUmidade.Size = new System.Drawing.Size(62, 13);
            this.lkDesvincularDeterminacaoDeUmidade.TabIndex = 1;
            this.lkDesvincularDeterminacaoDeUmidade.TabStop = true;
            this.lkDesvincularDeterminacaoDeUmidade.Text = "Desvincular";
            this.tooltip.SetToolTip(this.lkDesvincularDeterminacaoDeUmidade, "Desvincular determinação de umidade");
            this.lkDesvincularDeterminacaoDeUmidade.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkDesvincularDeterminacaoDeUmidade_LinkClicked);
            // 
            // lkRecalcularDescontos
            // 
            this.lkRecalcularDescontos.AutoSize = true;
            this.lkRecalcularDescontos.BackColor = System.Drawing.Color.Transparent;
            this.lkRecalcularDescontos.Location = new System.Drawing.Point(126, 0);
            this.lkRecalcularDescontos.Name = "lkRecalcularDescontos";
            this.lkRecalcularDescontos.Size = new System.Drawing.Size(56, 13);
            this.lkRecalcularDescontos.TabIndex = 2;
            this.lkRecalcularDescontos.TabStop = true;
            this.lkRecalcularDescontos.Text = "Recalcular";
            this.tooltip.SetToolTip(this.lkRecalcularDescontos, "Recalcular os descontos");
            this.lkRecalcularDescontos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkRecalcularDescontos_LinkClicked);
            // 
            // btSelecionarLote
            // 
            this.btSelecionarLote.AutoSize = true;
            this.btSelecionarLote.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSelecionarLote.Location = new System.Drawing.Point(379, 2);
            this.btSelecionarLote.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btSelecionarLote.Name = "btSelecionarLote";
            this.btSelecionarLote.Size = new System.Drawing.Size(29, 23);
            this.btSelecionarLote.TabIndex = 39;
            this.btSelecionarLote.Text = "...";
            this.tooltip.SetToolTip(this.btSelecionarLote, "Selecionar");
            this.btSelecionarLote.UseVisualStyleBackColor = true;
            this.btSelecionarLote.Click += new System.EventHandler(this.btSelecionarLote_Click);
            // 
            // btSelecionarCentroDeCustos
            // 
            this.btSelecionarCentroDeCustos.FlatAppearance.BorderSize = 0;
            this.btSelecionarCentroDeCustos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarCentroDeCustos.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarCentroDeCustos.Image")));
            this.btSelecionarCentroDeCustos.Location = new System.Drawing.Point(304, 5);
            this.btSelecionarCentroDeCustos.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarCentroDeCustos.Name = "btSelecionarCentroDeCustos";
            this.btSelecionarCentroDeCustos.Size = new System.Drawing.Size(17, 17);
            this.btSelecionarCentroDeCustos.TabIndex = 1;
            this.tooltip.SetToolTip(this.btSelecionarCentroDeCustos, "Selecionar centro de custos");
            this.btSelecionarCentroDeCustos.UseVisualStyleBackColor = true;
            this.btSelecionarCentroDeCustos.Click += new System.EventHandler(this.btSelecionarCentroDeCustos_Click);
            // 
            // btLimparCentroDeCustos
            // 
            this.btLimparCentroDeCustos.FlatAppearance.BorderSize = 0;
            this.btLimparCentroDeCustos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparCentroDeCustos.Image = ((System.Drawing.Image)(resources.GetObject("btLimparCentroDeCustos.Image")));
            this.btLimparCentroDeCustos.Location = new System.Drawing.Point(324, 5);
            this.btLimparCentroDeCustos.Name = "btLimparCentroDeCustos";
            this.btLimparCentroDeCustos.Size = new System.Drawing.Size(17, 17);
            this.btLimparCentroDeCustos.TabIndex = 27;
            this.btLimparCentroDeCustos.TabStop = false;
            this.tooltip.SetToolTip(this.btLimparCentroDeCustos, "Limpar");
            this.btLimparCentroDeCustos.UseVisualStyleBackColor = true;
            this.btLimparCentroDeCustos.Click += new System.EventHandler(this.btLimparCentroDeCustos_Click);
            // 
            // btSelecionarContaFrete
            // 
            this.btSelecionarContaFrete.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaFrete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaFrete.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaFrete.Image")));
            this.btSelecionarContaFrete.Location = new System.Drawing.Point(303, 5);
            this.btSelecionarContaFrete.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarContaFrete.Name = "btSelecionarContaFrete";
            this.btSelecionarContaFrete.Size = new System.Drawing.Size(17, 17);
            this.btSelecionarContaFrete.TabIndex = 1;
            this.tooltip.SetToolTip(this.btSelecionarContaFrete, "Selecionar conta");
            this.btSelecionarContaFrete.UseVisualStyleBackColor = true;
            this.btSelecionarContaFrete.Click += new System.EventHandler(this.btSelecionarContaFrete_Click);
            // 
            // btCapturarTaraOrigem
            // 
            this.btCapturarTaraOrigem.FlatAppearance.BorderSize = 0;
            this.btCapturarTaraOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCapturarTaraOrigem.Image = global::FensaFen.Properties.Resources.lorry_go;
            this.btCapturarTaraOrigem.Location = new System.Drawing.Point(122, 4);
            this.btCapturarTaraOrigem.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.btCapturarTaraOrigem.Name = "btCapturarTaraOrigem";
            this.btCapturarTaraOrigem.Size = new System.Drawing.Size(18, 18);
            this.btCapturarTaraOrigem.TabIndex = 1;
            this.tooltip.SetToolTip(this.btCapturarTaraOrigem, "Ler balança");
            this.btCapturarTaraOrigem.UseVisualStyleBackColor = true;
            this.btCapturarTaraOrigem.Visible = false;
            // 
            // btCapturarPesoBrutoOrigem
            // 
            this.btCapturarPesoBrutoOrigem.FlatAppearance.BorderSize = 0;
            this.btCapturarPesoBrutoOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCapturarPesoBrutoOrigem.Image = global::FensaFen.Properties.Resources.lorry_go;
            this.btCapturarPesoBrutoOrigem.Location = new System.Drawing.Point(122, 4);
            this.btCapturarPesoBrutoOrigem.Margin = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.btCapturarPesoBrutoOrigem.Name = "btCapturarPesoBrutoOrigem";
            this.btCapturarPesoBrutoOrigem.Size = new System.Drawing.Size(18, 18);
            this.btCapturarPesoBrutoOrigem.TabIndex = 1;
            this.tooltip.SetToolTip(this.btCapturarPesoBrutoOrigem, "Ler balança");
            this.btCapturarPesoBrutoOrigem.UseVisualStyleBackColor = true;
            this.btCapturarPesoBrutoOrigem.Visible = false;
            // 
            // btIncluirLote
            // 
            this.btIncluirLote.BackColor = System.Drawing.SystemColors.Control;
            this.btIncluirLote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btIncluirLote.Image = global::FensaFen.Properties.Resources.add_18;
            this.btIncluirLote.Location = new System.Drawing.Point(359, 5);
            this.btIncluirLote.Margin = new System.Windows.Forms.Padding(0);
            this.btIncluirLote.Name = "btIncluirLote";
            this.btIncluirLote.Padding = new System.Windows.Forms.Padding(1);
            this.btIncluirLote.Size = new System.Drawing.Size(16, 16);
            this.btIncluirLote.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btIncluirLote.TabIndex = 31;
            this.btIncluirLote.TabStop = false;
            this.tooltip.SetToolTip(this.btIncluirLote, "Incluir lote");
            this.btIncluirLote.Click += new System.EventHandler(this.btIncluirLote_Click);
            // 
            // btAtribuirHoraDaEntrada
            // 
            this.btAtribuirHoraDaEntrada.BackColor = System.Drawing.Color.Transparent;
            this.btAtribuirHoraDaEntrada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtribuirHoraDaEntrada.FlatAppearance.BorderSize = 0;
            this.btAtribuirHoraDaEntrada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtribuirHoraDaEntrada.Image = ((System.Drawing.Image)(resources.GetObject("btAtribuirHoraDaEntrada.Image")));
            this.btAtribuirHoraDaEntrada.Location = new System.Drawing.Point(343, 5);
            this.btAtribuirHoraDaEntrada.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.btAtribuirHoraDaEntrada.Name = "btAtribuirHoraDaEntrada";
            this.btAtribuirHoraDaEntrada.Size = new System.Drawing.Size(16, 16);
            this.btAtribuirHoraDaEntrada.TabIndex = 2;
            this.btAtribuirHoraDaEntrada.TabStop = false;
            this.tooltip.SetToolTip(this.btAtribuirHoraDaEntrada, "Atribuir hora atual");
            this.btAtribuirHoraDaEntrada.UseVisualStyleBackColor = false;
            this.btAtribuirHoraDaEntrada.Click += new System.EventHandler(this.btAtribuirHoraDaEntrada_Click);
            // 
            // tbObservacao
            // 
            this.panelDireito.SetColumnSpan(this.tbObservacao, 2);
            this.tbObservacao.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbObservacao.Location = new System.Drawing.Point(0, 640);
            this.tbObservacao.Margin = new System.Windows.Forms.Padding(0);
            this.tbObservacao.Multiline = true;
            this.tbObservacao.Name = "tbObservacao";
            this.tbObservacao.Size = new System.Drawing.Size(444, 69);
            this.tbObservacao.TabIndex = 31;
            // 
            // btCancelar
            // 
            this.btCancelar.AutoSize = true;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancelar.Location = new System.Drawing.Point(919, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btSalvar
            // 
            this.btSalvar.AutoSize = true;
            this.btSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSalvar.Location = new System.Drawing.Point(721, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // cbSafra
            // 
            this.cbSafra.DisplayMember = "Safra";
            this.cbSafra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSafra.FormattingEnabled = true;
            this.cbSafra.Location = new System.Drawing.Point(113, 3);
            this.cbSafra.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cbSafra.Name = "cbSafra";
            this.cbSafra.Size = new System.Drawing.Size(92, 21);
            this.cbSafra.TabIndex = 2;
            this.cbSafra.ValueMember = "Safra";
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn14
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn14.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn14.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn14.Name = "codigoDoTalhaoDataGridViewTextBoxColumn14";
            this.codigoDoTalhaoDataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn17
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn17.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn17.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn17.Name = "nomeDaVariedadeDataGridViewTextBoxColumn17";
            this.nomeDaVariedadeDataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn17
            // 
            this.areaDataGridViewTextBoxColumn17.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn17.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn17.Name = "areaDataGridViewTextBoxColumn17";
            this.areaDataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn13
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn13.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn13.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn13.Name = "codigoDoTalhaoDataGridViewTextBoxColumn13";
            this.codigoDoTalhaoDataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn16
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn16.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn16.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn16.Name = "nomeDaVariedadeDataGridViewTextBoxColumn16";
            this.nomeDaVariedadeDataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn16
            // 
            this.areaDataGridViewTextBoxColumn16.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn16.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn16.Name = "areaDataGridViewTextBoxColumn16";
            this.areaDataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn12
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn12.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn12.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn12.Name = "codigoDoTalhaoDataGridViewTextBoxColumn12";
            this.codigoDoTalhaoDataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn15
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn15.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn15.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn15.Name = "nomeDaVariedadeDataGridViewTextBoxColumn15";
            this.nomeDaVariedadeDataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn15
            // 
            this.areaDataGridViewTextBoxColumn15.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn15.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn15.Name = "areaDataGridViewTextBoxColumn15";
            this.areaDataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn11
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn11.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn11.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn11.Name = "codigoDoTalhaoDataGridViewTextBoxColumn11";
            this.codigoDoTalhaoDataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn14
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn14.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn14.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn14.Name = "nomeDaVariedadeDataGridViewTextBoxColumn14";
            this.nomeDaVariedadeDataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn14
            // 
            this.areaDataGridViewTextBoxColumn14.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn14.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn14.Name = "areaDataGridViewTextBoxColumn14";
            this.areaDataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn10
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn10.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn10.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn10.Name = "codigoDoTalhaoDataGridViewTextBoxColumn10";
            this.codigoDoTalhaoDataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn13
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn13.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn13.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn13.Name = "nomeDaVariedadeDataGridViewTextBoxColumn13";
            this.nomeDaVariedadeDataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn13
            // 
            this.areaDataGridViewTextBoxColumn13.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn13.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn13.Name = "areaDataGridViewTextBoxColumn13";
            this.areaDataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn9
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn9.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn9.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn9.Name = "codigoDoTalhaoDataGridViewTextBoxColumn9";
            this.codigoDoTalhaoDataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn12
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn12.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn12.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn12.Name = "nomeDaVariedadeDataGridViewTextBoxColumn12";
            this.nomeDaVariedadeDataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn12
            // 
            this.areaDataGridViewTextBoxColumn12.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn12.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn12.Name = "areaDataGridViewTextBoxColumn12";
            this.areaDataGridViewTextBoxColumn12.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn8
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn8.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn8.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn8.Name = "codigoDoTalhaoDataGridViewTextBoxColumn8";
            this.codigoDoTalhaoDataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn11
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn11.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn11.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn11.Name = "nomeDaVariedadeDataGridViewTextBoxColumn11";
            this.nomeDaVariedadeDataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn11
            // 
            this.areaDataGridViewTextBoxColumn11.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn11.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn11.Name = "areaDataGridViewTextBoxColumn11";
            this.areaDataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn7
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn7.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn7.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn7.Name = "codigoDoTalhaoDataGridViewTextBoxColumn7";
            this.codigoDoTalhaoDataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn10
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn10.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn10.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn10.Name = "nomeDaVariedadeDataGridViewTextBoxColumn10";
            this.nomeDaVariedadeDataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn10
            // 
            this.areaDataGridViewTextBoxColumn10.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn10.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn10.Name = "areaDataGridViewTextBoxColumn10";
            this.areaDataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn6
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn6.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn6.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn6.Name = "codigoDoTalhaoDataGridViewTextBoxColumn6";
            this.codigoDoTalhaoDataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn9
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn9.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn9.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn9.Name = "nomeDaVariedadeDataGridViewTextBoxColumn9";
            this.nomeDaVariedadeDataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn9
            // 
            this.areaDataGridViewTextBoxColumn9.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn9.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn9.Name = "areaDataGridViewTextBoxColumn9";
            this.areaDataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn5
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn5.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn5.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn5.Name = "codigoDoTalhaoDataGridViewTextBoxColumn5";
            this.codigoDoTalhaoDataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn8
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn8.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn8.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn8.Name = "nomeDaVariedadeDataGridViewTextBoxColumn8";
            this.nomeDaVariedadeDataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn8
            // 
            this.areaDataGridViewTextBoxColumn8.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn8.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn8.Name = "areaDataGridViewTextBoxColumn8";
            this.areaDataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn4
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn4.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn4.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn4.Name = "codigoDoTalhaoDataGridViewTextBoxColumn4";
            this.codigoDoTalhaoDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn7
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn7.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn7.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn7.Name = "nomeDaVariedadeDataGridViewTextBoxColumn7";
            this.nomeDaVariedadeDataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn7
            // 
            this.areaDataGridViewTextBoxColumn7.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn7.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn7.Name = "areaDataGridViewTextBoxColumn7";
            this.areaDataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn3
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn3.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn3.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn3.Name = "codigoDoTalhaoDataGridViewTextBoxColumn3";
            this.codigoDoTalhaoDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn6
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn6.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn6.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn6.Name = "nomeDaVariedadeDataGridViewTextBoxColumn6";
            this.nomeDaVariedadeDataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn6
            // 
            this.areaDataGridViewTextBoxColumn6.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn6.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn6.Name = "areaDataGridViewTextBoxColumn6";
            this.areaDataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn2
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn2.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn2.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn2.Name = "codigoDoTalhaoDataGridViewTextBoxColumn2";
            this.codigoDoTalhaoDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn5
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn5.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn5.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn5.Name = "nomeDaVariedadeDataGridViewTextBoxColumn5";
            this.nomeDaVariedadeDataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn5
            // 
            this.areaDataGridViewTextBoxColumn5.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn5.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn5.Name = "areaDataGridViewTextBoxColumn5";
            this.areaDataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn1
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn1.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn1.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn1.Name = "codigoDoTalhaoDataGridViewTextBoxColumn1";
            this.codigoDoTalhaoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn4
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn4.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn4.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn4.Name = "nomeDaVariedadeDataGridViewTextBoxColumn4";
            this.nomeDaVariedadeDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn4
            // 
            this.areaDataGridViewTextBoxColumn4.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn4.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn4.Name = "areaDataGridViewTextBoxColumn4";
            this.areaDataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // codigoDoTalhaoDataGridViewTextBoxColumn
            // 
            this.codigoDoTalhaoDataGridViewTextBoxColumn.DataPropertyName = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn.HeaderText = "CodigoDoTalhao";
            this.codigoDoTalhaoDataGridViewTextBoxColumn.Name = "codigoDoTalhaoDataGridViewTextBoxColumn";
            this.codigoDoTalhaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn3
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn3.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn3.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn3.Name = "nomeDaVariedadeDataGridViewTextBoxColumn3";
            this.nomeDaVariedadeDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn3
            // 
            this.areaDataGridViewTextBoxColumn3.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn3.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn3.Name = "areaDataGridViewTextBoxColumn3";
            this.areaDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // idOrdemDeServicoDataGridViewTextBoxColumn2
            // 
            this.idOrdemDeServicoDataGridViewTextBoxColumn2.DataPropertyName = "IdOrdemDeServico";
            this.idOrdemDeServicoDataGridViewTextBoxColumn2.HeaderText = "IdOrdemDeServico";
            this.idOrdemDeServicoDataGridViewTextBoxColumn2.Name = "idOrdemDeServicoDataGridViewTextBoxColumn2";
            this.idOrdemDeServicoDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // idLavouraDataGridViewTextBoxColumn2
            // 
            this.idLavouraDataGridViewTextBoxColumn2.DataPropertyName = "IdLavoura";
            this.idLavouraDataGridViewTextBoxColumn2.HeaderText = "IdLavoura";
            this.idLavouraDataGridViewTextBoxColumn2.Name = "idLavouraDataGridViewTextBoxColumn2";
            this.idLavouraDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // idEmpresaDataGridViewTextBoxColumn2
            // 
            this.idEmpresaDataGridViewTextBoxColumn2.DataPropertyName = "IdEmpresa";
            this.idEmpresaDataGridViewTextBoxColumn2.HeaderText = "IdEmpresa";
            this.idEmpresaDataGridViewTextBoxColumn2.Name = "idEmpresaDataGridViewTextBoxColumn2";
            this.idEmpresaDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // selectedDataGridViewCheckBoxColumn2
            // 
            this.selectedDataGridViewCheckBoxColumn2.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn2.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn2.Name = "selectedDataGridViewCheckBoxColumn2";
            this.selectedDataGridViewCheckBoxColumn2.ReadOnly = true;
            // 
            // dataPlanejadoDataGridViewTextBoxColumn2
            // 
            this.dataPlanejadoDataGridViewTextBoxColumn2.DataPropertyName = "DataPlanejado";
            this.dataPlanejadoDataGridViewTextBoxColumn2.HeaderText = "DataPlanejado";
            this.dataPlanejadoDataGridViewTextBoxColumn2.Name = "dataPlanejadoDataGridViewTextBoxColumn2";
            this.dataPlanejadoDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataOrdemDataGridViewTextBoxColumn2
            // 
            this.dataOrdemDataGridViewTextBoxColumn2.DataPropertyName = "DataOrdem";
            this.dataOrdemDataGridViewTextBoxColumn2.HeaderText = "DataOrdem";
            this.dataOrdemDataGridViewTextBoxColumn2.Name = "dataOrdemDataGridViewTextBoxColumn2";
            this.dataOrdemDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // sequenciaDataGridViewTextBoxColumn2
            // 
            this.sequenciaDataGridViewTextBoxColumn2.DataPropertyName = "Sequencia";
            this.sequenciaDataGridViewTextBoxColumn2.HeaderText = "Sequencia";
            this.sequenciaDataGridViewTextBoxColumn2.Name = "sequenciaDataGridViewTextBoxColumn2";
            this.sequenciaDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // idTalhaoDataGridViewTextBoxColumn2
            // 
            this.idTalhaoDataGridViewTextBoxColumn2.DataPropertyName = "IdTalhao";
            this.idTalhaoDataGridViewTextBoxColumn2.HeaderText = "IdTalhao";
            this.idTalhaoDataGridViewTextBoxColumn2.Name = "idTalhaoDataGridViewTextBoxColumn2";
            this.idTalhaoDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // nomeDoTalhaoDataGridViewTextBoxColumn2
            // 
            this.nomeDoTalhaoDataGridViewTextBoxColumn2.DataPropertyName = "NomeDoTalhao";
            this.nomeDoTalhaoDataGridViewTextBoxColumn2.HeaderText = "NomeDoTalhao";
            this.nomeDoTalhaoDataGridViewTextBoxColumn2.Name = "nomeDoTalhaoDataGridViewTextBoxColumn2";
            this.nomeDoTalhaoDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // idVariedadeDataGridViewTextBoxColumn2
            // 
            this.idVariedadeDataGridViewTextBoxColumn2.DataPropertyName = "IdVariedade";
            this.idVariedadeDataGridViewTextBoxColumn2.HeaderText = "IdVariedade";
            this.idVariedadeDataGridViewTextBoxColumn2.Name = "idVariedadeDataGridViewTextBoxColumn2";
            this.idVariedadeDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn2
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn2.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn2.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn2.Name = "nomeDaVariedadeDataGridViewTextBoxColumn2";
            this.nomeDaVariedadeDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // areaMaximaDataGridViewTextBoxColumn2
            // 
            this.areaMaximaDataGridViewTextBoxColumn2.DataPropertyName = "AreaMaxima";
            this.areaMaximaDataGridViewTextBoxColumn2.HeaderText = "AreaMaxima";
            this.areaMaximaDataGridViewTextBoxColumn2.Name = "areaMaximaDataGridViewTextBoxColumn2";
            this.areaMaximaDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn2
            // 
            this.areaDataGridViewTextBoxColumn2.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn2.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn2.Name = "areaDataGridViewTextBoxColumn2";
            this.areaDataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // isSummaryDataGridViewCheckBoxColumn2
            // 
            this.isSummaryDataGridViewCheckBoxColumn2.DataPropertyName = "IsSummary";
            this.isSummaryDataGridViewCheckBoxColumn2.HeaderText = "IsSummary";
            this.isSummaryDataGridViewCheckBoxColumn2.Name = "isSummaryDataGridViewCheckBoxColumn2";
            this.isSummaryDataGridViewCheckBoxColumn2.ReadOnly = true;
            // 
            // idOrdemDeServicoDataGridViewTextBoxColumn1
            // 
            this.idOrdemDeServicoDataGridViewTextBoxColumn1.DataPropertyName = "IdOrdemDeServico";
            this.idOrdemDeServicoDataGridViewTextBoxColumn1.HeaderText = "IdOrdemDeServico";
            this.idOrdemDeServicoDataGridViewTextBoxColumn1.Name = "idOrdemDeServicoDataGridViewTextBoxColumn1";
            this.idOrdemDeServicoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // idLavouraDataGridViewTextBoxColumn1
            // 
            this.idLavouraDataGridViewTextBoxColumn1.DataPropertyName = "IdLavoura";
            this.idLavouraDataGridViewTextBoxColumn1.HeaderText = "IdLavoura";
            this.idLavouraDataGridViewTextBoxColumn1.Name = "idLavouraDataGridViewTextBoxColumn1";
            this.idLavouraDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // idEmpresaDataGridViewTextBoxColumn1
            // 
            this.idEmpresaDataGridViewTextBoxColumn1.DataPropertyName = "IdEmpresa";
            this.idEmpresaDataGridViewTextBoxColumn1.HeaderText = "IdEmpresa";
            this.idEmpresaDataGridViewTextBoxColumn1.Name = "idEmpresaDataGridViewTextBoxColumn1";
            this.idEmpresaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // selectedDataGridViewCheckBoxColumn1
            // 
            this.selectedDataGridViewCheckBoxColumn1.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn1.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn1.Name = "selectedDataGridViewCheckBoxColumn1";
            this.selectedDataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // dataPlanejadoDataGridViewTextBoxColumn1
            // 
            this.dataPlanejadoDataGridViewTextBoxColumn1.DataPropertyName = "DataPlanejado";
            this.dataPlanejadoDataGridViewTextBoxColumn1.HeaderText = "DataPlanejado";
            this.dataPlanejadoDataGridViewTextBoxColumn1.Name = "dataPlanejadoDataGridViewTextBoxColumn1";
            this.dataPlanejadoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataOrdemDataGridViewTextBoxColumn1
            // 
            this.dataOrdemDataGridViewTextBoxColumn1.DataPropertyName = "DataOrdem";
            this.dataOrdemDataGridViewTextBoxColumn1.HeaderText = "DataOrdem";
            this.dataOrdemDataGridViewTextBoxColumn1.Name = "dataOrdemDataGridViewTextBoxColumn1";
            this.dataOrdemDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // sequenciaDataGridViewTextBoxColumn1
            // 
            this.sequenciaDataGridViewTextBoxColumn1.DataPropertyName = "Sequencia";
            this.sequenciaDataGridViewTextBoxColumn1.HeaderText = "Sequencia";
            this.sequenciaDataGridViewTextBoxColumn1.Name = "sequenciaDataGridViewTextBoxColumn1";
            this.sequenciaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // idTalhaoDataGridViewTextBoxColumn1
            // 
            this.idTalhaoDataGridViewTextBoxColumn1.DataPropertyName = "IdTalhao";
            this.idTalhaoDataGridViewTextBoxColumn1.HeaderText = "IdTalhao";
            this.idTalhaoDataGridViewTextBoxColumn1.Name = "idTalhaoDataGridViewTextBoxColumn1";
            this.idTalhaoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // nomeDoTalhaoDataGridViewTextBoxColumn1
            // 
            this.nomeDoTalhaoDataGridViewTextBoxColumn1.DataPropertyName = "NomeDoTalhao";
            this.nomeDoTalhaoDataGridViewTextBoxColumn1.HeaderText = "NomeDoTalhao";
            this.nomeDoTalhaoDataGridViewTextBoxColumn1.Name = "nomeDoTalhaoDataGridViewTextBoxColumn1";
            this.nomeDoTalhaoDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // idVariedadeDataGridViewTextBoxColumn1
            // 
            this.idVariedadeDataGridViewTextBoxColumn1.DataPropertyName = "IdVariedade";
            this.idVariedadeDataGridViewTextBoxColumn1.HeaderText = "IdVariedade";
            this.idVariedadeDataGridViewTextBoxColumn1.Name = "idVariedadeDataGridViewTextBoxColumn1";
            this.idVariedadeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn1
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn1.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn1.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn1.Name = "nomeDaVariedadeDataGridViewTextBoxColumn1";
            this.nomeDaVariedadeDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // areaMaximaDataGridViewTextBoxColumn1
            // 
            this.areaMaximaDataGridViewTextBoxColumn1.DataPropertyName = "AreaMaxima";
            this.areaMaximaDataGridViewTextBoxColumn1.HeaderText = "AreaMaxima";
            this.areaMaximaDataGridViewTextBoxColumn1.Name = "areaMaximaDataGridViewTextBoxColumn1";
            this.areaMaximaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn1
            // 
            this.areaDataGridViewTextBoxColumn1.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn1.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn1.Name = "areaDataGridViewTextBoxColumn1";
            this.areaDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // isSummaryDataGridViewCheckBoxColumn1
            // 
            this.isSummaryDataGridViewCheckBoxColumn1.DataPropertyName = "IsSummary";
            this.isSummaryDataGridViewCheckBoxColumn1.HeaderText = "IsSummary";
            this.isSummaryDataGridViewCheckBoxColumn1.Name = "isSummaryDataGridViewCheckBoxColumn1";
            this.isSummaryDataGridViewCheckBoxColumn1.ReadOnly = true;
            // 
            // idOrdemDeServicoDataGridViewTextBoxColumn
            // 
            this.idOrdemDeServicoDataGridViewTextBoxColumn.DataPropertyName = "IdOrdemDeServico";
            this.idOrdemDeServicoDataGridViewTextBoxColumn.HeaderText = "IdOrdemDeServico";
            this.idOrdemDeServicoDataGridViewTextBoxColumn.Name = "idOrdemDeServicoDataGridViewTextBoxColumn";
            this.idOrdemDeServicoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idLavouraDataGridViewTextBoxColumn
            // 
            this.idLavouraDataGridViewTextBoxColumn.DataPropertyName = "IdLavoura";
            this.idLavouraDataGridViewTextBoxColumn.HeaderText = "IdLavoura";
            this.idLavouraDataGridViewTextBoxColumn.Name = "idLavouraDataGridViewTextBoxColumn";
            this.idLavouraDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idEmpresaDataGridViewTextBoxColumn
            // 
            this.idEmpresaDataGridViewTextBoxColumn.DataPropertyName = "IdEmpresa";
            this.idEmpresaDataGridViewTextBoxColumn.HeaderText = "IdEmpresa";
            this.idEmpresaDataGridViewTextBoxColumn.Name = "idEmpresaDataGridViewTextBoxColumn";
            this.idEmpresaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // selectedDataGridViewCheckBoxColumn
            // 
            this.selectedDataGridViewCheckBoxColumn.DataPropertyName = "Selected";
            this.selectedDataGridViewCheckBoxColumn.HeaderText = "Selected";
            this.selectedDataGridViewCheckBoxColumn.Name = "selectedDataGridViewCheckBoxColumn";
            this.selectedDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // dataPlanejadoDataGridViewTextBoxColumn
            // 
            this.dataPlanejadoDataGridViewTextBoxColumn.DataPropertyName = "DataPlanejado";
            this.dataPlanejadoDataGridViewTextBoxColumn.HeaderText = "DataPlanejado";
            this.dataPlanejadoDataGridViewTextBoxColumn.Name = "dataPlanejadoDataGridViewTextBoxColumn";
            this.dataPlanejadoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataOrdemDataGridViewTextBoxColumn
            // 
            this.dataOrdemDataGridViewTextBoxColumn.DataPropertyName = "DataOrdem";
            this.dataOrdemDataGridViewTextBoxColumn.HeaderText = "DataOrdem";
            this.dataOrdemDataGridViewTextBoxColumn.Name = "dataOrdemDataGridViewTextBoxColumn";
            this.dataOrdemDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sequenciaDataGridViewTextBoxColumn
            // 
            this.sequenciaDataGridViewTextBoxColumn.DataPropertyName = "Sequencia";
            this.sequenciaDataGridViewTextBoxColumn.HeaderText = "Sequencia";
            this.sequenciaDataGridViewTextBoxColumn.Name = "sequenciaDataGridViewTextBoxColumn";
            this.sequenciaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idTalhaoDataGridViewTextBoxColumn
            // 
            this.idTalhaoDataGridViewTextBoxColumn.DataPropertyName = "IdTalhao";
            this.idTalhaoDataGridViewTextBoxColumn.HeaderText = "IdTalhao";
            this.idTalhaoDataGridViewTextBoxColumn.Name = "idTalhaoDataGridViewTextBoxColumn";
            this.idTalhaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeDoTalhaoDataGridViewTextBoxColumn
            // 
            this.nomeDoTalhaoDataGridViewTextBoxColumn.DataPropertyName = "NomeDoTalhao";
            this.nomeDoTalhaoDataGridViewTextBoxColumn.HeaderText = "NomeDoTalhao";
            this.nomeDoTalhaoDataGridViewTextBoxColumn.Name = "nomeDoTalhaoDataGridViewTextBoxColumn";
            this.nomeDoTalhaoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // idVariedadeDataGridViewTextBoxColumn
            // 
            this.idVariedadeDataGridViewTextBoxColumn.DataPropertyName = "IdVariedade";
            this.idVariedadeDataGridViewTextBoxColumn.HeaderText = "IdVariedade";
            this.idVariedadeDataGridViewTextBoxColumn.Name = "idVariedadeDataGridViewTextBoxColumn";
            this.idVariedadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nomeDaVariedadeDataGridViewTextBoxColumn
            // 
            this.nomeDaVariedadeDataGridViewTextBoxColumn.DataPropertyName = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn.HeaderText = "NomeDaVariedade";
            this.nomeDaVariedadeDataGridViewTextBoxColumn.Name = "nomeDaVariedadeDataGridViewTextBoxColumn";
            this.nomeDaVariedadeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // areaMaximaDataGridViewTextBoxColumn
            // 
            this.areaMaximaDataGridViewTextBoxColumn.DataPropertyName = "AreaMaxima";
            this.areaMaximaDataGridViewTextBoxColumn.HeaderText = "AreaMaxima";
            this.areaMaximaDataGridViewTextBoxColumn.Name = "areaMaximaDataGridViewTextBoxColumn";
            this.areaMaximaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // areaDataGridViewTextBoxColumn
            // 
            this.areaDataGridViewTextBoxColumn.DataPropertyName = "Area";
            this.areaDataGridViewTextBoxColumn.HeaderText = "Area";
            this.areaDataGridViewTextBoxColumn.Name = "areaDataGridViewTextBoxColumn";
            this.areaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isSummaryDataGridViewCheckBoxColumn
            // 
            this.isSummaryDataGridViewCheckBoxColumn.DataPropertyName = "IsSummary";
            this.isSummaryDataGridViewCheckBoxColumn.HeaderText = "IsSummary";
            this.isSummaryDataGridViewCheckBoxColumn.Name = "isSummaryDataGridViewCheckBoxColumn";
            this.isSummaryDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // tbDataDaEntrada
            // 
            this.tbDataDaEntrada.Location = new System.Drawing.Point(3, 3);
            this.tbDataDaEntrada.Name = "tbDataDaEntrada";
            this.tbDataDaEntrada.Size = new System.Drawing.Size(104, 21);
            this.tbDataDaEntrada.TabIndex = 0;
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelExterno.Controls.Add(this.panelBranco, 0, 0);
            this.panelExterno.Location = new System.Drawing.Point(0, 0);
            this.panelExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.Padding = new System.Windows.Forms.Padding(6);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.Size = new System.Drawing.Size(1006, 692);
            this.panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvarGerarPdf);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Controls.Add(this.btSalvarEmMemoria);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(6, 653);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(994, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // btSalvarGerarPdf
            // 
            this.btSalvarGerarPdf.AutoSize = true;
            this.btSalvarGerarPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSalvarGerarPdf.Location = new System.Drawing.Point(799, 10);
            this.btSalvarGerarPdf.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btSalvarGerarPdf.Name = "btSalvarGerarPdf";
            this.btSalvarGerarPdf.Size = new System.Drawing.Size(117, 23);
            this.btSalvarGerarPdf.TabIndex = 1;
            this.btSalvarGerarPdf.Text = "Salvar e Gerar Pdf...";
            this.btSalvarGerarPdf.UseVisualStyleBackColor = true;
            this.btSalvarGerarPdf.Click += new System.EventHandler(this.btSalvarGerarPdf_Click);
            // 
            // btSalvarEmMemoria
            // 
            this.btSalvarEmMemoria.AutoSize = true;
            this.btSalvarEmMemoria.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSalvarEmMemoria.Location = new System.Drawing.Point(643, 10);
            this.btSalvarEmMemoria.Margin = new System.Windows.Forms.Padding(3, 10, 0, 0);
            this.btSalvarEmMemoria.Name = "btSalvarEmMemoria";
            this.btSalvarEmMemoria.Size = new System.Drawing.Size(75, 23);
            this.btSalvarEmMemoria.TabIndex = 2;
            this.btSalvarEmMemoria.Text = "&Ok";
            this.btSalvarEmMemoria.UseVisualStyleBackColor = true;
            this.btSalvarEmMemoria.Click += new System.EventHandler(this.btSalvarEmMemoria_Click);
            // 
            // panelBranco
            // 
            this.panelBranco.AutoSize = true;
            this.panelBranco.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelBranco.BackColor = System.Drawing.Color.White;
            this.panelBranco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBranco.Controls.Add(this.panelDuasColunas);
            this.panelBranco.Location = new System.Drawing.Point(6, 6);
            this.panelBranco.Margin = new System.Windows.Forms.Padding(0);
            this.panelBranco.Name = "panelBranco";
            this.panelBranco.Padding = new System.Windows.Forms.Padding(10, 10, 10, 2);
            this.panelBranco.Size = new System.Drawing.Size(994, 647);
            this.panelBranco.TabIndex = 0;
            // 
            // panelDuasColunas
            // 
            this.panelDuasColunas.ColumnCount = 2;
            this.panelDuasColunas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelDuasColunas.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelDuasColunas.Controls.Add(this.panelDireito, 1, 0);
            this.panelDuasColunas.Controls.Add(this.panelEsquerdo, 0, 0);
            this.panelDuasColunas.Location = new System.Drawing.Point(10, 10);
            this.panelDuasColunas.Margin = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelDuasColunas.Name = "panelDuasColunas";
            this.panelDuasColunas.RowCount = 1;
            this.panelDuasColunas.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDuasColunas.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 700F));
            this.panelDuasColunas.Size = new System.Drawing.Size(972, 623);
            this.panelDuasColunas.TabIndex = 9;
            // 
            // panelDireito
            // 
            this.panelDireito.AutoSize = true;
            this.panelDireito.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDireito.ColumnCount = 2;
            this.panelDireito.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelDireito.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelDireito.Controls.Add(this.lbDescartes, 0, 4);
            this.panelDireito.Controls.Add(this.panelPesoBruto, 1, 3);
            this.panelDireito.Controls.Add(this.label28, 0, 20);
            this.panelDireito.Controls.Add(this.panel7, 1, 19);
            this.panelDireito.Controls.Add(this.lbPesoPorContentor, 0, 2);
            this.panelDireito.Controls.Add(this.lbNumeroDeContentores, 0, 1);
            this.panelDireito.Controls.Add(this.lookupMotorista, 1, 11);
            this.panelDireito.Controls.Add(this.tbNumeroDeContentores, 1, 1);
            this.panelDireito.Controls.Add(this.tbPesoPorContentor, 1, 2);
            this.panelDireito.Controls.Add(this.panel6, 1, 18);
            this.panelDireito.Controls.Add(this.tbObservacao, 0, 21);
            this.panelDireito.Controls.Add(this.label25, 0, 19);
            this.panelDireito.Controls.Add(this.label24, 0, 18);
            this.panelDireito.Controls.Add(this.panel5, 1, 17);
            this.panelDireito.Controls.Add(this.label22, 0, 17);
            this.panelDireito.Controls.Add(this.label16, 0, 16);
            this.panelDireito.Controls.Add(this.label13, 0, 15);
            this.panelDireito.Controls.Add(this.label12, 0, 14);
            this.panelDireito.Controls.Add(this.panel3, 1, 15);
            this.panelDireito.Controls.Add(this.tbNumeroDoConhecimento, 1, 13);
            this.panelDireito.Controls.Add(this.panelTara, 1, 5);
            this.panelDireito.Controls.Add(this.label3, 0, 0);
            this.panelDireito.Controls.Add(this.lbPesoLimpoESeco, 0, 8);
            this.panelDireito.Controls.Add(this.lbPesoDesconto, 0, 7);
            this.panelDireito.Controls.Add(this.lbPesoLiquido, 0, 6);
            this.panelDireito.Controls.Add(this.tbPesoLiquido, 1, 6);
            this.panelDireito.Controls.Add(this.tbPesoDesconto, 1, 7);
            this.panelDireito.Controls.Add(this.label7, 0, 9);
            this.panelDireito.Controls.Add(this.label5, 0, 12);
            this.panelDireito.Controls.Add(this.panel1, 1, 12);
            this.panelDireito.Controls.Add(this.label6, 0, 11);
            this.panelDireito.Controls.Add(this.tbPesoLimpoESeco, 1, 8);
            this.panelDireito.Controls.Add(this.label10, 0, 10);
            this.panelDireito.Controls.Add(this.lookupTransportadora, 1, 10);
            this.panelDireito.Controls.Add(this.label11, 0, 13);
            this.panelDireito.Controls.Add(this.panel4, 1, 16);
            this.panelDireito.Controls.Add(this.lbTara, 0, 5);
            this.panelDireito.Controls.Add(this.lbPesoBruto, 0, 3);
            this.panelDireito.Controls.Add(this.pnDescartes, 1, 4);
            this.panelDireito.Location = new System.Drawing.Point(524, 0);
            this.panelDireito.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.panelDireito.Name = "panelDireito";
            this.panelDireito.RowCount = 22;
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelDireito.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelDireito.Size = new System.Drawing.Size(448, 709);
            this.panelDireito.TabIndex = 0;
            // 
            // lbDescartes
            // 
            this.lbDescartes.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDescartes.AutoSize = true;
            this.lbDescartes.ForeColor = System.Drawing.Color.Black;
            this.lbDescartes.Location = new System.Drawing.Point(3, 126);
            this.lbDescartes.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.lbDescartes.Name = "lbDescartes";
            this.lbDescartes.Size = new System.Drawing.Size(59, 13);
            this.lbDescartes.TabIndex = 5;
            this.lbDescartes.Text = "Descartes:";
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.SystemColors.Control;
            this.panelDireito.SetColumnSpan(this.label28, 2);
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(0, 616);
            this.label28.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(448, 18);
            this.label28.TabIndex = 42;
            this.label28.Text = "Observações";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelPesoBruto
            // 
            this.panelPesoBruto.AutoSize = true;
            this.panelPesoBruto.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelPesoBruto.Controls.Add(this.tbPesoBruto);
            this.panelPesoBruto.Controls.Add(this.btCapturarPesoBrutoOrigem);
            this.panelPesoBruto.Location = new System.Drawing.Point(103, 81);
            this.panelPesoBruto.Margin = new System.Windows.Forms.Padding(0);
            this.panelPesoBruto.Name = "panelPesoBruto";
            this.panelPesoBruto.Size = new System.Drawing.Size(140, 27);
            this.panelPesoBruto.TabIndex = 5;
            // 
            // tbPesoBruto
            // 
            this.tbPesoBruto.AllowedDecimalPlaces = 0;
            this.tbPesoBruto.AllowGroupSeparator = true;
            this.tbPesoBruto.AllowNegative = false;
            this.tbPesoBruto.AllowSpace = false;
            this.tbPesoBruto.CustomFormat = "";
            this.tbPesoBruto.Location = new System.Drawing.Point(3, 3);
            this.tbPesoBruto.Name = "tbPesoBruto";
            this.tbPesoBruto.Size = new System.Drawing.Size(116, 21);
            this.tbPesoBruto.TabIndex = 0;
            this.tbPesoBruto.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tbCentroDeCustos);
            this.panel7.Controls.Add(this.btSelecionarCentroDeCustos);
            this.panel7.Controls.Add(this.btLimparCentroDeCustos);
            this.panel7.Location = new System.Drawing.Point(103, 569);
            this.panel7.Margin = new System.Windows.Forms.Padding(0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(345, 27);
            this.panel7.TabIndex = 41;
            // 
            // tbCentroDeCustos
            // 
            this.tbCentroDeCustos.Enabled = false;
            this.tbCentroDeCustos.Location = new System.Drawing.Point(4, 3);
            this.tbCentroDeCustos.Name = "tbCentroDeCustos";
            this.tbCentroDeCustos.ReadOnly = true;
            this.tbCentroDeCustos.Size = new System.Drawing.Size(297, 21);
            this.tbCentroDeCustos.TabIndex = 0;
            this.tbCentroDeCustos.TabStop = false;
            // 
            // lbPesoPorContentor
            // 
            this.lbPesoPorContentor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPesoPorContentor.AutoSize = true;
            this.lbPesoPorContentor.ForeColor = System.Drawing.Color.Black;
            this.lbPesoPorContentor.Location = new System.Drawing.Point(3, 61);
            this.lbPesoPorContentor.Name = "lbPesoPorContentor";
            this.lbPesoPorContentor.Size = new System.Drawing.Size(83, 13);
            this.lbPesoPorContentor.TabIndex = 3;
            this.lbPesoPorContentor.Text = "Kg/contentor: *";
            // 
            // lbNumeroDeContentores
            // 
            this.lbNumeroDeContentores.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroDeContentores.AutoSize = true;
            this.lbNumeroDeContentores.ForeColor = System.Drawing.Color.Black;
            this.lbNumeroDeContentores.Location = new System.Drawing.Point(3, 34);
            this.lbNumeroDeContentores.Name = "lbNumeroDeContentores";
            this.lbNumeroDeContentores.Size = new System.Drawing.Size(80, 13);
            this.lbNumeroDeContentores.TabIndex = 1;
            this.lbNumeroDeContentores.Text = "Contentores: *";
            // 
            // lookupMotorista
            // 
            this.lookupMotorista.DataSource = null;
            this.lookupMotorista.IsIdVisible = false;
            this.lookupMotorista.IsNullableId = false;
            this.lookupMotorista.Location = new System.Drawing.Point(106, 328);
            this.lookupMotorista.LookupHeight = 198;
            this.lookupMotorista.Name = "lookupMotorista";
            this.lookupMotorista.NextControl = null;
            this.lookupMotorista.SelectedId = new System.Nullable<int>(0);
            this.lookupMotorista.Size = new System.Drawing.Size(339, 21);
            this.lookupMotorista.TabIndex = 26;
            // 
            // tbNumeroDeContentores
            // 
            this.tbNumeroDeContentores.AllowedDecimalPlaces = 0;
            this.tbNumeroDeContentores.AllowGroupSeparator = true;
            this.tbNumeroDeContentores.AllowNegative = false;
            this.tbNumeroDeContentores.AllowSpace = false;
            this.tbNumeroDeContentores.CustomFormat = "";
            this.tbNumeroDeContentores.Location = new System.Drawing.Point(106, 30);
            this.tbNumeroDeContentores.Name = "tbNumeroDeContentores";
            this.tbNumeroDeContentores.Size = new System.Drawing.Size(45, 21);
            this.tbNumeroDeContentores.TabIndex = 2;
            this.tbNumeroDeContentores.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // tbPesoPorContentor
            // 
            this.tbPesoPorContentor.AllowedDecimalPlaces = 2;
            this.tbPesoPorContentor.AllowGroupSeparator = true;
            this.tbPesoPorContentor.AllowNegative = false;
            this.tbPesoPorContentor.AllowSpace = false;
            this.tbPesoPorContentor.CustomFormat = "";
            this.tbPesoPorContentor.Location = new System.Drawing.Point(106, 57);
            this.tbPesoPorContentor.Name = "tbPesoPorContentor";
            this.tbPesoPorContentor.Size = new System.Drawing.Size(45, 21);
            this.tbPesoPorContentor.TabIndex = 4;
            this.tbPesoPorContentor.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tbContaContabil);
            this.panel6.Controls.Add(this.btSelecionarContaFrete);
            this.panel6.Location = new System.Drawing.Point(103, 542);
            this.panel6.Margin = new System.Windows.Forms.Padding(0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(345, 27);
            this.panel6.TabIndex = 39;
            // 
            // tbContaContabil
            // 
            this.tbContaContabil.Enabled = false;
            this.tbContaContabil.Location = new System.Drawing.Point(3, 3);
            this.tbContaContabil.Name = "tbContaContabil";
            this.tbContaContabil.ReadOnly = true;
            this.tbContaContabil.Size = new System.Drawing.Size(297, 21);
            this.tbContaContabil.TabIndex = 0;
            this.tbContaContabil.TabStop = false;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(3, 576);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(93, 13);
            this.label25.TabIndex = 40;
            this.label25.Text = "Centro de custos:";
            // 
            // label24
            // 
            this.label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(3, 549);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(73, 13);
            this.label24.TabIndex = 38;
            this.label24.Text = "Conta débito:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.tbValorLiquidoFrete);
            this.panel5.Location = new System.Drawing.Point(103, 515);
            this.panel5.Margin = new System.Windows.Forms.Padding(0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(345, 27);
            this.panel5.TabIndex = 37;
            // 
            // tbValorLiquidoFrete
            // 
            this.tbValorLiquidoFrete.AllowedDecimalPlaces = 2;
            this.tbValorLiquidoFrete.AllowGroupSeparator = true;
            this.tbValorLiquidoFrete.AllowNegative = false;
            this.tbValorLiquidoFrete.AllowSpace = false;
            this.tbValorLiquidoFrete.CustomFormat = "";
            this.tbValorLiquidoFrete.Enabled = false;
            this.tbValorLiquidoFrete.Location = new System.Drawing.Point(233, 3);
            this.tbValorLiquidoFrete.Name = "tbValorLiquidoFrete";
            this.tbValorLiquidoFrete.ReadOnly = true;
            this.tbValorLiquidoFrete.Size = new System.Drawing.Size(67, 21);
            this.tbValorLiquidoFrete.TabIndex = 0;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(3, 522);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(68, 13);
            this.label22.TabIndex = 36;
            this.label22.Text = "Valor líquido:";
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(3, 495);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(61, 13);
            this.label16.TabIndex = 34;
            this.label16.Text = "Descontos:";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(3, 468);
            this.label13.Margin = new System.Windows.Forms.Padding(3, 12, 3, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 32;
            this.label13.Text = "Valor bruto:";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.SystemColors.Control;
            this.panelDireito.SetColumnSpan(this.label12, 2);
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(0, 426);
            this.label12.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(448, 18);
            this.label12.TabIndex = 31;
            this.label12.Text = "Frete a Pagar";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label42);
            this.panel3.Controls.Add(this.tbValorBrutoFrete);
            this.panel3.Controls.Add(this.label41);
            this.panel3.Controls.Add(this.label40);
            this.panel3.Controls.Add(this.label39);
            this.panel3.Controls.Add(this.tbPesoBaseFrete);
            this.panel3.Controls.Add(this.tbFretePorTonelada);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Location = new System.Drawing.Point(103, 450);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(345, 38);
            this.panel3.TabIndex = 33;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(234, 2);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(48, 11);
            this.label42.TabIndex = 2;
            this.label42.Text = "Valor (R$)";
            // 
            // tbValorBrutoFrete
            // 
            this.tbValorBrutoFrete.AllowedDecimalPlaces = 2;
            this.tbValorBrutoFrete.AllowGroupSeparator = true;
            this.tbValorBrutoFrete.AllowNegative = false;
            this.tbValorBrutoFrete.AllowSpace = false;
            this.tbValorBrutoFrete.BackColor = System.Drawing.SystemColors.Control;
            this.tbValorBrutoFrete.CustomFormat = "";
            this.tbValorBrutoFrete.Enabled = false;
            this.tbValorBrutoFrete.Location = new System.Drawing.Point(233, 14);
            this.tbValorBrutoFrete.Name = "tbValorBrutoFrete";
            this.tbValorBrutoFrete.Size = new System.Drawing.Size(67, 21);
            this.tbValorBrutoFrete.TabIndex = 7;
            this.tbValorBrutoFrete.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(176, 18);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(50, 13);
            this.label41.TabIndex = 6;
            this.label41.Text = "/ton    = ";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(82, 18);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(19, 13);
            this.label40.TabIndex = 4;
            this.label40.Text = " x ";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(3, 2);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(66, 11);
            this.label39.TabIndex = 0;
            this.label39.Text = "Peso base (kg)";
            // 
            // tbPesoBaseFrete
            // 
            this.tbPesoBaseFrete.AllowedDecimalPlaces = 0;
            this.tbPesoBaseFrete.AllowGroupSeparator = true;
            this.tbPesoBaseFrete.AllowNegative = false;
            this.tbPesoBaseFrete.AllowSpace = false;
            this.tbPesoBaseFrete.CustomFormat = "";
            this.tbPesoBaseFrete.Enabled = false;
            this.tbPesoBaseFrete.Location = new System.Drawing.Point(3, 14);
            this.tbPesoBaseFrete.Name = "tbPesoBaseFrete";
            this.tbPesoBaseFrete.ReadOnly = true;
            this.tbPesoBaseFrete.Size = new System.Drawing.Size(67, 21);
            this.tbPesoBaseFrete.TabIndex = 3;
            // 
            // tbFretePorTonelada
            // 
            this.tbFretePorTonelada.AllowedDecimalPlaces = 4;
            this.tbFretePorTonelada.AllowGroupSeparator = true;
            this.tbFretePorTonelada.AllowNegative = false;
            this.tbFretePorTonelada.AllowSpace = false;
            this.tbFretePorTonelada.CustomFormat = "";
            this.tbFretePorTonelada.Location = new System.Drawing.Point(104, 14);
            this.tbFretePorTonelada.Name = "tbFretePorTonelada";
            this.tbFretePorTonelada.Size = new System.Drawing.Size(67, 21);
            this.tbFretePorTonelada.TabIndex = 5;
            this.tbFretePorTonelada.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(105, 2);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 11);
            this.label14.TabIndex = 1;
            this.label14.Text = "Preço (R$)";
            // 
            // tbNumeroDoConhecimento
            // 
            this.tbNumeroDoConhecimento.AllowedDecimalPlaces = 0;
            this.tbNumeroDoConhecimento.AllowGroupSeparator = true;
            this.tbNumeroDoConhecimento.AllowNegative = false;
            this.tbNumeroDoConhecimento.AllowSpace = false;
            this.tbNumeroDoConhecimento.CustomFormat = null;
            this.tbNumeroDoConhecimento.Location = new System.Drawing.Point(106, 382);
            this.tbNumeroDoConhecimento.Name = "tbNumeroDoConhecimento";
            this.tbNumeroDoConhecimento.Size = new System.Drawing.Size(100, 21);
            this.tbNumeroDoConhecimento.TabIndex = 30;
            // 
            // panelTara
            // 
            this.panelTara.AutoSize = true;
            this.panelTara.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelTara.Controls.Add(this.tbTara);
            this.panelTara.Controls.Add(this.btCapturarTaraOrigem);
            this.panelTara.Location = new System.Drawing.Point(103, 146);
            this.panelTara.Margin = new System.Windows.Forms.Padding(0);
            this.panelTara.Name = "panelTara";
            this.panelTara.Size = new System.Drawing.Size(140, 27);
            this.panelTara.TabIndex = 7;
            // 
            // tbTara
            // 
            this.tbTara.AllowedDecimalPlaces = 0;
            this.tbTara.AllowGroupSeparator = true;
            this.tbTara.AllowNegative = false;
            this.tbTara.AllowSpace = false;
            this.tbTara.CustomFormat = "";
            this.tbTara.Location = new System.Drawing.Point(3, 3);
            this.tbTara.Name = "tbTara";
            this.tbTara.Size = new System.Drawing.Size(116, 21);
            this.tbTara.TabIndex = 0;
            this.tbTara.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.panelDireito.SetColumnSpan(this.label3, 2);
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(0, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(448, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "Pesos (em Kg)";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPesoLimpoESeco
            // 
            this.lbPesoLimpoESeco.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPesoLimpoESeco.AutoSize = true;
            this.lbPesoLimpoESeco.ForeColor = System.Drawing.Color.Black;
            this.lbPesoLimpoESeco.Location = new System.Drawing.Point(3, 234);
            this.lbPesoLimpoESeco.Name = "lbPesoLimpoESeco";
            this.lbPesoLimpoESeco.Size = new System.Drawing.Size(72, 13);
            this.lbPesoLimpoESeco.TabIndex = 20;
            this.lbPesoLimpoESeco.Text = "Limpo e sêco:";
            // 
            // lbPesoDesconto
            // 
            this.lbPesoDesconto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPesoDesconto.AutoSize = true;
            this.lbPesoDesconto.ForeColor = System.Drawing.Color.Black;
            this.lbPesoDesconto.Location = new System.Drawing.Point(3, 207);
            this.lbPesoDesconto.Name = "lbPesoDesconto";
            this.lbPesoDesconto.Size = new System.Drawing.Size(61, 13);
            this.lbPesoDesconto.TabIndex = 18;
            this.lbPesoDesconto.Text = "Descontos:";
            // 
            // lbPesoLiquido
            // 
            this.lbPesoLiquido.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPesoLiquido.AutoSize = true;
            this.lbPesoLiquido.ForeColor = System.Drawing.Color.Black;
            this.lbPesoLiquido.Location = new System.Drawing.Point(3, 180);
            this.lbPesoLiquido.Name = "lbPesoLiquido";
            this.lbPesoLiquido.Size = new System.Drawing.Size(44, 13);
            this.lbPesoLiquido.TabIndex = 16;
            this.lbPesoLiquido.Text = "Líquido:";
            // 
            // tbPesoLiquido
            // 
            this.tbPesoLiquido.AllowedDecimalPlaces = 0;
            this.tbPesoLiquido.AllowGroupSeparator = true;
            this.tbPesoLiquido.AllowNegative = false;
            this.tbPesoLiquido.AllowSpace = false;
            this.tbPesoLiquido.BackColor = System.Drawing.SystemColors.Window;
            this.tbPesoLiquido.CustomFormat = "";
            this.tbPesoLiquido.Location = new System.Drawing.Point(106, 176);
            this.tbPesoLiquido.Name = "tbPesoLiquido";
            this.tbPesoLiquido.Size = new System.Drawing.Size(116, 21);
            this.tbPesoLiquido.TabIndex = 17;
            this.tbPesoLiquido.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // tbPesoDesconto
            // 
            this.tbPesoDesconto.AllowedDecimalPlaces = 0;
            this.tbPesoDesconto.AllowGroupSeparator = true;
            this.tbPesoDesconto.AllowNegative = false;
            this.tbPesoDesconto.AllowSpace = false;
            this.tbPesoDesconto.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbPesoDesconto.CustomFormat = "";
            this.tbPesoDesconto.Enabled = false;
            this.tbPesoDesconto.Location = new System.Drawing.Point(106, 203);
            this.tbPesoDesconto.Name = "tbPesoDesconto";
            this.tbPesoDesconto.Size = new System.Drawing.Size(116, 21);
            this.tbPesoDesconto.TabIndex = 19;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.Control;
            this.panelDireito.SetColumnSpan(this.label7, 2);
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(0, 274);
            this.label7.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(448, 18);
            this.label7.TabIndex = 22;
            this.label7.Text = "Transportador";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(3, 359);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 13);
            this.label5.TabIndex = 27;
            this.label5.Text = "Placas: *";
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.tbPlacaDoVeiculo2);
            this.panel1.Controls.Add(this.tbPlacaDoVeiculo1);
            this.panel1.Location = new System.Drawing.Point(103, 352);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(147, 27);
            this.panel1.TabIndex = 28;
            // 
            // tbPlacaDoVeiculo2
            // 
            this.tbPlacaDoVeiculo2.AsciiOnly = true;
            this.tbPlacaDoVeiculo2.HidePromptOnLeave = true;
            this.tbPlacaDoVeiculo2.Location = new System.Drawing.Point(79, 3);
            this.tbPlacaDoVeiculo2.Mask = ">LLL-0A00";
            this.tbPlacaDoVeiculo2.Name = "tbPlacaDoVeiculo2";
            this.tbPlacaDoVeiculo2.PromptChar = ' ';
            this.tbPlacaDoVeiculo2.Size = new System.Drawing.Size(65, 21);
            this.tbPlacaDoVeiculo2.TabIndex = 1;
            // 
            // tbPlacaDoVeiculo1
            // 
            this.tbPlacaDoVeiculo1.AsciiOnly = true;
            this.tbPlacaDoVeiculo1.HidePromptOnLeave = true;
            this.tbPlacaDoVeiculo1.Location = new System.Drawing.Point(3, 3);
            this.tbPlacaDoVeiculo1.Mask = ">LLL-0A00";
            this.tbPlacaDoVeiculo1.Name = "tbPlacaDoVeiculo1";
            this.tbPlacaDoVeiculo1.PromptChar = ' ';
            this.tbPlacaDoVeiculo1.Size = new System.Drawing.Size(65, 21);
            this.tbPlacaDoVeiculo1.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(3, 332);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "Motorista: *";
            // 
            // tbPesoLimpoESeco
            // 
            this.tbPesoLimpoESeco.AllowedDecimalPlaces = 0;
            this.tbPesoLimpoESeco.AllowGroupSeparator = true;
            this.tbPesoLimpoESeco.AllowNegative = false;
            this.tbPesoLimpoESeco.AllowSpace = false;
            this.tbPesoLimpoESeco.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbPesoLimpoESeco.CustomFormat = "";
            this.tbPesoLimpoESeco.Enabled = false;
            this.tbPesoLimpoESeco.Location = new System.Drawing.Point(106, 230);
            this.tbPesoLimpoESeco.Name = "tbPesoLimpoESeco";
            this.tbPesoLimpoESeco.Size = new System.Drawing.Size(116, 21);
            this.tbPesoLimpoESeco.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(3, 305);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Razão social:";
            // 
            // lookupTransportadora
            // 
            this.lookupTransportadora.DataSource = null;
            this.lookupTransportadora.IsIdVisible = false;
            this.lookupTransportadora.IsNullableId = false;
            this.lookupTransportadora.Location = new System.Drawing.Point(106, 301);
            this.lookupTransportadora.LookupHeight = 198;
            this.lookupTransportadora.Name = "lookupTransportadora";
            this.lookupTransportadora.NextControl = null;
            this.lookupTransportadora.SelectedId = new System.Nullable<int>(0);
            this.lookupTransportadora.Size = new System.Drawing.Size(339, 21);
            this.lookupTransportadora.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(3, 386);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(97, 13);
            this.label11.TabIndex = 29;
            this.label11.Text = "Nr. Conhecimento:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label23);
            this.panel4.Controls.Add(this.tbValorDescontoFrete);
            this.panel4.Controls.Add(this.label44);
            this.panel4.Controls.Add(this.tbPesoBaseDescontoFrete);
            this.panel4.Controls.Add(this.tbPrecoReferenciaDescontoFrete);
            this.panel4.Location = new System.Drawing.Point(103, 488);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(345, 27);
            this.panel4.TabIndex = 35;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(176, 8);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(51, 13);
            this.label23.TabIndex = 3;
            this.label23.Text = "/kg      = ";
            // 
            // tbValorDescontoFrete
            // 
            this.tbValorDescontoFrete.AllowedDecimalPlaces = 2;
            this.tbValorDescontoFrete.AllowGroupSeparator = true;
            this.tbValorDescontoFrete.AllowNegative = false;
            this.tbValorDescontoFrete.AllowSpace = false;
            this.tbValorDescontoFrete.CustomFormat = "";
            this.tbValorDescontoFrete.Enabled = false;
            this.tbValorDescontoFrete.Location = new System.Drawing.Point(233, 3);
            this.tbValorDescontoFrete.Name = "tbValorDescontoFrete";
            this.tbValorDescontoFrete.ReadOnly = true;
            this.tbValorDescontoFrete.Size = new System.Drawing.Size(67, 21);
            this.tbValorDescontoFrete.TabIndex = 4;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(82, 7);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(19, 13);
            this.label44.TabIndex = 1;
            this.label44.Text = " x ";
            // 
            // tbPesoBaseDescontoFrete
            // 
            this.tbPesoBaseDescontoFrete.AllowedDecimalPlaces = 0;
            this.tbPesoBaseDescontoFrete.AllowGroupSeparator = true;
            this.tbPesoBaseDescontoFrete.AllowNegative = false;
            this.tbPesoBaseDescontoFrete.AllowSpace = false;
            this.tbPesoBaseDescontoFrete.BackColor = System.Drawing.SystemColors.Window;
            this.tbPesoBaseDescontoFrete.CustomFormat = "";
            this.tbPesoBaseDescontoFrete.Location = new System.Drawing.Point(3, 3);
            this.tbPesoBaseDescontoFrete.Name = "tbPesoBaseDescontoFrete";
            this.tbPesoBaseDescontoFrete.Size = new System.Drawing.Size(67, 21);
            this.tbPesoBaseDescontoFrete.TabIndex = 0;
            this.tbPesoBaseDescontoFrete.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // tbPrecoReferenciaDescontoFrete
            // 
            this.tbPrecoReferenciaDescontoFrete.AllowedDecimalPlaces = 2;
            this.tbPrecoReferenciaDescontoFrete.AllowGroupSeparator = true;
            this.tbPrecoReferenciaDescontoFrete.AllowNegative = false;
            this.tbPrecoReferenciaDescontoFrete.AllowSpace = false;
            this.tbPrecoReferenciaDescontoFrete.CustomFormat = "";
            this.tbPrecoReferenciaDescontoFrete.Location = new System.Drawing.Point(104, 3);
            this.tbPrecoReferenciaDescontoFrete.Name = "tbPrecoReferenciaDescontoFrete";
            this.tbPrecoReferenciaDescontoFrete.Size = new System.Drawing.Size(67, 21);
            this.tbPrecoReferenciaDescontoFrete.TabIndex = 2;
            this.tbPrecoReferenciaDescontoFrete.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // lbTara
            // 
            this.lbTara.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbTara.AutoSize = true;
            this.lbTara.ForeColor = System.Drawing.Color.Black;
            this.lbTara.Location = new System.Drawing.Point(3, 153);
            this.lbTara.Name = "lbTara";
            this.lbTara.Size = new System.Drawing.Size(33, 13);
            this.lbTara.TabIndex = 14;
            this.lbTara.Text = "Tara:";
            // 
            // lbPesoBruto
            // 
            this.lbPesoBruto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPesoBruto.AutoSize = true;
            this.lbPesoBruto.ForeColor = System.Drawing.Color.Black;
            this.lbPesoBruto.Location = new System.Drawing.Point(3, 88);
            this.lbPesoBruto.Name = "lbPesoBruto";
            this.lbPesoBruto.Size = new System.Drawing.Size(37, 13);
            this.lbPesoBruto.TabIndex = 12;
            this.lbPesoBruto.Text = "Bruto:";
            // 
            // pnDescartes
            // 
            this.pnDescartes.Controls.Add(this.tbDescartePreLimpeza);
            this.pnDescartes.Controls.Add(this.tbDescarteDeEmbalamento);
            this.pnDescartes.Controls.Add(this.lbEmbalamento);
            this.pnDescartes.Controls.Add(this.lbPreLimpeza);
            this.pnDescartes.Controls.Add(this.tbDescarteDeColheita);
            this.pnDescartes.Controls.Add(this.lbColheita);
            this.pnDescartes.Location = new System.Drawing.Point(103, 108);
            this.pnDescartes.Margin = new System.Windows.Forms.Padding(0);
            this.pnDescartes.Name = "pnDescartes";
            this.pnDescartes.Size = new System.Drawing.Size(345, 38);
            this.pnDescartes.TabIndex = 6;
            // 
            // tbDescartePreLimpeza
            // 
            this.tbDescartePreLimpeza.AllowedDecimalPlaces = 4;
            this.tbDescartePreLimpeza.AllowGroupSeparator = true;
            this.tbDescartePreLimpeza.AllowNegative = false;
            this.tbDescartePreLimpeza.AllowSpace = false;
            this.tbDescartePreLimpeza.CustomFormat = "";
            this.tbDescartePreLimpeza.Location = new System.Drawing.Point(3, 14);
            this.tbDescartePreLimpeza.Name = "tbDescartePreLimpeza";
            this.tbDescartePreLimpeza.Size = new System.Drawing.Size(67, 21);
            this.tbDescartePreLimpeza.TabIndex = 7;
            // 
            // tbDescarteDeEmbalamento
            // 
            this.tbDescarteDeEmbalamento.AllowedDecimalPlaces = 4;
            this.tbDescarteDeEmbalamento.AllowGroupSeparator = true;
            this.tbDescarteDeEmbalamento.AllowNegative = false;
            this.tbDescarteDeEmbalamento.AllowSpace = false;
            this.tbDescarteDeEmbalamento.CustomFormat = "";
            this.tbDescarteDeEmbalamento.Location = new System.Drawing.Point(202, 14);
            this.tbDescarteDeEmbalamento.Name = "tbDescarteDeEmbalamento";
            this.tbDescarteDeEmbalamento.Size = new System.Drawing.Size(67, 21);
            this.tbDescarteDeEmbalamento.TabIndex = 11;
            // 
            // lbEmbalamento
            // 
            this.lbEmbalamento.AutoSize = true;
            this.lbEmbalamento.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbEmbalamento.ForeColor = System.Drawing.Color.Black;
            this.lbEmbalamento.Location = new System.Drawing.Point(201, 2);
            this.lbEmbalamento.Name = "lbEmbalamento";
            this.lbEmbalamento.Size = new System.Drawing.Size(81, 11);
            this.lbEmbalamento.TabIndex = 10;
            this.lbEmbalamento.Text = "Embalamento (kg)";
            // 
            // lbPreLimpeza
            // 
            this.lbPreLimpeza.AutoSize = true;
            this.lbPreLimpeza.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPreLimpeza.ForeColor = System.Drawing.Color.Black;
            this.lbPreLimpeza.Location = new System.Drawing.Point(3, 2);
            this.lbPreLimpeza.Name = "lbPreLimpeza";
            this.lbPreLimpeza.Size = new System.Drawing.Size(72, 11);
            this.lbPreLimpeza.TabIndex = 6;
            this.lbPreLimpeza.Text = "Pré-limpeza (kg)";
            // 
            // tbDescarteDeColheita
            // 
            this.tbDescarteDeColheita.AllowedDecimalPlaces = 4;
            this.tbDescarteDeColheita.AllowGroupSeparator = true;
            this.tbDescarteDeColheita.AllowNegative = false;
            this.tbDescarteDeColheita.AllowSpace = false;
            this.tbDescarteDeColheita.CustomFormat = "";
            this.tbDescarteDeColheita.Location = new System.Drawing.Point(102, 14);
            this.tbDescarteDeColheita.Name = "tbDescarteDeColheita";
            this.tbDescarteDeColheita.Size = new System.Drawing.Size(67, 21);
            this.tbDescarteDeColheita.TabIndex = 9;
            // 
            // lbColheita
            // 
            this.lbColheita.AutoSize = true;
            this.lbColheita.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbColheita.ForeColor = System.Drawing.Color.Black;
            this.lbColheita.Location = new System.Drawing.Point(103, 2);
            this.lbColheita.Name = "lbColheita";
            this.lbColheita.Size = new System.Drawing.Size(58, 11);
            this.lbColheita.TabIndex = 8;
            this.lbColheita.Text = "Colheita (kg)";
            // 
            // panelEsquerdo
            // 
            this.panelEsquerdo.AutoSize = true;
            this.panelEsquerdo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelEsquerdo.ColumnCount = 2;
            this.panelEsquerdo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelEsquerdo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelEsquerdo.Controls.Add(this.panelPMS, 1, 12);
            this.panelEsquerdo.Controls.Add(this.lbDocumentos, 0, 10);
            this.panelEsquerdo.Controls.Add(this.panelSegregacaoSojaIntacta, 1, 13);
            this.panelEsquerdo.Controls.Add(this.lbLote, 0, 6);
            this.panelEsquerdo.Controls.Add(this.panelLote, 1, 6);
            this.panelEsquerdo.Controls.Add(this.lbSegregacaoSojaIntacta, 0, 13);
            this.panelEsquerdo.Controls.Add(this.panelDocumentos, 1, 10);
            this.panelEsquerdo.Controls.Add(this.panelAnoSafra, 1, 5);
            this.panelEsquerdo.Controls.Add(this.lbDataDaEntrada, 0, 1);
            this.panelEsquerdo.Controls.Add(this.lookupPesagem, 1, 0);
            this.panelEsquerdo.Controls.Add(this.lbAno, 0, 5);
            this.panelEsquerdo.Controls.Add(this.lbNomeDoProduto, 0, 4);
            this.panelEsquerdo.Controls.Add(this.lbOrigem, 0, 7);
            this.panelEsquerdo.Controls.Add(this.lookupItemDeEstoque, 1, 4);
            this.panelEsquerdo.Controls.Add(this.lbProduto, 0, 3);
            this.panelEsquerdo.Controls.Add(this.label4, 0, 0);
            this.panelEsquerdo.Controls.Add(this.lookupTabelaDeClassificacao, 0, 15);
            this.panelEsquerdo.Controls.Add(this.label2, 0, 2);
            this.panelEsquerdo.Controls.Add(this.lookupLocalDeArmazenagem, 1, 2);
            this.panelEsquerdo.Controls.Add(this.panelDataDaEntrada, 1, 1);
            this.panelEsquerdo.Controls.Add(this.lbLavoura, 0, 9);
            this.panelEsquerdo.Controls.Add(this.lbProcedencia, 0, 8);
            this.panelEsquerdo.Controls.Add(this.lookupLavoura, 1, 9);
            this.panelEsquerdo.Controls.Add(this.cbTipoDeOrigem, 1, 8);
            this.panelEsquerdo.Controls.Add(this.gridClassificacao, 0, 16);
            this.panelEsquerdo.Controls.Add(this.panelClassificacao, 0, 14);
            this.panelEsquerdo.Controls.Add(this.lbPMS, 0, 12);
            this.panelEsquerdo.Location = new System.Drawing.Point(0, 0);
            this.panelEsquerdo.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.panelEsquerdo.Name = "panelEsquerdo";
            this.panelEsquerdo.RowCount = 17;
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelEsquerdo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelEsquerdo.Size = new System.Drawing.Size(507, 617);
            this.panelEsquerdo.TabIndex = 0;
            // 
            // panelPMS
            // 
            this.panelPMS.Controls.Add(this.label29);
            this.panelPMS.Controls.Add(this.label27);
            this.panelPMS.Controls.Add(this.tbPMSSeco);
            this.panelPMS.Controls.Add(this.tbPMSUmido);
            this.panelPMS.Location = new System.Drawing.Point(90, 347);
            this.panelPMS.Margin = new System.Windows.Forms.Padding(0);
            this.panelPMS.Name = "panelPMS";
            this.panelPMS.Size = new System.Drawing.Size(412, 43);
            this.panelPMS.TabIndex = 22;
            // 
            // label29
            // 
            this.label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(69, 8);
            this.label29.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(25, 11);
            this.label29.TabIndex = 1;
            this.label29.Text = "Seco";
            // 
            // label27
            // 
            this.label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(3, 8);
            this.label27.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(32, 11);
            this.label27.TabIndex = 0;
            this.label27.Text = "Úmido";
            // 
            // tbPMSSeco
            // 
            this.tbPMSSeco.AllowedDecimalPlaces = 0;
            this.tbPMSSeco.AllowGroupSeparator = false;
            this.tbPMSSeco.AllowNegative = false;
            this.tbPMSSeco.AllowSpace = false;
            this.tbPMSSeco.CustomFormat = null;
            this.tbPMSSeco.Enabled = false;
            this.tbPMSSeco.Location = new System.Drawing.Point(69, 21);
            this.tbPMSSeco.Name = "tbPMSSeco";
            this.tbPMSSeco.Size = new System.Drawing.Size(55, 21);
            this.tbPMSSeco.TabIndex = 3;
            // 
            // tbPMSUmido
            // 
            this.tbPMSUmido.AllowedDecimalPlaces = 0;
            this.tbPMSUmido.AllowGroupSeparator = false;
            this.tbPMSUmido.AllowNegative = false;
            this.tbPMSUmido.AllowSpace = false;
            this.tbPMSUmido.CustomFormat = null;
            this.tbPMSUmido.Location = new System.Drawing.Point(3, 21);
            this.tbPMSUmido.Name = "tbPMSUmido";
            this.tbPMSUmido.Size = new System.Drawing.Size(55, 21);
            this.tbPMSUmido.TabIndex = 2;
            // 
            // lbDocumentos
            // 
            this.lbDocumentos.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDocumentos.AutoSize = true;
            this.lbDocumentos.ForeColor = System.Drawing.Color.Black;
            this.lbDocumentos.Location = new System.Drawing.Point(3, 329);
            this.lbDocumentos.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.lbDocumentos.Name = "lbDocumentos";
            this.lbDocumentos.Size = new System.Drawing.Size(70, 13);
            this.lbDocumentos.TabIndex = 19;
            this.lbDocumentos.Text = "Documentos:";
            // 
            // panelSegregacaoSojaIntacta
            // 
            this.panelSegregacaoSojaIntacta.Controls.Add(this.ckDeclarouSojaIntacta);
            this.panelSegregacaoSojaIntacta.Controls.Add(this.lbNumeroTesteSojaIntacta);
            this.panelSegregacaoSojaIntacta.Controls.Add(this.tbNumeroTesteSojaIntacta);
            this.panelSegregacaoSojaIntacta.Controls.Add(this.ckTesteSojaIntactaPositivo);
            this.panelSegregacaoSojaIntacta.Location = new System.Drawing.Point(90, 390);
            this.panelSegregacaoSojaIntacta.Margin = new System.Windows.Forms.Padding(0);
            this.panelSegregacaoSojaIntacta.Name = "panelSegregacaoSojaIntacta";
            this.panelSegregacaoSojaIntacta.Size = new System.Drawing.Size(412, 27);
            this.panelSegregacaoSojaIntacta.TabIndex = 24;
            // 
            // ckDeclarouSojaIntacta
            // 
            this.ckDeclarouSojaIntacta.AutoSize = true;
            this.ckDeclarouSojaIntacta.Location = new System.Drawing.Point(3, 6);
            this.ckDeclarouSojaIntacta.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.ckDeclarouSojaIntacta.Name = "ckDeclarouSojaIntacta";
            this.ckDeclarouSojaIntacta.Size = new System.Drawing.Size(106, 17);
            this.ckDeclarouSojaIntacta.TabIndex = 0;
            this.ckDeclarouSojaIntacta.Text = "Declarou Intacta";
            this.ckDeclarouSojaIntacta.UseVisualStyleBackColor = true;
            this.ckDeclarouSojaIntacta.Click += new System.EventHandler(this.ckDeclarouSojaIntacta_Click);
            // 
            // lbNumeroTesteSojaIntacta
            // 
            this.lbNumeroTesteSojaIntacta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroTesteSojaIntacta.AutoSize = true;
            this.lbNumeroTesteSojaIntacta.ForeColor = System.Drawing.Color.Black;
            this.lbNumeroTesteSojaIntacta.Location = new System.Drawing.Point(133, 7);
            this.lbNumeroTesteSojaIntacta.Margin = new System.Windows.Forms.Padding(21, 0, 3, 0);
            this.lbNumeroTesteSojaIntacta.Name = "lbNumeroTesteSojaIntacta";
            this.lbNumeroTesteSojaIntacta.Size = new System.Drawing.Size(52, 13);
            this.lbNumeroTesteSojaIntacta.TabIndex = 1;
            this.lbNumeroTesteSojaIntacta.Text = "Nr Teste:";
            // 
            // tbNumeroTesteSojaIntacta
            // 
            this.tbNumeroTesteSojaIntacta.Location = new System.Drawing.Point(188, 3);
            this.tbNumeroTesteSojaIntacta.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tbNumeroTesteSojaIntacta.Name = "tbNumeroTesteSojaIntacta";
            this.tbNumeroTesteSojaIntacta.Size = new System.Drawing.Size(100, 21);
            this.tbNumeroTesteSojaIntacta.TabIndex = 2;
            // 
            // ckTesteSojaIntactaPositivo
            // 
            this.ckTesteSojaIntactaPositivo.AutoSize = true;
            this.ckTesteSojaIntactaPositivo.Location = new System.Drawing.Point(312, 6);
            this.ckTesteSojaIntactaPositivo.Margin = new System.Windows.Forms.Padding(21, 6, 3, 3);
            this.ckTesteSojaIntactaPositivo.Name = "ckTesteSojaIntactaPositivo";
            this.ckTesteSojaIntactaPositivo.Size = new System.Drawing.Size(93, 17);
            this.ckTesteSojaIntactaPositivo.TabIndex = 3;
            this.ckTesteSojaIntactaPositivo.Text = "Teste positivo";
            this.ckTesteSojaIntactaPositivo.UseVisualStyleBackColor = true;
            // 
            // lbLote
            // 
            this.lbLote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbLote.AutoSize = true;
            this.lbLote.ForeColor = System.Drawing.Color.Black;
            this.lbLote.Location = new System.Drawing.Point(3, 186);
            this.lbLote.Name = "lbLote";
            this.lbLote.Size = new System.Drawing.Size(38, 13);
            this.lbLote.TabIndex = 12;
            this.lbLote.Text = "Lote:*";
            // 
            // panelLote
            // 
            this.panelLote.AutoSize = true;
            this.panelLote.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLote.Controls.Add(this.btIncluirLote);
            this.panelLote.Controls.Add(this.btSelecionarLote);
            this.panelLote.Controls.Add(this.tbDescricaoDoLote);
            this.panelLote.Location = new System.Drawing.Point(90, 179);
            this.panelLote.Margin = new System.Windows.Forms.Padding(0);
            this.panelLote.Name = "panelLote";
            this.panelLote.Size = new System.Drawing.Size(410, 27);
            this.panelLote.TabIndex = 13;
            // 
            // tbDescricaoDoLote
            // 
            this.tbDescricaoDoLote.Enabled = false;
            this.tbDescricaoDoLote.Location = new System.Drawing.Point(3, 3);
            this.tbDescricaoDoLote.Name = "tbDescricaoDoLote";
            this.tbDescricaoDoLote.Size = new System.Drawing.Size(374, 21);
            this.tbDescricaoDoLote.TabIndex = 2;
            this.tbDescricaoDoLote.TabStop = false;
            // 
            // lbSegregacaoSojaIntacta
            // 
            this.lbSegregacaoSojaIntacta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSegregacaoSojaIntacta.AutoSize = true;
            this.lbSegregacaoSojaIntacta.ForeColor = System.Drawing.Color.Black;
            this.lbSegregacaoSojaIntacta.Location = new System.Drawing.Point(3, 397);
            this.lbSegregacaoSojaIntacta.Name = "lbSegregacaoSojaIntacta";
            this.lbSegregacaoSojaIntacta.Size = new System.Drawing.Size(69, 13);
            this.lbSegregacaoSojaIntacta.TabIndex = 23;
            this.lbSegregacaoSojaIntacta.Text = "Intacta RR2:";
            // 
            // panelDocumentos
            // 
            this.panelDocumentos.Controls.Add(this.label15);
            this.panelDocumentos.Controls.Add(this.lbRomaneio);
            this.panelDocumentos.Controls.Add(this.tbNumeroRomaneioOrigem);
            this.panelDocumentos.Controls.Add(this.tbNumeroNotaFiscalOrigem);
            this.panelDocumentos.Location = new System.Drawing.Point(90, 304);
            this.panelDocumentos.Margin = new System.Windows.Forms.Padding(0);
            this.panelDocumentos.Name = "panelDocumentos";
            this.panelDocumentos.Size = new System.Drawing.Size(407, 43);
            this.panelDocumentos.TabIndex = 20;
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(107, 9);
            this.label15.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 11);
            this.label15.TabIndex = 1;
            this.label15.Text = "Nota Fiscal";
            // 
            // lbRomaneio
            // 
            this.lbRomaneio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRomaneio.AutoSize = true;
            this.lbRomaneio.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRomaneio.ForeColor = System.Drawing.Color.Black;
            this.lbRomaneio.Location = new System.Drawing.Point(3, 9);
            this.lbRomaneio.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.lbRomaneio.Name = "lbRomaneio";
            this.lbRomaneio.Size = new System.Drawing.Size(46, 11);
            this.lbRomaneio.TabIndex = 0;
            this.lbRomaneio.Text = "Romaneio";
            // 
            // tbNumeroRomaneioOrigem
            // 
            this.tbNumeroRomaneioOrigem.AllowedDecimalPlaces = 0;
            this.tbNumeroRomaneioOrigem.AllowGroupSeparator = true;
            this.tbNumeroRomaneioOrigem.AllowNegative = false;
            this.tbNumeroRomaneioOrigem.AllowSpace = false;
            this.tbNumeroRomaneioOrigem.CustomFormat = null;
            this.tbNumeroRomaneioOrigem.Location = new System.Drawing.Point(3, 21);
            this.tbNumeroRomaneioOrigem.Name = "tbNumeroRomaneioOrigem";
            this.tbNumeroRomaneioOrigem.Size = new System.Drawing.Size(91, 21);
            this.tbNumeroRomaneioOrigem.TabIndex = 2;
            this.tbNumeroRomaneioOrigem.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroRomaneioOrigem_Validating);
            // 
            // tbNumeroNotaFiscalOrigem
            // 
            this.tbNumeroNotaFiscalOrigem.AllowedDecimalPlaces = 0;
            this.tbNumeroNotaFiscalOrigem.AllowGroupSeparator = true;
            this.tbNumeroNotaFiscalOrigem.AllowNegative = false;
            this.tbNumeroNotaFiscalOrigem.AllowSpace = false;
            this.tbNumeroNotaFiscalOrigem.CustomFormat = null;
            this.tbNumeroNotaFiscalOrigem.Location = new System.Drawing.Point(107, 21);
            this.tbNumeroNotaFiscalOrigem.Name = "tbNumeroNotaFiscalOrigem";
            this.tbNumeroNotaFiscalOrigem.Size = new System.Drawing.Size(91, 21);
            this.tbNumeroNotaFiscalOrigem.TabIndex = 3;
            this.tbNumeroNotaFiscalOrigem.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroNotaFiscalOrigem_Validating);
            // 
            // panelAnoSafra
            // 
            this.panelAnoSafra.Controls.Add(this.lookupAnoAgricola);
            this.panelAnoSafra.Controls.Add(this.tbValorUnitario);
            this.panelAnoSafra.Controls.Add(this.cbSafra);
            this.panelAnoSafra.Controls.Add(this.label8);
            this.panelAnoSafra.Location = new System.Drawing.Point(90, 152);
            this.panelAnoSafra.Margin = new System.Windows.Forms.Padding(0);
            this.panelAnoSafra.Name = "panelAnoSafra";
            this.panelAnoSafra.Size = new System.Drawing.Size(410, 27);
            this.panelAnoSafra.TabIndex = 11;
            // 
            // lookupAnoAgricola
            // 
            this.lookupAnoAgricola.DataSource = null;
            this.lookupAnoAgricola.IsIdVisible = false;
            this.lookupAnoAgricola.IsNullableId = false;
            this.lookupAnoAgricola.Location = new System.Drawing.Point(3, 3);
            this.lookupAnoAgricola.LookupHeight = 193;
            this.lookupAnoAgricola.Name = "lookupAnoAgricola";
            this.lookupAnoAgricola.NextControl = this.cbSafra;
            this.lookupAnoAgricola.SelectedId = new System.Nullable<int>(0);
            this.lookupAnoAgricola.Size = new System.Drawing.Size(104, 21);
            this.lookupAnoAgricola.TabIndex = 0;
            // 
            // tbValorUnitario
            // 
            this.tbValorUnitario.AllowedDecimalPlaces = 2;
            this.tbValorUnitario.AllowGroupSeparator = true;
            this.tbValorUnitario.AllowNegative = false;
            this.tbValorUnitario.AllowSpace = false;
            this.tbValorUnitario.CustomFormat = "";
            this.tbValorUnitario.Location = new System.Drawing.Point(335, 3);
            this.tbValorUnitario.Name = "tbValorUnitario";
            this.tbValorUnitario.Size = new System.Drawing.Size(72, 21);
            this.tbValorUnitario.TabIndex = 3;
            this.tbValorUnitario.Visible = false;
            this.tbValorUnitario.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(245, 7);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(84, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Valor (R$/Kg): *";
            this.label8.Visible = false;
            // 
            // lbDataDaEntrada
            // 
            this.lbDataDaEntrada.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDataDaEntrada.AutoSize = true;
            this.lbDataDaEntrada.Location = new System.Drawing.Point(3, 34);
            this.lbDataDaEntrada.Name = "lbDataDaEntrada";
            this.lbDataDaEntrada.Size = new System.Drawing.Size(84, 13);
            this.lbDataDaEntrada.TabIndex = 3;
            this.lbDataDaEntrada.Text = "Data entrada: *";
            // 
            // lookupPesagem
            // 
            this.lookupPesagem.DataSource = null;
            this.lookupPesagem.IsIdVisible = false;
            this.lookupPesagem.IsNullableId = false;
            this.lookupPesagem.Location = new System.Drawing.Point(93, 3);
            this.lookupPesagem.LookupHeight = 198;
            this.lookupPesagem.Name = "lookupPesagem";
            this.lookupPesagem.NextControl = null;
            this.lookupPesagem.SelectedId = new System.Nullable<int>(0);
            this.lookupPesagem.Size = new System.Drawing.Size(406, 21);
            this.lookupPesagem.TabIndex = 2;
            // 
            // lbAno
            // 
            this.lbAno.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbAno.AutoSize = true;
            this.lbAno.ForeColor = System.Drawing.Color.Black;
            this.lbAno.Location = new System.Drawing.Point(3, 159);
            this.lbAno.Name = "lbAno";
            this.lbAno.Size = new System.Drawing.Size(65, 13);
            this.lbAno.TabIndex = 10;
            this.lbAno.Text = "Ano/Safra *";
            // 
            // lbNomeDoProduto
            // 
            this.lbNomeDoProduto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNomeDoProduto.AutoSize = true;
            this.lbNomeDoProduto.ForeColor = System.Drawing.Color.Black;
            this.lbNomeDoProduto.Location = new System.Drawing.Point(3, 132);
            this.lbNomeDoProduto.Name = "lbNomeDoProduto";
            this.lbNomeDoProduto.Size = new System.Drawing.Size(58, 13);
            this.lbNomeDoProduto.TabIndex = 8;
            this.lbNomeDoProduto.Text = "Produto: *";
            // 
            // lbOrigem
            // 
            this.lbOrigem.BackColor = System.Drawing.SystemColors.Control;
            this.panelEsquerdo.SetColumnSpan(this.lbOrigem, 2);
            this.lbOrigem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbOrigem.ForeColor = System.Drawing.Color.Black;
            this.lbOrigem.Location = new System.Drawing.Point(0, 226);
            this.lbOrigem.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.lbOrigem.Name = "lbOrigem";
            this.lbOrigem.Size = new System.Drawing.Size(497, 18);
            this.lbOrigem.TabIndex = 14;
            this.lbOrigem.Text = "Origem";
            this.lbOrigem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lookupItemDeEstoque
            // 
            this.lookupItemDeEstoque.DataSource = null;
            this.lookupItemDeEstoque.IsIdVisible = false;
            this.lookupItemDeEstoque.IsNullableId = false;
            this.lookupItemDeEstoque.Location = new System.Drawing.Point(93, 128);
            this.lookupItemDeEstoque.LookupHeight = 198;
            this.lookupItemDeEstoque.Name = "lookupItemDeEstoque";
            this.lookupItemDeEstoque.NextControl = null;
            this.lookupItemDeEstoque.SelectedId = new System.Nullable<int>(0);
            this.lookupItemDeEstoque.Size = new System.Drawing.Size(406, 21);
            this.lookupItemDeEstoque.TabIndex = 9;
            // 
            // lbProduto
            // 
            this.lbProduto.BackColor = System.Drawing.SystemColors.Control;
            this.panelEsquerdo.SetColumnSpan(this.lbProduto, 2);
            this.lbProduto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbProduto.ForeColor = System.Drawing.Color.Black;
            this.lbProduto.Location = new System.Drawing.Point(0, 101);
            this.lbProduto.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.lbProduto.Name = "lbProduto";
            this.lbProduto.Size = new System.Drawing.Size(497, 18);
            this.lbProduto.TabIndex = 7;
            this.lbProduto.Text = "Produto";
            this.lbProduto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Ticket balança:";
            // 
            // lookupTabelaDeClassificacao
            // 
            this.panelEsquerdo.SetColumnSpan(this.lookupTabelaDeClassificacao, 2);
            this.lookupTabelaDeClassificacao.DataSource = null;
            this.lookupTabelaDeClassificacao.IsIdVisible = false;
            this.lookupTabelaDeClassificacao.IsNullableId = false;
            this.lookupTabelaDeClassificacao.Location = new System.Drawing.Point(0, 466);
            this.lookupTabelaDeClassificacao.LookupHeight = 198;
            this.lookupTabelaDeClassificacao.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.lookupTabelaDeClassificacao.Name = "lookupTabelaDeClassificacao";
            this.lookupTabelaDeClassificacao.NextControl = null;
            this.lookupTabelaDeClassificacao.SelectedId = new System.Nullable<int>(0);
            this.lookupTabelaDeClassificacao.Size = new System.Drawing.Size(499, 21);
            this.lookupTabelaDeClassificacao.TabIndex = 25;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Armazém: *";
            // 
            // lookupLocalDeArmazenagem
            // 
            this.lookupLocalDeArmazenagem.DataSource = null;
            this.lookupLocalDeArmazenagem.IsIdVisible = false;
            this.lookupLocalDeArmazenagem.IsNullableId = false;
            this.lookupLocalDeArmazenagem.Location = new System.Drawing.Point(93, 57);
            this.lookupLocalDeArmazenagem.LookupHeight = 198;
            this.lookupLocalDeArmazenagem.Name = "lookupLocalDeArmazenagem";
            this.lookupLocalDeArmazenagem.NextControl = null;
            this.lookupLocalDeArmazenagem.SelectedId = new System.Nullable<int>(0);
            this.lookupLocalDeArmazenagem.Size = new System.Drawing.Size(408, 21);
            this.lookupLocalDeArmazenagem.TabIndex = 6;
            // 
            // panelDataDaEntrada
            // 
            this.panelDataDaEntrada.AutoSize = true;
            this.panelDataDaEntrada.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDataDaEntrada.Controls.Add(this.tbDataDaEntrada);
            this.panelDataDaEntrada.Controls.Add(this.lbHoraDaEntrada);
            this.panelDataDaEntrada.Controls.Add(this.btAtribuirHoraDaEntrada);
            this.panelDataDaEntrada.Controls.Add(this.tbHoraDaEntrada);
            this.panelDataDaEntrada.Location = new System.Drawing.Point(90, 27);
            this.panelDataDaEntrada.Margin = new System.Windows.Forms.Padding(0);
            this.panelDataDaEntrada.Name = "panelDataDaEntrada";
            this.panelDataDaEntrada.Size = new System.Drawing.Size(410, 27);
            this.panelDataDaEntrada.TabIndex = 4;
            // 
            // lbHoraDaEntrada
            // 
            this.lbHoraDaEntrada.AutoSize = true;
            this.lbHoraDaEntrada.Location = new System.Drawing.Point(241, 7);
            this.lbHoraDaEntrada.Margin = new System.Windows.Forms.Padding(131, 7, 3, 0);
            this.lbHoraDaEntrada.Name = "lbHoraDaEntrada";
            this.lbHoraDaEntrada.Size = new System.Drawing.Size(99, 13);
            this.lbHoraDaEntrada.TabIndex = 1;
            this.lbHoraDaEntrada.Text = "Hora da entrada: *";
            // 
            // tbHoraDaEntrada
            // 
            this.tbHoraDaEntrada.Location = new System.Drawing.Point(362, 3);
            this.tbHoraDaEntrada.MaxLength = 5;
            this.tbHoraDaEntrada.Name = "tbHoraDaEntrada";
            this.tbHoraDaEntrada.Size = new System.Drawing.Size(45, 21);
            this.tbHoraDaEntrada.TabIndex = 3;
            this.tbHoraDaEntrada.Validated += new System.EventHandler(this.tbHoraDaEntrada_Validated);
            // 
            // lbLavoura
            // 
            this.lbLavoura.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbLavoura.AutoSize = true;
            this.lbLavoura.ForeColor = System.Drawing.Color.Black;
            this.lbLavoura.Location = new System.Drawing.Point(3, 284);
            this.lbLavoura.Name = "lbLavoura";
            this.lbLavoura.Size = new System.Drawing.Size(59, 13);
            this.lbLavoura.TabIndex = 17;
            this.lbLavoura.Text = "Lavoura: *";
            // 
            // lbProcedencia
            // 
            this.lbProcedencia.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbProcedencia.AutoSize = true;
            this.lbProcedencia.ForeColor = System.Drawing.Color.Black;
            this.lbProcedencia.Location = new System.Drawing.Point(3, 257);
            this.lbProcedencia.Name = "lbProcedencia";
            this.lbProcedencia.Size = new System.Drawing.Size(78, 13);
            this.lbProcedencia.TabIndex = 15;
            this.lbProcedencia.Text = "Procedência: *";
            // 
            // lookupLavoura
            // 
            this.lookupLavoura.DataSource = null;
            this.lookupLavoura.IsIdVisible = false;
            this.lookupLavoura.IsNullableId = false;
            this.lookupLavoura.Location = new System.Drawing.Point(93, 280);
            this.lookupLavoura.LookupHeight = 198;
            this.lookupLavoura.Name = "lookupLavoura";
            this.lookupLavoura.NextControl = null;
            this.lookupLavoura.SelectedId = new System.Nullable<int>(0);
            this.lookupLavoura.Size = new System.Drawing.Size(408, 21);
            this.lookupLavoura.TabIndex = 18;
            // 
            // cbTipoDeOrigem
            // 
            this.cbTipoDeOrigem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbTipoDeOrigem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTipoDeOrigem.DisplayMember = "TipoDeOrigem";
            this.cbTipoDeOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoDeOrigem.FormattingEnabled = true;
            this.cbTipoDeOrigem.Location = new System.Drawing.Point(93, 253);
            this.cbTipoDeOrigem.Name = "cbTipoDeOrigem";
            this.cbTipoDeOrigem.Size = new System.Drawing.Size(184, 21);
            this.cbTipoDeOrigem.TabIndex = 16;
            this.cbTipoDeOrigem.ValueMember = "TipoDeOrigem";
            // 
            // gridClassificacao
            // 
            this.gridClassificacao.AllowUserToAddRows = false;
            this.gridClassificacao.AllowUserToDeleteRows = false;
            this.gridClassificacao.AllowUserToResizeColumns = false;
            this.gridClassificacao.AllowUserToResizeRows = false;
            this.gridClassificacao.AutoGenerateColumns = false;
            this.gridClassificacao.BackgroundColor = System.Drawing.Color.White;
            this.gridClassificacao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridClassificacao.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridClassificacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridClassificacao.ColumnHeadersHeight = 18;
            this.gridClassificacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridClassificacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeDoParametro,
            this.PercentagemObservada,
            this.PesoDesconto});
            this.panelEsquerdo.SetColumnSpan(this.gridClassificacao, 2);
            this.gridClassificacao.DataSource = this.descontosBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridClassificacao.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridClassificacao.GridColor = System.Drawing.SystemColors.ControlLight;
            this.gridClassificacao.Location = new System.Drawing.Point(0, 490);
            this.gridClassificacao.Margin = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.gridClassificacao.MultiSelect = false;
            this.gridClassificacao.Name = "gridClassificacao";
            this.gridClassificacao.RowHeadersVisible = false;
            this.gridClassificacao.RowHeadersWidth = 16;
            this.gridClassificacao.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridClassificacao.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridClassificacao.RowTemplate.Height = 18;
            this.gridClassificacao.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gridClassificacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridClassificacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridClassificacao.ShowCellToolTips = false;
            this.gridClassificacao.ShowEditingIcon = false;
            this.gridClassificacao.Size = new System.Drawing.Size(499, 127);
            this.gridClassificacao.TabIndex = 26;
            this.gridClassificacao.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridClassificacao_DataError);
            // 
            // NomeDoParametro
            // 
            this.NomeDoParametro.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDoParametro.DataPropertyName = "NomeDoParametro";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoParametro.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeDoParametro.HeaderText = "Variável";
            this.NomeDoParametro.Name = "NomeDoParametro";
            this.NomeDoParametro.ReadOnly = true;
            this.NomeDoParametro.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PercentagemObservada
            // 
            this.PercentagemObservada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PercentagemObservada.DataPropertyName = "PercentagemObservada";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.PercentagemObservada.DefaultCellStyle = dataGridViewCellStyle5;
            this.PercentagemObservada.HeaderText = "%";
            this.PercentagemObservada.Name = "PercentagemObservada";
            this.PercentagemObservada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PercentagemObservada.Width = 80;
            // 
            // PesoDesconto
            // 
            this.PesoDesconto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoDesconto.DataPropertyName = "PesoDesconto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.PesoDesconto.DefaultCellStyle = dataGridViewCellStyle6;
            this.PesoDesconto.HeaderText = "Desconto (Kg)";
            this.PesoDesconto.Name = "PesoDesconto";
            this.PesoDesconto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoDesconto.Width = 110;
            // 
            // descontosBindingSource
            // 
            this.descontosBindingSource.DataSource = typeof(FensaFen.ViewModels.RomaneioDeEntradaViewModel.DetalheDesconto);
            // 
            // panelClassificacao
            // 
            this.panelEsquerdo.SetColumnSpan(this.panelClassificacao, 2);
            this.panelClassificacao.Controls.Add(this.layoutLinks);
            this.panelClassificacao.Controls.Add(this.lbClassificação);
            this.panelClassificacao.Location = new System.Drawing.Point(0, 437);
            this.panelClassificacao.Margin = new System.Windows.Forms.Padding(0, 20, 0, 6);
            this.panelClassificacao.Name = "panelClassificacao";
            this.panelClassificacao.Size = new System.Drawing.Size(500, 20);
            this.panelClassificacao.TabIndex = 26;
            // 
            // layoutLinks
            // 
            this.layoutLinks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.layoutLinks.AutoSize = true;
            this.layoutLinks.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutLinks.BackColor = System.Drawing.SystemColors.Control;
            this.layoutLinks.Controls.Add(this.lkImportarDeterminacaoDeUmidade);
            this.layoutLinks.Controls.Add(this.lkDesvincularDeterminacaoDeUmidade);
            this.layoutLinks.Controls.Add(this.lkRecalcularDescontos);
            this.layoutLinks.Location = new System.Drawing.Point(317, 3);
            this.layoutLinks.Margin = new System.Windows.Forms.Padding(0);
            this.layoutLinks.Name = "layoutLinks";
            this.layoutLinks.Size = new System.Drawing.Size(185, 13);
            this.layoutLinks.TabIndex = 1;
            // 
            // lbClassificação
            // 
            this.lbClassificação.BackColor = System.Drawing.SystemColors.Control;
            this.lbClassificação.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbClassificação.ForeColor = System.Drawing.Color.Black;
            this.lbClassificação.Location = new System.Drawing.Point(0, 0);
            this.lbClassificação.Margin = new System.Windows.Forms.Padding(0);
            this.lbClassificação.Name = "lbClassificação";
            this.lbClassificação.Size = new System.Drawing.Size(500, 18);
            this.lbClassificação.TabIndex = 0;
            this.lbClassificação.Text = "Classificação";
            this.lbClassificação.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbPMS
            // 
            this.lbPMS.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbPMS.AutoSize = true;
            this.lbPMS.ForeColor = System.Drawing.Color.Black;
            this.lbPMS.Location = new System.Drawing.Point(3, 372);
            this.lbPMS.Margin = new System.Windows.Forms.Padding(3, 20, 3, 0);
            this.lbPMS.Name = "lbPMS";
            this.lbPMS.Size = new System.Drawing.Size(48, 13);
            this.lbPMS.TabIndex = 21;
            this.lbPMS.Text = "PMS (g):";
            // 
            // RomaneioDeEntradaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(1008, 822);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RomaneioDeEntradaView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "049 - Romaneio de entrada";
            this.Load += new System.EventHandler(this.view_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btIncluirLote)).EndInit();
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelBranco.ResumeLayout(false);
            this.panelDuasColunas.ResumeLayout(false);
            this.panelDuasColunas.PerformLayout();
            this.panelDireito.ResumeLayout(false);
            this.panelDireito.PerformLayout();
            this.panelPesoBruto.ResumeLayout(false);
            this.panelPesoBruto.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelTara.ResumeLayout(false);
            this.panelTara.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnDescartes.ResumeLayout(false);
            this.pnDescartes.PerformLayout();
            this.panelEsquerdo.ResumeLayout(false);
            this.panelEsquerdo.PerformLayout();
            this.panelPMS.ResumeLayout(false);
            this.panelPMS.PerformLayout();
            this.panelSegregacaoSojaIntacta.ResumeLayout(false);
            this.panelSegregacaoSojaIntacta.PerformLayout();
            this.panelLote.ResumeLayout(false);
            this.panelLote.PerformLayout();
            this.panelDocumentos.ResumeLayout(false);
            this.panelDocumentos.PerformLayout();
            this.panelAnoSafra.ResumeLayout(false);
            this.panelAnoSafra.PerformLayout();
            this.panelDataDaEntrada.ResumeLayout(false);
            this.panelDataDaEntrada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridClassificacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.descontosBindingSource)).EndInit();
            this.panelClassificacao.ResumeLayout(false);
            this.panelClassificacao.PerformLayout();
            this.layoutLinks.ResumeLayout(false);
            this.layoutLinks.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
