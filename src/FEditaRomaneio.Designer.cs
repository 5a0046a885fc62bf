using System;
using System.Windows.Forms;

namespace FensaFen
{
    public partial class FEditaRomaneio : GRBase.generico.GenericFormModal
    {
        #region Mapeamento
        /// <summary>
        /// Builds the layout; the four scale buttons start hidden and the freight debit panel
        /// starts hidden.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEditaRomaneio));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btDividirDebito = new System.Windows.Forms.LinkLabel();
            this.btCapturarTaraOrigem = new System.Windows.Forms.Button();
            this.btCapturarPesoBrutoOrigem = new System.Windows.Forms.Button();
            this.btCapturarTaraDestino = new System.Windows.Forms.Button();
            this.btCapturarPesoBrutoDestino = new System.Windows.Forms.Button();
            this.btCopiarDestinoParaOrigem = new System.Windows.Forms.Button();
            this.btCopiarOrigemParaDestino = new System.Windows.Forms.Button();
            this.btAtualizarInscricaoEstadual = new System.Windows.Forms.Button();
            this.btEditarDescontosDestino = new System.Windows.Forms.Button();
            this.btEditarDescontosOrigem = new System.Windows.Forms.Button();
            this.btSelecionarContaContabil = new System.Windows.Forms.Button();
            this.btSelecionarCentroDeCustos = new System.Windows.Forms.Button();
            this.btLimparCentroDeCustos = new System.Windows.Forms.Button();
            this.btAdiantamentosTransportadora = new System.Windows.Forms.Button();
            this.btAdiantamentosMotorista = new System.Windows.Forms.Button();
            this.btLimparTransportadora = new System.Windows.Forms.Button();
            this.btSelecionarTransportadora = new System.Windows.Forms.Button();
            this.btSelecionaProdutor = new System.Windows.Forms.Button();
            this.btLimparProdutor = new System.Windows.Forms.Button();
            this.btSelecionarContrato = new System.Windows.Forms.Button();
            this.btVerTotaisDoContrato = new System.Windows.Forms.Button();
            this.btLimparContrato = new System.Windows.Forms.Button();
            this.btSelecionarCliente = new System.Windows.Forms.Button();
            this.btIncluirLote = new System.Windows.Forms.PictureBox();
            this.btSelecionarLote = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lookupPesagem = new GRBase.components.LookupTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.tbDataDaSaida = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.tbDiferencaPesosLiquidosFinais = new GRBase.components.NumericTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbNumeroNotaFiscalOrigem = new GRBase.components.NumericTextBox();
            this.tbNumeroRomaneioDestino = new GRBase.components.NumericTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbPesoBrutoDestino = new GRBase.components.NumericTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tbTaraDestino = new GRBase.components.NumericTextBox();
            this.tbDataDaEntrada = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.tbPesoLiquidoDestino = new GRBase.components.NumericTextBox();
            this.tbNumeroNotaFiscalDestino = new GRBase.components.NumericTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbInscricaoEstadual = new GRBase.components.NumericTextBox();
            this.tbPesoDescontadoNoDestino = new GRBase.components.NumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tbPesoLiquidoFinalDestino = new GRBase.components.NumericTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tbNumeroRomaneioOrigem = new GRBase.components.NumericTextBox();
            this.tbPesoBrutoOrigem = new GRBase.components.NumericTextBox();
            this.tbPesoLiquidoFinalOrigem = new GRBase.components.NumericTextBox();
            this.tbTaraOrigem = new GRBase.components.NumericTextBox();
            this.tbPesoDescontadoNaOrigem = new GRBase.components.NumericTextBox();
            this.tbPesoLiquidoOrigem = new GRBase.components.NumericTextBox();
            this.tbComprimento = new GRBase.components.NumericTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbLargura = new GRBase.components.NumericTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbAltura = new GRBase.components.NumericTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.rbEstimativa = new System.Windows.Forms.RadioButton();
            this.rbCubagem = new System.Windows.Forms.RadioButton();
            this.rbPesagem = new System.Windows.Forms.RadioButton();
            this.tbNomeDoProdutor = new System.Windows.Forms.TextBox();
            this.lbProdutor = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cbLocaisDeOrigem = new System.Windows.Forms.ComboBox();
            this.cbFazendas = new System.Windows.Forms.ComboBox();
            this.cbLavouras = new System.Windows.Forms.ComboBox();
            this.tbCaptionDoContrato = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbPrecoDePauta = new System.Windows.Forms.Label();
            this.cbTabelas = new System.Windows.Forms.ComboBox();
            this.tbPrecoDePauta = new GRBase.components.NumericTextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cbSafras = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbAnosAgricolas = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbFinalidades = new System.Windows.Forms.ComboBox();
            this.cbTiposDeOrigem = new System.Windows.Forms.ComboBox();
            this.cbItensDeEstoque = new System.Windows.Forms.ComboBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tbNomeDoCliente = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbObservacoes = new System.Windows.Forms.TextBox();
            this.groupBoxFrete = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.panelDebitoFrete = new System.Windows.Forms.Panel();
            this.tbContaContabil = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbCentroDeCustos = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.tbValorLiquidoFrete = new GRBase.components.NumericTextBox();
            this.tbValorDescontoFrete = new GRBase.components.NumericTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbPesoBaseDescontoFrete = new GRBase.components.NumericTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tbValorBrutoFrete = new GRBase.components.NumericTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tbPesoBaseFrete = new GRBase.components.NumericTextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.rbFretePesoDestino = new System.Windows.Forms.RadioButton();
            this.rbFretePesoOrigem = new System.Windows.Forms.RadioButton();
            this.label35 = new System.Windows.Forms.Label();
            this.tbNumeroDoConhecimento = new GRBase.components.NumericTextBox();
            this.tbSerieDoConhecimento = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lbPrecoReferenciaDescontoFrete = new System.Windows.Forms.Label();
            this.tbPrecoReferenciaDescontoFrete = new GRBase.components.NumericTextBox();
            this.tbFretePorTonelada = new GRBase.components.NumericTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tbNomeDaTransportadora = new System.Windows.Forms.TextBox();
            this.tbPlacaDoVeiculo2 = new System.Windows.Forms.MaskedTextBox();
            this.tbPlacaDoVeiculo1 = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cbMotoristas = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lbDataFechamento = new System.Windows.Forms.Label();
            this.btCancelar = new System.Windows.Forms.Button();
            this.cbLocaisDeDestino = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.panelPrincipal = new System.Windows.Forms.Panel();
            this.groupBoxLote = new System.Windows.Forms.GroupBox();
            this.panelLote = new System.Windows.Forms.Panel();
            this.tbDescricaoDoLote = new System.Windows.Forms.TextBox();
            this.gbSegracaoSojaIntacta = new System.Windows.Forms.GroupBox();
            this.ckDeclarouSojaIntacta = new System.Windows.Forms.CheckBox();
            this.lbNumeroTesteSojaIntacta = new System.Windows.Forms.Label();
            this.tbNumeroTesteSojaIntacta = new System.Windows.Forms.TextBox();
            this.ckTesteSojaIntactaPositivo = new System.Windows.Forms.CheckBox();
            this.parametrosClassificacaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btIncluirLote)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxFrete.SuspendLayout();
            this.panelDebitoFrete.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.panelPrincipal.SuspendLayout();
            this.groupBoxLote.SuspendLayout();
            this.panelLote.SuspendLayout();
            this.gbSegracaoSojaIntacta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parametrosClassificacaoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // btDividirDebito
            // 
            this.btDividirDebito.AutoSize = true;
            this.btDividirDebito.Location = new System.Drawing.Point(104, 52);
            this.btDividirDebito.Name = "btDividirDebito";
            this.btDividirDebito.Size = new System.Drawing.Size(69, 13);
            this.btDividirDebito.TabIndex = 82;
            this.btDividirDebito.TabStop = true;
            this.btDividirDebito.Text = "Dividir débito";
            this.toolTip.SetToolTip(this.btDividirDebito, "Distribuir o valor da nota entre várias contas e/ou centros de custos");
            this.btDividirDebito.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btDividirDebito_LinkClicked);
            // 
            // btCapturarTaraOrigem
            // 
            this.btCapturarTaraOrigem.FlatAppearance.BorderSize = 0;
            this.btCapturarTaraOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCapturarTaraOrigem.Image = global::FensaFen.Properties.Resources.lorry_go;
            this.btCapturarTaraOrigem.Location = new System.Drawing.Point(178, 179);
            this.btCapturarTaraOrigem.Margin = new System.Windows.Forms.Padding(0);
            this.btCapturarTaraOrigem.Name = "btCapturarTaraOrigem";
            this.btCapturarTaraOrigem.Size = new System.Drawing.Size(18, 18);
            this.btCapturarTaraOrigem.TabIndex = 23;
            this.toolTip.SetToolTip(this.btCapturarTaraOrigem, "Ler balança");
            this.btCapturarTaraOrigem.UseVisualStyleBackColor = true;
            this.btCapturarTaraOrigem.Visible = false;
            this.btCapturarTaraOrigem.Click += new System.EventHandler(this.btCapturarTaraOrigem_Click);
            // 
            // btCapturarPesoBrutoOrigem
            // 
            this.btCapturarPesoBrutoOrigem.FlatAppearance.BorderSize = 0;
            this.btCapturarPesoBrutoOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCapturarPesoBrutoOrigem.Image = global::FensaFen.Properties.Resources.lorry_go;
            this.btCapturarPesoBrutoOrigem.Location = new System.Drawing.Point(178, 155);
            this.btCapturarPesoBrutoOrigem.Margin = new System.Windows.Forms.Padding(0);
            this.btCapturarPesoBrutoOrigem.Name = "btCapturarPesoBrutoOrigem";
            this.btCapturarPesoBrutoOrigem.Size = new System.Drawing.Size(18, 18);
            this.btCapturarPesoBrutoOrigem.TabIndex = 21;
            this.toolTip.SetToolTip(this.btCapturarPesoBrutoOrigem, "Ler balança");
            this.btCapturarPesoBrutoOrigem.UseVisualStyleBackColor = true;
            this.btCapturarPesoBrutoOrigem.Visible = false;
            this.btCapturarPesoBrutoOrigem.Click += new System.EventHandler(this.btCapturarPesoBrutoOrigem_Click);
            // 
            // btCapturarTaraDestino
            // 
            this.btCapturarTaraDestino.FlatAppearance.BorderSize = 0;
            this.btCapturarTaraDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCapturarTaraDestino.Image = global::FensaFen.Properties.Resources.lorry_go;
            this.btCapturarTaraDestino.Location = new System.Drawing.Point(329, 179);
            this.btCapturarTaraDestino.Margin = new System.Windows.Forms.Padding(0);
            this.btCapturarTaraDestino.Name = "btCapturarTaraDestino";
            this.btCapturarTaraDestino.Size = new System.Drawing.Size(18, 18);
            this.btCapturarTaraDestino.TabIndex = 34;
            this.toolTip.SetToolTip(this.btCapturarTaraDestino, "Ler balança");
            this.btCapturarTaraDestino.UseVisualStyleBackColor = true;
            this.btCapturarTaraDestino.Visible = false;
            this.btCapturarTaraDestino.Click += new System.EventHandler(this.btCapturarTaraDestino_Click);
            // 
            // btCapturarPesoBrutoDestino
            // 
            this.btCapturarPesoBrutoDestino.FlatAppearance.BorderSize = 0;
            this.btCapturarPesoBrutoDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCapturarPesoBrutoDestino.Image = global::FensaFen.Properties.Resources.lorry_go;
            this.btCapturarPesoBrutoDestino.Location = new System.Drawing.Point(329, 155);
            this.btCapturarPesoBrutoDestino.Margin = new System.Windows.Forms.Padding(0);
            this.btCapturarPesoBrutoDestino.Name = "btCapturarPesoBrutoDestino";
            this.btCapturarPesoBrutoDestino.Size = new System.Drawing.Size(18, 18);
            this.btCapturarPesoBrutoDestino.TabIndex = 32;
            this.toolTip.SetToolTip(this.btCapturarPesoBrutoDestino, "Ler balança");
            this.btCapturarPesoBrutoDestino.UseVisualStyleBackColor = true;
            this.btCapturarPesoBrutoDestino.Visible = false;
            this.btCapturarPesoBrutoDestino.Click += new System.EventHandler(this.btCapturarPesoBrutoDestino_Click);
            // 
            // btCopiarDestinoParaOrigem
            // 
            this.btCopiarDestinoParaOrigem.FlatAppearance.BorderSize = 0;
            this.btCopiarDestinoParaOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCopiarDestinoParaOrigem.Image = ((System.Drawing.Image)(resources.GetObject("btCopiarDestinoParaOrigem.Image")));
            this.btCopiarDestinoParaOrigem.Location = new System.Drawing.Point(363, 37);
            this.btCopiarDestinoParaOrigem.Name = "btCopiarDestinoParaOrigem";
            this.btCopiarDestinoParaOrigem.Size = new System.Drawing.Size(17, 17);
            this.btCopiarDestinoParaOrigem.TabIndex = 3;
            this.btCopiarDestinoParaOrigem.TabStop = false;
            this.toolTip.SetToolTip(this.btCopiarDestinoParaOrigem, "Copiar pesos do destino para a origem");
            this.btCopiarDestinoParaOrigem.UseVisualStyleBackColor = true;
            this.btCopiarDestinoParaOrigem.Click += new System.EventHandler(this.btCopiarDestinoParaOrigem_Click);
            // 
            // btCopiarOrigemParaDestino
            // 
            this.btCopiarOrigemParaDestino.FlatAppearance.BorderSize = 0;
            this.btCopiarOrigemParaDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCopiarOrigemParaDestino.Image = ((System.Drawing.Image)(resources.GetObject("btCopiarOrigemParaDestino.Image")));
            this.btCopiarOrigemParaDestino.Location = new System.Drawing.Point(266, 37);
            this.btCopiarOrigemParaDestino.Name = "btCopiarOrigemParaDestino";
            this.btCopiarOrigemParaDestino.Size = new System.Drawing.Size(17, 17);
            this.btCopiarOrigemParaDestino.TabIndex = 2;
            this.btCopiarOrigemParaDestino.TabStop = false;
            this.toolTip.SetToolTip(this.btCopiarOrigemParaDestino, "Copiar pesos da origem para o destino");
            this.btCopiarOrigemParaDestino.UseVisualStyleBackColor = true;
            this.btCopiarOrigemParaDestino.Click += new System.EventHandler(this.btCopiarOrigemParaDestino_Click);
            // 
            // btAtualizarInscricaoEstadual
            // 
            this.btAtualizarInscricaoEstadual.FlatAppearance.BorderSize = 0;
            this.btAtualizarInscricaoEstadual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizarInscricaoEstadual.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizarInscricaoEstadual.Image")));
            this.btAtualizarInscricaoEstadual.Location = new System.Drawing.Point(177, 129);
            this.btAtualizarInscricaoEstadual.Name = "btAtualizarInscricaoEstadual";
            this.btAtualizarInscricaoEstadual.Size = new System.Drawing.Size(21, 21);
            this.btAtualizarInscricaoEstadual.TabIndex = 19;
            this.btAtualizarInscricaoEstadual.TabStop = false;
            this.toolTip.SetToolTip(this.btAtualizarInscricaoEstadual, "Adiantamentos");
            this.btAtualizarInscricaoEstadual.UseVisualStyleBackColor = true;
            this.btAtualizarInscricaoEstadual.Click += new System.EventHandler(this.btAtualizarInscricaoEstadual_Click);
            // 
            // btEditarDescontosDestino
            // 
            this.btEditarDescontosDestino.FlatAppearance.BorderSize = 0;
            this.btEditarDescontosDestino.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEditarDescontosDestino.Image = ((System.Drawing.Image)(resources.GetObject("btEditarDescontosDestino.Image")));
            this.btEditarDescontosDestino.Location = new System.Drawing.Point(329, 225);
            this.btEditarDescontosDestino.Margin = new System.Windows.Forms.Padding(0);
            this.btEditarDescontosDestino.Name = "btEditarDescontosDestino";
            this.btEditarDescontosDestino.Size = new System.Drawing.Size(18, 21);
            this.btEditarDescontosDestino.TabIndex = 37;
            this.btEditarDescontosDestino.TabStop = false;
            this.toolTip.SetToolTip(this.btEditarDescontosDestino, "Informar descontos");
            this.btEditarDescontosDestino.UseVisualStyleBackColor = true;
            this.btEditarDescontosDestino.Click += new System.EventHandler(this.btEditarDescontosDestino_Click);
            // 
            // btEditarDescontosOrigem
            // 
            this.btEditarDescontosOrigem.FlatAppearance.BorderSize = 0;
            this.btEditarDescontosOrigem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btEditarDescontosOrigem.Image = ((System.Drawing.Image)(resources.GetObject("btEditarDescontosOrigem.Image")));
            this.btEditarDescontosOrigem.Location = new System.Drawing.Point(176, 225);
            this.btEditarDescontosOrigem.Margin = new System.Windows.Forms.Padding(0);
            this.btEditarDescontosOrigem.Name = "btEditarDescontosOrigem";
            this.btEditarDescontosOrigem.Size = new System.Drawing.Size(18, 21);
            this.btEditarDescontosOrigem.TabIndex = 26;
            this.btEditarDescontosOrigem.TabStop = false;
            this.toolTip.SetToolTip(this.btEditarDescontosOrigem, "Informar descontos");
            this.btEditarDescontosOrigem.UseVisualStyleBackColor = true;
            this.btEditarDescontosOrigem.Click += new System.EventHandler(this.btEditarDescontosOrigem_Click);
            // 
            // btSelecionarContaContabil
            // 
            this.btSelecionarContaContabil.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaContabil.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContaContabil.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContaContabil.Image")));
            this.btSelecionarContaContabil.Location = new System.Drawing.Point(405, 3);
            this.btSelecionarContaContabil.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarContaContabil.Name = "btSelecionarContaContabil";
            this.btSelecionarContaContabil.Size = new System.Drawing.Size(18, 21);
            this.btSelecionarContaContabil.TabIndex = 21;
            this.toolTip.SetToolTip(this.btSelecionarContaContabil, "Selecionar conta");
            this.btSelecionarContaContabil.UseVisualStyleBackColor = true;
            this.btSelecionarContaContabil.Click += new System.EventHandler(this.btSelecionarContaContabil_Click);
            // 
            // btSelecionarCentroDeCustos
            // 
            this.btSelecionarCentroDeCustos.FlatAppearance.BorderSize = 0;
            this.btSelecionarCentroDeCustos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarCentroDeCustos.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarCentroDeCustos.Image")));
            this.btSelecionarCentroDeCustos.Location = new System.Drawing.Point(405, 28);
            this.btSelecionarCentroDeCustos.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarCentroDeCustos.Name = "btSelecionarCentroDeCustos";
            this.btSelecionarCentroDeCustos.Size = new System.Drawing.Size(18, 21);
            this.btSelecionarCentroDeCustos.TabIndex = 23;
            this.toolTip.SetToolTip(this.btSelecionarCentroDeCustos, "Selecionar centro de custos");
            this.btSelecionarCentroDeCustos.UseVisualStyleBackColor = true;
            this.btSelecionarCentroDeCustos.Click += new System.EventHandler(this.btSelecionarCentroDeCustos_Click);
            // 
            // btLimparCentroDeCustos
            // 
            this.btLimparCentroDeCustos.FlatAppearance.BorderSize = 0;
            this.btLimparCentroDeCustos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparCentroDeCustos.Image = ((System.Drawing.Image)(resources.GetObject("btLimparCentroDeCustos.Image")));
            this.btLimparCentroDeCustos.Location = new System.Drawing.Point(425, 28);
            this.btLimparCentroDeCustos.Name = "btLimparCentroDeCustos";
            this.btLimparCentroDeCustos.Size = new System.Drawing.Size(21, 21);
            this.btLimparCentroDeCustos.TabIndex = 24;
            this.btLimparCentroDeCustos.TabStop = false;
            this.toolTip.SetToolTip(this.btLimparCentroDeCustos, "Limpar");
            this.btLimparCentroDeCustos.UseVisualStyleBackColor = true;
            this.btLimparCentroDeCustos.Click += new System.EventHandler(this.btLimparCentroDeCustos_Click);
            // 
            // btAdiantamentosTransportadora
            // 
            this.btAdiantamentosTransportadora.FlatAppearance.BorderSize = 0;
            this.btAdiantamentosTransportadora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdiantamentosTransportadora.Image = ((System.Drawing.Image)(resources.GetObject("btAdiantamentosTransportadora.Image")));
            this.btAdiantamentosTransportadora.Location = new System.Drawing.Point(447, 23);
            this.btAdiantamentosTransportadora.Name = "btAdiantamentosTransportadora";
            this.btAdiantamentosTransportadora.Size = new System.Drawing.Size(18, 21);
            this.btAdiantamentosTransportadora.TabIndex = 3;
            this.btAdiantamentosTransportadora.TabStop = false;
            this.toolTip.SetToolTip(this.btAdiantamentosTransportadora, "Adiantamentos");
            this.btAdiantamentosTransportadora.UseVisualStyleBackColor = true;
            this.btAdiantamentosTransportadora.Click += new System.EventHandler(this.btAdiantamentosTransportadora_Click);
            // 
            // btAdiantamentosMotorista
            // 
            this.btAdiantamentosMotorista.FlatAppearance.BorderSize = 0;
            this.btAdiantamentosMotorista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAdiantamentosMotorista.Image = ((System.Drawing.Image)(resources.GetObject("btAdiantamentosMotorista.Image")));
            this.btAdiantamentosMotorista.Location = new System.Drawing.Point(447, 49);
            this.btAdiantamentosMotorista.Name = "btAdiantamentosMotorista";
            this.btAdiantamentosMotorista.Size = new System.Drawing.Size(18, 21);
            this.btAdiantamentosMotorista.TabIndex = 5;
            this.btAdiantamentosMotorista.TabStop = false;
            this.toolTip.SetToolTip(this.btAdiantamentosMotorista, "Adiantamentos");
            this.btAdiantamentosMotorista.UseVisualStyleBackColor = true;
            this.btAdiantamentosMotorista.Click += new System.EventHandler(this.btAdiantamentosMotorista_Click);
            // 
            // btLimparTransportadora
            // 
            this.btLimparTransportadora.FlatAppearance.BorderSize = 0;
            this.btLimparTransportadora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparTransportadora.Image = ((System.Drawing.Image)(resources.GetObject("btLimparTransportadora.Image")));
            this.btLimparTransportadora.Location = new System.Drawing.Point(429, 23);
            this.btLimparTransportadora.Name = "btLimparTransportadora";
            this.btLimparTransportadora.Size = new System.Drawing.Size(18, 21);
            this.btLimparTransportadora.TabIndex = 2;
            this.btLimparTransportadora.TabStop = false;
            this.toolTip.SetToolTip(this.btLimparTransportadora, "Limpar");
            this.btLimparTransportadora.UseVisualStyleBackColor = true;
            this.btLimparTransportadora.Click += new System.EventHandler(this.btLimparTransportadora_Click);
            // 
            // btSelecionarTransportadora
            // 
            this.btSelecionarTransportadora.FlatAppearance.BorderSize = 0;
            this.btSelecionarTransportadora.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarTransportadora.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarTransportadora.Image")));
            this.btSelecionarTransportadora.Location = new System.Drawing.Point(409, 23);
            this.btSelecionarTransportadora.Name = "btSelecionarTransportadora";
            this.btSelecionarTransportadora.Size = new System.Drawing.Size(18, 21);
            this.btSelecionarTransportadora.TabIndex = 1;
            this.toolTip.SetToolTip(this.btSelecionarTransportadora, "Procurar");
            this.btSelecionarTransportadora.UseVisualStyleBackColor = true;
            this.btSelecionarTransportadora.Click += new System.EventHandler(this.btSelecionarTransportadora_Click);
            // 
            // btSelecionaProdutor
            // 
            this.btSelecionaProdutor.FlatAppearance.BorderSize = 0;
            this.btSelecionaProdutor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionaProdutor.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionaProdutor.Image")));
            this.btSelecionaProdutor.Location = new System.Drawing.Point(344, 73);
            this.btSelecionaProdutor.Name = "btSelecionaProdutor";
            this.btSelecionaProdutor.Size = new System.Drawing.Size(21, 21);
            this.btSelecionaProdutor.TabIndex = 8;
            this.toolTip.SetToolTip(this.btSelecionaProdutor, "Procurar");
            this.btSelecionaProdutor.UseVisualStyleBackColor = true;
            this.btSelecionaProdutor.Click += new System.EventHandler(this.btSelecionaProdutor_Click);
            // 
            // btLimparProdutor
            // 
            this.btLimparProdutor.FlatAppearance.BorderSize = 0;
            this.btLimparProdutor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparProdutor.Image = ((System.Drawing.Image)(resources.GetObject("btLimparProdutor.Image")));
            this.btLimparProdutor.Location = new System.Drawing.Point(365, 73);
            this.btLimparProdutor.Name = "btLimparProdutor";
            this.btLimparProdutor.Size = new System.Drawing.Size(21, 21);
            this.btLimparProdutor.TabIndex = 68;
            this.btLimparProdutor.TabStop = false;
            this.toolTip.SetToolTip(this.btLimparProdutor, "Limpar");
            this.btLimparProdutor.UseVisualStyleBackColor = true;
            this.btLimparProdutor.Click += new System.EventHandler(this.btLimparProdutor_Click);
            // 
            // btSelecionarContrato
            // 
            this.btSelecionarContrato.FlatAppearance.BorderSize = 0;
            this.btSelecionarContrato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarContrato.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarContrato.Image")));
            this.btSelecionarContrato.Location = new System.Drawing.Point(344, 71);
            this.btSelecionarContrato.Name = "btSelecionarContrato";
            this.btSelecionarContrato.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarContrato.TabIndex = 7;
            this.toolTip.SetToolTip(this.btSelecionarContrato, "Procurar");
            this.btSelecionarContrato.UseVisualStyleBackColor = true;
            this.btSelecionarContrato.Click += new System.EventHandler(this.btSelecionarContrato_Click);
            // 
            // btVerTotaisDoContrato
            // 
            this.btVerTotaisDoContrato.FlatAppearance.BorderSize = 0;
            this.btVerTotaisDoContrato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btVerTotaisDoContrato.Image = ((System.Drawing.Image)(resources.GetObject("btVerTotaisDoContrato.Image")));
            this.btVerTotaisDoContrato.Location = new System.Drawing.Point(383, 71);
            this.btVerTotaisDoContrato.Name = "btVerTotaisDoContrato";
            this.btVerTotaisDoContrato.Size = new System.Drawing.Size(21, 21);
            this.btVerTotaisDoContrato.TabIndex = 8;
            this.btVerTotaisDoContrato.TabStop = false;
            this.toolTip.SetToolTip(this.btVerTotaisDoContrato, "Ver totais do contrato");
            this.btVerTotaisDoContrato.UseVisualStyleBackColor = true;
            this.btVerTotaisDoContrato.Click += new System.EventHandler(this.btVerTotaisDoContrato_Click);
            // 
            // btLimparContrato
            // 
            this.btLimparContrato.FlatAppearance.BorderSize = 0;
            this.btLimparContrato.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLimparContrato.Image = ((System.Drawing.Image)(resources.GetObject("btLimparContrato.Image")));
            this.btLimparContrato.Location = new System.Drawing.Point(365, 71);
            this.btLimparContrato.Name = "btLimparContrato";
            this.btLimparContrato.Size = new System.Drawing.Size(21, 21);
            this.btLimparContrato.TabIndex = 72;
            this.btLimparContrato.TabStop = false;
            this.toolTip.SetToolTip(this.btLimparContrato, "Limpar");
            this.btLimparContrato.UseVisualStyleBackColor = true;
            this.btLimparContrato.Click += new System.EventHandler(this.btLimparContrato_Click);
            // 
            // btSelecionarCliente
            // 
            this.btSelecionarCliente.FlatAppearance.BorderSize = 0;
            this.btSelecionarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSelecionarCliente.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarCliente.Image")));
            this.btSelecionarCliente.Location = new System.Drawing.Point(344, 42);
            this.btSelecionarCliente.Name = "btSelecionarCliente";
            this.btSelecionarCliente.Size = new System.Drawing.Size(21, 21);
            this.btSelecionarCliente.TabIndex = 5;
            this.toolTip.SetToolTip(this.btSelecionarCliente, "Procurar");
            this.btSelecionarCliente.UseVisualStyleBackColor = true;
            this.btSelecionarCliente.Click += new System.EventHandler(this.btSelecionarCliente_Click);
            // 
            // btIncluirLote
            // 
            this.btIncluirLote.BackColor = System.Drawing.SystemColors.Control;
            this.btIncluirLote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btIncluirLote.Image = global::FensaFen.Properties.Resources.add_18;
            this.btIncluirLote.Location = new System.Drawing.Point(345, 5);
            this.btIncluirLote.Margin = new System.Windows.Forms.Padding(0);
            this.btIncluirLote.Name = "btIncluirLote";
            this.btIncluirLote.Padding = new System.Windows.Forms.Padding(1);
            this.btIncluirLote.Size = new System.Drawing.Size(16, 16);
            this.btIncluirLote.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btIncluirLote.TabIndex = 31;
            this.btIncluirLote.TabStop = false;
            this.toolTip.SetToolTip(this.btIncluirLote, "Incluir lote");
            this.btIncluirLote.Click += new System.EventHandler(this.btIncluirLote_Click);
            // 
            // btSelecionarLote
            // 
            this.btSelecionarLote.AutoSize = true;
            this.btSelecionarLote.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSelecionarLote.Location = new System.Drawing.Point(365, 2);
            this.btSelecionarLote.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.btSelecionarLote.Name = "btSelecionarLote";
            this.btSelecionarLote.Size = new System.Drawing.Size(29, 23);
            this.btSelecionarLote.TabIndex = 39;
            this.btSelecionarLote.Text = "...";
            this.toolTip.SetToolTip(this.btSelecionarLote, "Selecionar");
            this.btSelecionarLote.UseVisualStyleBackColor = true;
            this.btSelecionarLote.Click += new System.EventHandler(this.btSelecionarLote_Click);
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(785, 681);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 1;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lookupPesagem);
            this.groupBox4.Controls.Add(this.btCapturarTaraOrigem);
            this.groupBox4.Controls.Add(this.label31);
            this.groupBox4.Controls.Add(this.btCapturarPesoBrutoOrigem);
            this.groupBox4.Controls.Add(this.btCapturarTaraDestino);
            this.groupBox4.Controls.Add(this.btCapturarPesoBrutoDestino);
            this.groupBox4.Controls.Add(this.label47);
            this.groupBox4.Controls.Add(this.tbDataDaSaida);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.btCopiarDestinoParaOrigem);
            this.groupBox4.Controls.Add(this.tbDiferencaPesosLiquidosFinais);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.tbNumeroNotaFiscalOrigem);
            this.groupBox4.Controls.Add(this.tbNumeroRomaneioDestino);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.tbPesoBrutoDestino);
            this.groupBox4.Controls.Add(this.btCopiarOrigemParaDestino);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.tbTaraDestino);
            this.groupBox4.Controls.Add(this.tbDataDaEntrada);
            this.groupBox4.Controls.Add(this.btAtualizarInscricaoEstadual);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.tbPesoLiquidoDestino);
            this.groupBox4.Controls.Add(this.tbNumeroNotaFiscalDestino);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.tbInscricaoEstadual);
            this.groupBox4.Controls.Add(this.tbPesoDescontadoNoDestino);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.tbPesoLiquidoFinalDestino);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.btEditarDescontosDestino);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.btEditarDescontosOrigem);
            this.groupBox4.Controls.Add(this.tbNumeroRomaneioOrigem);
            this.groupBox4.Controls.Add(this.tbPesoBrutoOrigem);
            this.groupBox4.Controls.Add(this.tbPesoLiquidoFinalOrigem);
            this.groupBox4.Controls.Add(this.tbTaraOrigem);
            this.groupBox4.Controls.Add(this.tbPesoDescontadoNaOrigem);
            this.groupBox4.Controls.Add(this.tbPesoLiquidoOrigem);
            this.groupBox4.Location = new System.Drawing.Point(444, 3);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(478, 300);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Pesagens";
            // 
            // lookupPesagem
            // 
            this.lookupPesagem.DataSource = null;
            this.lookupPesagem.IsIdVisible = false;
            this.lookupPesagem.IsNullableId = false;
            this.lookupPesagem.Location = new System.Drawing.Point(176, 13);
            this.lookupPesagem.LookupHeight = 198;
            this.lookupPesagem.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.lookupPesagem.Name = "lookupPesagem";
            this.lookupPesagem.NextControl = null;
            this.lookupPesagem.SelectedId = 0;
            this.lookupPesagem.Size = new System.Drawing.Size(289, 21);
            this.lookupPesagem.TabIndex = 1;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(13, 17);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(39, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "Ticket:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(15, 134);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(61, 13);
            this.label47.TabIndex = 9;
            this.label47.Text = "Inscr. est.:";
            // 
            // tbDataDaSaida
            // 
            this.tbDataDaSaida.CustomFormat = "dd/MM/yyyy HH:mm";
            this.tbDataDaSaida.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbDataDaSaida.Location = new System.Drawing.Point(178, 57);
            this.tbDataDaSaida.Name = "tbDataDaSaida";
            this.tbDataDaSaida.Size = new System.Drawing.Size(137, 21);
            this.tbDataDaSaida.TabIndex = 16;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(386, 41);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(50, 13);
            this.label26.TabIndex = 5;
            this.label26.Text = "Destino";
            // 
            // tbDiferencaPesosLiquidosFinais
            // 
            this.tbDiferencaPesosLiquidosFinais.AllowedDecimalPlaces = 0;
            this.tbDiferencaPesosLiquidosFinais.AllowGroupSeparator = true;
            this.tbDiferencaPesosLiquidosFinais.AllowNegative = false;
            this.tbDiferencaPesosLiquidosFinais.AllowSpace = false;
            this.tbDiferencaPesosLiquidosFinais.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbDiferencaPesosLiquidosFinais.CustomFormat = "";
            this.tbDiferencaPesosLiquidosFinais.Enabled = false;
            this.tbDiferencaPesosLiquidosFinais.Location = new System.Drawing.Point(350, 271);
            this.tbDiferencaPesosLiquidosFinais.Name = "tbDiferencaPesosLiquidosFinais";
            this.tbDiferencaPesosLiquidosFinais.Size = new System.Drawing.Size(115, 21);
            this.tbDiferencaPesosLiquidosFinais.TabIndex = 40;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(15, 61);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Data e hora: *";
            // 
            // tbNumeroNotaFiscalOrigem
            // 
            this.tbNumeroNotaFiscalOrigem.AllowedDecimalPlaces = 0;
            this.tbNumeroNotaFiscalOrigem.AllowGroupSeparator = true;
            this.tbNumeroNotaFiscalOrigem.AllowNegative = false;
            this.tbNumeroNotaFiscalOrigem.AllowSpace = false;
            this.tbNumeroNotaFiscalOrigem.CustomFormat = null;
            this.tbNumeroNotaFiscalOrigem.Location = new System.Drawing.Point(178, 105);
            this.tbNumeroNotaFiscalOrigem.Name = "tbNumeroNotaFiscalOrigem";
            this.tbNumeroNotaFiscalOrigem.Size = new System.Drawing.Size(137, 21);
            this.tbNumeroNotaFiscalOrigem.TabIndex = 18;
            this.tbNumeroNotaFiscalOrigem.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroNotaFiscalOrigem_Validating);
            // 
            // tbNumeroRomaneioDestino
            // 
            this.tbNumeroRomaneioDestino.AllowedDecimalPlaces = 0;
            this.tbNumeroRomaneioDestino.AllowGroupSeparator = true;
            this.tbNumeroRomaneioDestino.AllowNegative = false;
            this.tbNumeroRomaneioDestino.AllowSpace = false;
            this.tbNumeroRomaneioDestino.CustomFormat = null;
            this.tbNumeroRomaneioDestino.Location = new System.Drawing.Point(331, 81);
            this.tbNumeroRomaneioDestino.Name = "tbNumeroRomaneioDestino";
            this.tbNumeroRomaneioDestino.Size = new System.Drawing.Size(134, 21);
            this.tbNumeroRomaneioDestino.TabIndex = 30;
            this.tbNumeroRomaneioDestino.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroRomaneioDestino_Validating);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(218, 41);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(48, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Origem";
            // 
            // tbPesoBrutoDestino
            // 
            this.tbPesoBrutoDestino.AllowedDecimalPlaces = 0;
            this.tbPesoBrutoDestino.AllowGroupSeparator = true;
            this.tbPesoBrutoDestino.AllowNegative = false;
            this.tbPesoBrutoDestino.AllowSpace = false;
            this.tbPesoBrutoDestino.CustomFormat = "";
            this.tbPesoBrutoDestino.Location = new System.Drawing.Point(350, 154);
            this.tbPesoBrutoDestino.Name = "tbPesoBrutoDestino";
            this.tbPesoBrutoDestino.Size = new System.Drawing.Size(115, 21);
            this.tbPesoBrutoDestino.TabIndex = 33;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(15, 109);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 8;
            this.label12.Text = "Nota Fiscal:";
            // 
            // tbTaraDestino
            // 
            this.tbTaraDestino.AllowedDecimalPlaces = 0;
            this.tbTaraDestino.AllowGroupSeparator = true;
            this.tbTaraDestino.AllowNegative = false;
            this.tbTaraDestino.AllowSpace = false;
            this.tbTaraDestino.CustomFormat = "";
            this.tbTaraDestino.Location = new System.Drawing.Point(350, 178);
            this.tbTaraDestino.Name = "tbTaraDestino";
            this.tbTaraDestino.Size = new System.Drawing.Size(115, 21);
            this.tbTaraDestino.TabIndex = 35;
            // 
            // tbDataDaEntrada
            // 
            this.tbDataDaEntrada.CustomFormat = "dd/MM/yyyy HH:mm";
            this.tbDataDaEntrada.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.tbDataDaEntrada.Location = new System.Drawing.Point(331, 57);
            this.tbDataDaEntrada.Name = "tbDataDaEntrada";
            this.tbDataDaEntrada.Size = new System.Drawing.Size(134, 21);
            this.tbDataDaEntrada.TabIndex = 29;
            this.tbDataDaEntrada.Value = new System.DateTime(2011, 1, 5, 15, 58, 24, 0);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(15, 277);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(153, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Diferença origem-destino (kg):";
            // 
            // tbPesoLiquidoDestino
            // 
            this.tbPesoLiquidoDestino.AllowedDecimalPlaces = 0;
            this.tbPesoLiquidoDestino.AllowGroupSeparator = true;
            this.tbPesoLiquidoDestino.AllowNegative = false;
            this.tbPesoLiquidoDestino.AllowSpace = false;
            this.tbPesoLiquidoDestino.BackColor = System.Drawing.SystemColors.Window;
            this.tbPesoLiquidoDestino.CustomFormat = "";
            this.tbPesoLiquidoDestino.Location = new System.Drawing.Point(350, 202);
            this.tbPesoLiquidoDestino.Name = "tbPesoLiquidoDestino";
            this.tbPesoLiquidoDestino.Size = new System.Drawing.Size(115, 21);
            this.tbPesoLiquidoDestino.TabIndex = 36;
            // 
            // tbNumeroNotaFiscalDestino
            // 
            this.tbNumeroNotaFiscalDestino.AllowedDecimalPlaces = 0;
            this.tbNumeroNotaFiscalDestino.AllowGroupSeparator = true;
            this.tbNumeroNotaFiscalDestino.AllowNegative = false;
            this.tbNumeroNotaFiscalDestino.AllowSpace = false;
            this.tbNumeroNotaFiscalDestino.CustomFormat = null;
            this.tbNumeroNotaFiscalDestino.Location = new System.Drawing.Point(331, 105);
            this.tbNumeroNotaFiscalDestino.Name = "tbNumeroNotaFiscalDestino";
            this.tbNumeroNotaFiscalDestino.Size = new System.Drawing.Size(134, 21);
            this.tbNumeroNotaFiscalDestino.TabIndex = 31;
            this.tbNumeroNotaFiscalDestino.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroNotaFiscalDestino_Validating);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(15, 160);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "Peso bruto (kg):";
            // 
            // tbInscricaoEstadual
            // 
            this.tbInscricaoEstadual.AllowedDecimalPlaces = 0;
            this.tbInscricaoEstadual.AllowGroupSeparator = true;
            this.tbInscricaoEstadual.AllowNegative = false;
            this.tbInscricaoEstadual.AllowSpace = false;
            this.tbInscricaoEstadual.CustomFormat = null;
            this.tbInscricaoEstadual.Enabled = false;
            this.tbInscricaoEstadual.Location = new System.Drawing.Point(199, 129);
            this.tbInscricaoEstadual.Name = "tbInscricaoEstadual";
            this.tbInscricaoEstadual.Size = new System.Drawing.Size(116, 21);
            this.tbInscricaoEstadual.TabIndex = 20;
            // 
            // tbPesoDescontadoNoDestino
            // 
            this.tbPesoDescontadoNoDestino.AllowedDecimalPlaces = 0;
            this.tbPesoDescontadoNoDestino.AllowGroupSeparator = true;
            this.tbPesoDescontadoNoDestino.AllowNegative = false;
            this.tbPesoDescontadoNoDestino.AllowSpace = false;
            this.tbPesoDescontadoNoDestino.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbPesoDescontadoNoDestino.CustomFormat = "";
            this.tbPesoDescontadoNoDestino.Enabled = false;
            this.tbPesoDescontadoNoDestino.Location = new System.Drawing.Point(350, 225);
            this.tbPesoDescontadoNoDestino.Name = "tbPesoDescontadoNoDestino";
            this.tbPesoDescontadoNoDestino.Size = new System.Drawing.Size(115, 21);
            this.tbPesoDescontadoNoDestino.TabIndex = 38;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(15, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Romaneio: ";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(15, 184);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 13);
            this.label18.TabIndex = 11;
            this.label18.Text = "Tara (kg):";
            // 
            // tbPesoLiquidoFinalDestino
            // 
            this.tbPesoLiquidoFinalDestino.AllowedDecimalPlaces = 0;
            this.tbPesoLiquidoFinalDestino.AllowGroupSeparator = true;
            this.tbPesoLiquidoFinalDestino.AllowNegative = false;
            this.tbPesoLiquidoFinalDestino.AllowSpace = false;
            this.tbPesoLiquidoFinalDestino.BackColor = System.Drawing.SystemColors.Window;
            this.tbPesoLiquidoFinalDestino.CustomFormat = "";
            this.tbPesoLiquidoFinalDestino.Location = new System.Drawing.Point(350, 248);
            this.tbPesoLiquidoFinalDestino.Name = "tbPesoLiquidoFinalDestino";
            this.tbPesoLiquidoFinalDestino.Size = new System.Drawing.Size(115, 21);
            this.tbPesoLiquidoFinalDestino.TabIndex = 39;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(15, 208);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 13);
            this.label19.TabIndex = 12;
            this.label19.Text = "Peso líquido (kg):";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(15, 231);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(83, 13);
            this.label20.TabIndex = 13;
            this.label20.Text = "Descontos (kg):";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(15, 254);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(117, 13);
            this.label21.TabIndex = 14;
            this.label21.Text = "Peso limpo e sêco (kg):";
            // 
            // tbNumeroRomaneioOrigem
            // 
            this.tbNumeroRomaneioOrigem.AllowedDecimalPlaces = 0;
            this.tbNumeroRomaneioOrigem.AllowGroupSeparator = true;
            this.tbNumeroRomaneioOrigem.AllowNegative = false;
            this.tbNumeroRomaneioOrigem.AllowSpace = false;
            this.tbNumeroRomaneioOrigem.CustomFormat = null;
            this.tbNumeroRomaneioOrigem.Location = new System.Drawing.Point(178, 81);
            this.tbNumeroRomaneioOrigem.Name = "tbNumeroRomaneioOrigem";
            this.tbNumeroRomaneioOrigem.Size = new System.Drawing.Size(137, 21);
            this.tbNumeroRomaneioOrigem.TabIndex = 17;
            this.tbNumeroRomaneioOrigem.Validating += new System.ComponentModel.CancelEventHandler(this.tbNumeroRomaneioOrigem_Validating);
            // 
            // tbPesoBrutoOrigem
            // 
            this.tbPesoBrutoOrigem.AllowedDecimalPlaces = 0;
            this.tbPesoBrutoOrigem.AllowGroupSeparator = true;
            this.tbPesoBrutoOrigem.AllowNegative = false;
            this.tbPesoBrutoOrigem.AllowSpace = false;
            this.tbPesoBrutoOrigem.CustomFormat = "";
            this.tbPesoBrutoOrigem.Location = new System.Drawing.Point(199, 154);
            this.tbPesoBrutoOrigem.Name = "tbPesoBrutoOrigem";
            this.tbPesoBrutoOrigem.Size = new System.Drawing.Size(116, 21);
            this.tbPesoBrutoOrigem.TabIndex = 22;
            // 
            // tbPesoLiquidoFinalOrigem
            // 
            this.tbPesoLiquidoFinalOrigem.AllowedDecimalPlaces = 0;
            this.tbPesoLiquidoFinalOrigem.AllowGroupSeparator = true;
            this.tbPesoLiquidoFinalOrigem.AllowNegative = false;
            this.tbPesoLiquidoFinalOrigem.AllowSpace = false;
            this.tbPesoLiquidoFinalOrigem.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbPesoLiquidoFinalOrigem.CustomFormat = "";
            this.tbPesoLiquidoFinalOrigem.Enabled = false;
            this.tbPesoLiquidoFinalOrigem.Location = new System.Drawing.Point(199, 248);
            this.tbPesoLiquidoFinalOrigem.Name = "tbPesoLiquidoFinalOrigem";
            this.tbPesoLiquidoFinalOrigem.Size = new System.Drawing.Size(116, 21);
            this.tbPesoLiquidoFinalOrigem.TabIndex = 28;
            // 
            // tbTaraOrigem
            // 
            this.tbTaraOrigem.AllowedDecimalPlaces = 0;
            this.tbTaraOrigem.AllowGroupSeparator = true;
            this.tbTaraOrigem.AllowNegative = false;
            this.tbTaraOrigem.AllowSpace = false;
            this.tbTaraOrigem.CustomFormat = "";
            this.tbTaraOrigem.Location = new System.Drawing.Point(199, 178);
            this.tbTaraOrigem.Name = "tbTaraOrigem";
            this.tbTaraOrigem.Size = new System.Drawing.Size(116, 21);
            this.tbTaraOrigem.TabIndex = 24;
            // 
            // tbPesoDescontadoNaOrigem
            // 
            this.tbPesoDescontadoNaOrigem.AllowedDecimalPlaces = 0;
            this.tbPesoDescontadoNaOrigem.AllowGroupSeparator = true;
            this.tbPesoDescontadoNaOrigem.AllowNegative = false;
            this.tbPesoDescontadoNaOrigem.AllowSpace = false;
            this.tbPesoDescontadoNaOrigem.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbPesoDescontadoNaOrigem.CustomFormat = "";
            this.tbPesoDescontadoNaOrigem.Enabled = false;
            this.tbPesoDescontadoNaOrigem.Location = new System.Drawing.Point(199, 225);
            this.tbPesoDescontadoNaOrigem.Name = "tbPesoDescontadoNaOrigem";
            this.tbPesoDescontadoNaOrigem.Size = new System.Drawing.Size(116, 21);
            this.tbPesoDescontadoNaOrigem.TabIndex = 27;
            // 
            // tbPesoLiquidoOrigem
            // 
            this.tbPesoLiquidoOrigem.AllowedDecimalPlaces = 0;
            this.tbPesoLiquidoOrigem.AllowGroupSeparator = true;
            this.tbPesoLiquidoOrigem.AllowNegative = false;
            this.tbPesoLiquidoOrigem.AllowSpace = false;
            this.tbPesoLiquidoOrigem.BackColor = System.Drawing.SystemColors.Window;
            this.tbPesoLiquidoOrigem.CustomFormat = "";
            this.tbPesoLiquidoOrigem.Location = new System.Drawing.Point(199, 202);
            this.tbPesoLiquidoOrigem.Name = "tbPesoLiquidoOrigem";
            this.tbPesoLiquidoOrigem.Size = new System.Drawing.Size(116, 21);
            this.tbPesoLiquidoOrigem.TabIndex = 25;
            // 
            // tbComprimento
            // 
            this.tbComprimento.AllowedDecimalPlaces = 4;
            this.tbComprimento.AllowGroupSeparator = false;
            this.tbComprimento.AllowNegative = false;
            this.tbComprimento.AllowSpace = false;
            this.tbComprimento.CustomFormat = null;
            this.tbComprimento.Location = new System.Drawing.Point(163, 39);
            this.tbComprimento.Name = "tbComprimento";
            this.tbComprimento.Size = new System.Drawing.Size(64, 21);
            this.tbComprimento.TabIndex = 2;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(165, 26);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 11);
            this.label29.TabIndex = 82;
            this.label29.Text = "Comprimento";
            // 
            // tbLargura
            // 
            this.tbLargura.AllowedDecimalPlaces = 4;
            this.tbLargura.AllowGroupSeparator = false;
            this.tbLargura.AllowNegative = false;
            this.tbLargura.AllowSpace = false;
            this.tbLargura.CustomFormat = null;
            this.tbLargura.Location = new System.Drawing.Point(85, 39);
            this.tbLargura.Name = "tbLargura";
            this.tbLargura.Size = new System.Drawing.Size(64, 21);
            this.tbLargura.TabIndex = 1;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(100, 26);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(35, 11);
            this.label28.TabIndex = 80;
            this.label28.Text = "Largura";
            // 
            // tbAltura
            // 
            this.tbAltura.AllowedDecimalPlaces = 4;
            this.tbAltura.AllowGroupSeparator = false;
            this.tbAltura.AllowNegative = false;
            this.tbAltura.AllowSpace = false;
            this.tbAltura.CustomFormat = null;
            this.tbAltura.Location = new System.Drawing.Point(6, 39);
            this.tbAltura.Name = "tbAltura";
            this.tbAltura.Size = new System.Drawing.Size(64, 21);
            this.tbAltura.TabIndex = 0;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(23, 26);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(30, 11);
            this.label27.TabIndex = 78;
            this.label27.Text = "Altura";
            // 
            // rbEstimativa
            // 
            this.rbEstimativa.AutoSize = true;
            this.rbEstimativa.Location = new System.Drawing.Point(12, 44);
            this.rbEstimativa.Name = "rbEstimativa";
            this.rbEstimativa.Size = new System.Drawing.Size(74, 17);
            this.rbEstimativa.TabIndex = 2;
            this.rbEstimativa.TabStop = true;
            this.rbEstimativa.Text = "Estimativa";
            this.rbEstimativa.UseVisualStyleBackColor = true;
            // 
            // rbCubagem
            // 
            this.rbCubagem.AutoSize = true;
            this.rbCubagem.Location = new System.Drawing.Point(80, 22);
            this.rbCubagem.Name = "rbCubagem";
            this.rbCubagem.Size = new System.Drawing.Size(70, 17);
            this.rbCubagem.TabIndex = 1;
            this.rbCubagem.TabStop = true;
            this.rbCubagem.Text = "Cubagem";
            this.rbCubagem.UseVisualStyleBackColor = true;
            // 
            // rbPesagem
            // 
            this.rbPesagem.AutoSize = true;
            this.rbPesagem.Location = new System.Drawing.Point(12, 22);
            this.rbPesagem.Name = "rbPesagem";
            this.rbPesagem.Size = new System.Drawing.Size(62, 17);
            this.rbPesagem.TabIndex = 0;
            this.rbPesagem.TabStop = true;
            this.rbPesagem.Text = "Balança";
            this.rbPesagem.UseVisualStyleBackColor = true;
            // 
            // tbNomeDoProdutor
            // 
            this.tbNomeDoProdutor.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbNomeDoProdutor.Enabled = false;
            this.tbNomeDoProdutor.Location = new System.Drawing.Point(68, 73);
            this.tbNomeDoProdutor.Name = "tbNomeDoProdutor";
            this.tbNomeDoProdutor.Size = new System.Drawing.Size(276, 21);
            this.tbNomeDoProdutor.TabIndex = 7;
            // 
            // lbProdutor
            // 
            this.lbProdutor.AutoSize = true;
            this.lbProdutor.ForeColor = System.Drawing.Color.Black;
            this.lbProdutor.Location = new System.Drawing.Point(9, 76);
            this.lbProdutor.Name = "lbProdutor";
            this.lbProdutor.Size = new System.Drawing.Size(53, 13);
            this.lbProdutor.TabIndex = 64;
            this.lbProdutor.Text = "Produtor:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(9, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Fazenda:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Lavoura:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(9, 103);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 13);
            this.label16.TabIndex = 53;
            this.label16.Text = "Armazém:";
            // 
            // cbLocaisDeOrigem
            // 
            this.cbLocaisDeOrigem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbLocaisDeOrigem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLocaisDeOrigem.DisplayMember = "Nome";
            this.cbLocaisDeOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocaisDeOrigem.FormattingEnabled = true;
            this.cbLocaisDeOrigem.Location = new System.Drawing.Point(68, 100);
            this.cbLocaisDeOrigem.Name = "cbLocaisDeOrigem";
            this.cbLocaisDeOrigem.Size = new System.Drawing.Size(286, 21);
            this.cbLocaisDeOrigem.TabIndex = 9;
            this.cbLocaisDeOrigem.ValueMember = "Id";
            // 
            // cbFazendas
            // 
            this.cbFazendas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbFazendas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFazendas.DisplayMember = "Caption";
            this.cbFazendas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFazendas.FormattingEnabled = true;
            this.cbFazendas.Location = new System.Drawing.Point(68, 21);
            this.cbFazendas.Name = "cbFazendas";
            this.cbFazendas.Size = new System.Drawing.Size(302, 21);
            this.cbFazendas.TabIndex = 5;
            this.cbFazendas.ValueMember = "Id";
            this.cbFazendas.SelectionChangeCommitted += new System.EventHandler(this.cbFazendas_SelectionChangeCommitted);
            // 
            // cbLavouras
            // 
            this.cbLavouras.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbLavouras.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLavouras.DisplayMember = "Caption";
            this.cbLavouras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLavouras.FormattingEnabled = true;
            this.cbLavouras.Location = new System.Drawing.Point(68, 48);
            this.cbLavouras.Name = "cbLavouras";
            this.cbLavouras.Size = new System.Drawing.Size(302, 21);
            this.cbLavouras.TabIndex = 6;
            this.cbLavouras.ValueMember = "Id";
            this.cbLavouras.SelectionChangeCommitted += new System.EventHandler(this.cbLavouras_SelectionChangeCommitted);
            // 
            // tbCaptionDoContrato
            // 
            this.tbCaptionDoContrato.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbCaptionDoContrato.Enabled = false;
            this.tbCaptionDoContrato.Location = new System.Drawing.Point(69, 70);
            this.tbCaptionDoContrato.Name = "tbCaptionDoContrato";
            this.tbCaptionDoContrato.Size = new System.Drawing.Size(275, 21);
            this.tbCaptionDoContrato.TabIndex = 6;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbPrecoDePauta);
            this.groupBox5.Controls.Add(this.cbTabelas);
            this.groupBox5.Controls.Add(this.tbPrecoDePauta);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.cbSafras);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.cbAnosAgricolas);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.cbFinalidades);
            this.groupBox5.Controls.Add(this.cbTiposDeOrigem);
            this.groupBox5.Controls.Add(this.cbItensDeEstoque);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Location = new System.Drawing.Point(15, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(408, 161);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            // 
            // lbPrecoDePauta
            // 
            this.lbPrecoDePauta.AutoSize = true;
            this.lbPrecoDePauta.ForeColor = System.Drawing.Color.Black;
            this.lbPrecoDePauta.Location = new System.Drawing.Point(9, 140);
            this.lbPrecoDePauta.Name = "lbPrecoDePauta";
            this.lbPrecoDePauta.Size = new System.Drawing.Size(75, 13);
            this.lbPrecoDePauta.TabIndex = 74;
            this.lbPrecoDePauta.Text = "Valor (R$/Kg):";
            this.lbPrecoDePauta.Visible = false;
            // 
            // cbTabelas
            // 
            this.cbTabelas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbTabelas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTabelas.DisplayMember = "Nome";
            this.cbTabelas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTabelas.FormattingEnabled = true;
            this.cbTabelas.Location = new System.Drawing.Point(117, 112);
            this.cbTabelas.Name = "cbTabelas";
            this.cbTabelas.Size = new System.Drawing.Size(274, 21);
            this.cbTabelas.TabIndex = 5;
            this.cbTabelas.ValueMember = "Id";
            // 
            // tbPrecoDePauta
            // 
            this.tbPrecoDePauta.AllowedDecimalPlaces = 2;
            this.tbPrecoDePauta.AllowGroupSeparator = true;
            this.tbPrecoDePauta.AllowNegative = false;
            this.tbPrecoDePauta.AllowSpace = false;
            this.tbPrecoDePauta.CustomFormat = "";
            this.tbPrecoDePauta.Location = new System.Drawing.Point(117, 137);
            this.tbPrecoDePauta.Name = "tbPrecoDePauta";
            this.tbPrecoDePauta.Size = new System.Drawing.Size(72, 21);
            this.tbPrecoDePauta.TabIndex = 6;
            this.tbPrecoDePauta.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(9, 115);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(104, 13);
            this.label30.TabIndex = 68;
            this.label30.Text = "Tabela descontos: *";
            // 
            // cbSafras
            // 
            this.cbSafras.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbSafras.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSafras.DisplayMember = "Caption";
            this.cbSafras.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSafras.FormattingEnabled = true;
            this.cbSafras.Location = new System.Drawing.Point(227, 12);
            this.cbSafras.Name = "cbSafras";
            this.cbSafras.Size = new System.Drawing.Size(125, 21);
            this.cbSafras.TabIndex = 1;
            this.cbSafras.ValueMember = "Id";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(9, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(69, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Ano/Safra: *";
            // 
            // cbAnosAgricolas
            // 
            this.cbAnosAgricolas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbAnosAgricolas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAnosAgricolas.DisplayMember = "AnoFormatado";
            this.cbAnosAgricolas.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnosAgricolas.FormattingEnabled = true;
            this.cbAnosAgricolas.Location = new System.Drawing.Point(117, 12);
            this.cbAnosAgricolas.Name = "cbAnosAgricolas";
            this.cbAnosAgricolas.Size = new System.Drawing.Size(104, 21);
            this.cbAnosAgricolas.TabIndex = 0;
            this.cbAnosAgricolas.ValueMember = "Id";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(9, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Produto: *";
            // 
            // cbFinalidades
            // 
            this.cbFinalidades.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbFinalidades.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFinalidades.DisplayMember = "Caption";
            this.cbFinalidades.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFinalidades.FormattingEnabled = true;
            this.cbFinalidades.Location = new System.Drawing.Point(117, 87);
            this.cbFinalidades.Name = "cbFinalidades";
            this.cbFinalidades.Size = new System.Drawing.Size(274, 21);
            this.cbFinalidades.TabIndex = 4;
            this.cbFinalidades.ValueMember = "Id";
            this.cbFinalidades.SelectedValueChanged += new System.EventHandler(this.cbFinalidades_SelectedValueChanged);
            // 
            // cbTiposDeOrigem
            // 
            this.cbTiposDeOrigem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbTiposDeOrigem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTiposDeOrigem.DisplayMember = "Caption";
            this.cbTiposDeOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTiposDeOrigem.FormattingEnabled = true;
            this.cbTiposDeOrigem.Location = new System.Drawing.Point(117, 62);
            this.cbTiposDeOrigem.Name = "cbTiposDeOrigem";
            this.cbTiposDeOrigem.Size = new System.Drawing.Size(274, 21);
            this.cbTiposDeOrigem.TabIndex = 3;
            this.cbTiposDeOrigem.ValueMember = "Id";
            this.cbTiposDeOrigem.SelectedValueChanged += new System.EventHandler(this.cbTiposDeOrigem_SelectedValueChanged);
            // 
            // cbItensDeEstoque
            // 
            this.cbItensDeEstoque.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbItensDeEstoque.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbItensDeEstoque.DisplayMember = "Nome";
            this.cbItensDeEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbItensDeEstoque.FormattingEnabled = true;
            this.cbItensDeEstoque.Location = new System.Drawing.Point(117, 37);
            this.cbItensDeEstoque.Name = "cbItensDeEstoque";
            this.cbItensDeEstoque.Size = new System.Drawing.Size(274, 21);
            this.cbItensDeEstoque.TabIndex = 2;
            this.cbItensDeEstoque.ValueMember = "Id";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(9, 65);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(54, 13);
            this.label33.TabIndex = 73;
            this.label33.Text = "Origem: *";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(9, 90);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Destino: *";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(9, 47);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(44, 13);
            this.label25.TabIndex = 17;
            this.label25.Text = "Cliente:";
            // 
            // tbNomeDoCliente
            // 
            this.tbNomeDoCliente.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbNomeDoCliente.Enabled = false;
            this.tbNomeDoCliente.Location = new System.Drawing.Point(69, 43);
            this.tbNomeDoCliente.Name = "tbNomeDoCliente";
            this.tbNomeDoCliente.Size = new System.Drawing.Size(275, 21);
            this.tbNomeDoCliente.TabIndex = 4;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(9, 73);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(54, 13);
            this.label32.TabIndex = 71;
            this.label32.Text = "Contrato:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbObservacoes);
            this.groupBox2.Location = new System.Drawing.Point(15, 533);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(408, 68);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Observações";
            // 
            // tbObservacoes
            // 
            this.tbObservacoes.AcceptsReturn = true;
            this.tbObservacoes.Location = new System.Drawing.Point(6, 20);
            this.tbObservacoes.Multiline = true;
            this.tbObservacoes.Name = "tbObservacoes";
            this.tbObservacoes.Size = new System.Drawing.Size(395, 44);
            this.tbObservacoes.TabIndex = 0;
            // 
            // groupBoxFrete
            // 
            this.groupBoxFrete.Controls.Add(this.label15);
            this.groupBoxFrete.Controls.Add(this.panelDebitoFrete);
            this.groupBoxFrete.Controls.Add(this.label46);
            this.groupBoxFrete.Controls.Add(this.tbValorLiquidoFrete);
            this.groupBoxFrete.Controls.Add(this.tbValorDescontoFrete);
            this.groupBoxFrete.Controls.Add(this.label44);
            this.groupBoxFrete.Controls.Add(this.tbPesoBaseDescontoFrete);
            this.groupBoxFrete.Controls.Add(this.label43);
            this.groupBoxFrete.Controls.Add(this.label42);
            this.groupBoxFrete.Controls.Add(this.tbValorBrutoFrete);
            this.groupBoxFrete.Controls.Add(this.label41);
            this.groupBoxFrete.Controls.Add(this.label40);
            this.groupBoxFrete.Controls.Add(this.label39);
            this.groupBoxFrete.Controls.Add(this.tbPesoBaseFrete);
            this.groupBoxFrete.Controls.Add(this.label36);
            this.groupBoxFrete.Controls.Add(this.rbFretePesoDestino);
            this.groupBoxFrete.Controls.Add(this.rbFretePesoOrigem);
            this.groupBoxFrete.Controls.Add(this.label35);
            this.groupBoxFrete.Controls.Add(this.tbNumeroDoConhecimento);
            this.groupBoxFrete.Controls.Add(this.tbSerieDoConhecimento);
            this.groupBoxFrete.Controls.Add(this.label13);
            this.groupBoxFrete.Controls.Add(this.btAdiantamentosTransportadora);
            this.groupBoxFrete.Controls.Add(this.btAdiantamentosMotorista);
            this.groupBoxFrete.Controls.Add(this.lbPrecoReferenciaDescontoFrete);
            this.groupBoxFrete.Controls.Add(this.tbPrecoReferenciaDescontoFrete);
            this.groupBoxFrete.Controls.Add(this.tbFretePorTonelada);
            this.groupBoxFrete.Controls.Add(this.label10);
            this.groupBoxFrete.Controls.Add(this.btLimparTransportadora);
            this.groupBoxFrete.Controls.Add(this.btSelecionarTransportadora);
            this.groupBoxFrete.Controls.Add(this.label5);
            this.groupBoxFrete.Controls.Add(this.tbNomeDaTransportadora);
            this.groupBoxFrete.Controls.Add(this.tbPlacaDoVeiculo2);
            this.groupBoxFrete.Controls.Add(this.tbPlacaDoVeiculo1);
            this.groupBoxFrete.Controls.Add(this.label23);
            this.groupBoxFrete.Controls.Add(this.cbMotoristas);
            this.groupBoxFrete.Controls.Add(this.label24);
            this.groupBoxFrete.Location = new System.Drawing.Point(444, 311);
            this.groupBoxFrete.Name = "groupBoxFrete";
            this.groupBoxFrete.Size = new System.Drawing.Size(478, 336);
            this.groupBoxFrete.TabIndex = 8;
            this.groupBoxFrete.TabStop = false;
            this.groupBoxFrete.Text = "Frete";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(281, 208);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 13);
            this.label15.TabIndex = 98;
            this.label15.Text = "/kg      = ";
            // 
            // panelDebitoFrete
            // 
            this.panelDebitoFrete.Controls.Add(this.tbContaContabil);
            this.panelDebitoFrete.Controls.Add(this.label11);
            this.panelDebitoFrete.Controls.Add(this.btSelecionarContaContabil);
            this.panelDebitoFrete.Controls.Add(this.tbCentroDeCustos);
            this.panelDebitoFrete.Controls.Add(this.label14);
            this.panelDebitoFrete.Controls.Add(this.btSelecionarCentroDeCustos);
            this.panelDebitoFrete.Controls.Add(this.btLimparCentroDeCustos);
            this.panelDebitoFrete.Controls.Add(this.btDividirDebito);
            this.panelDebitoFrete.Location = new System.Drawing.Point(4, 254);
            this.panelDebitoFrete.Name = "panelDebitoFrete";
            this.panelDebitoFrete.Size = new System.Drawing.Size(461, 69);
            this.panelDebitoFrete.TabIndex = 86;
            this.panelDebitoFrete.Visible = false;
            // 
            // tbContaContabil
            // 
            this.tbContaContabil.Enabled = false;
            this.tbContaContabil.Location = new System.Drawing.Point(105, 3);
            this.tbContaContabil.Name = "tbContaContabil";
            this.tbContaContabil.ReadOnly = true;
            this.tbContaContabil.Size = new System.Drawing.Size(297, 21);
            this.tbContaContabil.TabIndex = 20;
            this.tbContaContabil.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(7, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 67;
            this.label11.Text = "Conta débito:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbCentroDeCustos
            // 
            this.tbCentroDeCustos.Enabled = false;
            this.tbCentroDeCustos.Location = new System.Drawing.Point(105, 28);
            this.tbCentroDeCustos.Name = "tbCentroDeCustos";
            this.tbCentroDeCustos.ReadOnly = true;
            this.tbCentroDeCustos.Size = new System.Drawing.Size(297, 21);
            this.tbCentroDeCustos.TabIndex = 22;
            this.tbCentroDeCustos.TabStop = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(7, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(93, 13);
            this.label14.TabIndex = 79;
            this.label14.Text = "Centro de custos:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Location = new System.Drawing.Point(12, 235);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(68, 13);
            this.label46.TabIndex = 97;
            this.label46.Text = "Valor líquido:";
            // 
            // tbValorLiquidoFrete
            // 
            this.tbValorLiquidoFrete.AllowedDecimalPlaces = 2;
            this.tbValorLiquidoFrete.AllowGroupSeparator = true;
            this.tbValorLiquidoFrete.AllowNegative = false;
            this.tbValorLiquidoFrete.AllowSpace = false;
            this.tbValorLiquidoFrete.CustomFormat = "";
            this.tbValorLiquidoFrete.Enabled = false;
            this.tbValorLiquidoFrete.Location = new System.Drawing.Point(338, 230);
            this.tbValorLiquidoFrete.Name = "tbValorLiquidoFrete";
            this.tbValorLiquidoFrete.ReadOnly = true;
            this.tbValorLiquidoFrete.Size = new System.Drawing.Size(67, 21);
            this.tbValorLiquidoFrete.TabIndex = 19;
            // 
            // tbValorDescontoFrete
            // 
            this.tbValorDescontoFrete.AllowedDecimalPlaces = 2;
            this.tbValorDescontoFrete.AllowGroupSeparator = true;
            this.tbValorDescontoFrete.AllowNegative = false;
            this.tbValorDescontoFrete.AllowSpace = false;
            this.tbValorDescontoFrete.CustomFormat = "";
            this.tbValorDescontoFrete.Enabled = false;
            this.tbValorDescontoFrete.Location = new System.Drawing.Point(338, 203);
            this.tbValorDescontoFrete.Name = "tbValorDescontoFrete";
            this.tbValorDescontoFrete.ReadOnly = true;
            this.tbValorDescontoFrete.Size = new System.Drawing.Size(67, 21);
            this.tbValorDescontoFrete.TabIndex = 18;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(187, 207);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(19, 13);
            this.label44.TabIndex = 93;
            this.label44.Text = " x ";
            // 
            // tbPesoBaseDescontoFrete
            // 
            this.tbPesoBaseDescontoFrete.AllowedDecimalPlaces = 0;
            this.tbPesoBaseDescontoFrete.AllowGroupSeparator = true;
            this.tbPesoBaseDescontoFrete.AllowNegative = false;
            this.tbPesoBaseDescontoFrete.AllowSpace = false;
            this.tbPesoBaseDescontoFrete.CustomFormat = "";
            this.tbPesoBaseDescontoFrete.Enabled = false;
            this.tbPesoBaseDescontoFrete.Location = new System.Drawing.Point(109, 203);
            this.tbPesoBaseDescontoFrete.Name = "tbPesoBaseDescontoFrete";
            this.tbPesoBaseDescontoFrete.ReadOnly = true;
            this.tbPesoBaseDescontoFrete.Size = new System.Drawing.Size(67, 21);
            this.tbPesoBaseDescontoFrete.TabIndex = 16;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Location = new System.Drawing.Point(12, 180);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(64, 13);
            this.label43.TabIndex = 91;
            this.label43.Text = "Valor bruto:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(339, 165);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(48, 11);
            this.label42.TabIndex = 90;
            this.label42.Text = "Valor (R$)";
            // 
            // tbValorBrutoFrete
            // 
            this.tbValorBrutoFrete.AllowedDecimalPlaces = 2;
            this.tbValorBrutoFrete.AllowGroupSeparator = true;
            this.tbValorBrutoFrete.AllowNegative = false;
            this.tbValorBrutoFrete.AllowSpace = false;
            this.tbValorBrutoFrete.CustomFormat = "";
            this.tbValorBrutoFrete.Location = new System.Drawing.Point(338, 177);
            this.tbValorBrutoFrete.Name = "tbValorBrutoFrete";
            this.tbValorBrutoFrete.Size = new System.Drawing.Size(67, 21);
            this.tbValorBrutoFrete.TabIndex = 15;
            this.tbValorBrutoFrete.Enter += new System.EventHandler(this.tbValorBrutoFrete_Enter);
            this.tbValorBrutoFrete.Validated += new System.EventHandler(this.tbValorBrutoFrete_Validated);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(281, 181);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(50, 13);
            this.label41.TabIndex = 88;
            this.label41.Text = "/ton    = ";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(187, 181);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(19, 13);
            this.label40.TabIndex = 87;
            this.label40.Text = " x ";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(109, 165);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(66, 11);
            this.label39.TabIndex = 86;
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
            this.tbPesoBaseFrete.Location = new System.Drawing.Point(109, 177);
            this.tbPesoBaseFrete.Name = "tbPesoBaseFrete";
            this.tbPesoBaseFrete.ReadOnly = true;
            this.tbPesoBaseFrete.Size = new System.Drawing.Size(67, 21);
            this.tbPesoBaseFrete.TabIndex = 13;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Location = new System.Drawing.Point(219, 103);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 13);
            this.label36.TabIndex = 9;
            this.label36.Text = "Série:";
            // 
            // rbFretePesoDestino
            // 
            this.rbFretePesoDestino.AutoSize = true;
            this.rbFretePesoDestino.Location = new System.Drawing.Point(229, 128);
            this.rbFretePesoDestino.Name = "rbFretePesoDestino";
            this.rbFretePesoDestino.Size = new System.Drawing.Size(86, 17);
            this.rbFretePesoDestino.TabIndex = 12;
            this.rbFretePesoDestino.TabStop = true;
            this.rbFretePesoDestino.Text = "Peso destino";
            this.rbFretePesoDestino.UseVisualStyleBackColor = true;
            this.rbFretePesoDestino.Click += new System.EventHandler(this.rbFretePesoDestino_Click);
            // 
            // rbFretePesoOrigem
            // 
            this.rbFretePesoOrigem.AutoSize = true;
            this.rbFretePesoOrigem.Location = new System.Drawing.Point(109, 128);
            this.rbFretePesoOrigem.Name = "rbFretePesoOrigem";
            this.rbFretePesoOrigem.Size = new System.Drawing.Size(83, 17);
            this.rbFretePesoOrigem.TabIndex = 11;
            this.rbFretePesoOrigem.TabStop = true;
            this.rbFretePesoOrigem.Text = "Peso origem";
            this.rbFretePesoOrigem.UseVisualStyleBackColor = true;
            this.rbFretePesoOrigem.Click += new System.EventHandler(this.rbFretePesoOrigem_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Location = new System.Drawing.Point(12, 130);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(84, 13);
            this.label35.TabIndex = 83;
            this.label35.Text = "Base de cálculo:";
            // 
            // tbNumeroDoConhecimento
            // 
            this.tbNumeroDoConhecimento.AllowedDecimalPlaces = 0;
            this.tbNumeroDoConhecimento.AllowGroupSeparator = true;
            this.tbNumeroDoConhecimento.AllowNegative = false;
            this.tbNumeroDoConhecimento.AllowSpace = false;
            this.tbNumeroDoConhecimento.CustomFormat = null;
            this.tbNumeroDoConhecimento.Location = new System.Drawing.Point(109, 99);
            this.tbNumeroDoConhecimento.Name = "tbNumeroDoConhecimento";
            this.tbNumeroDoConhecimento.Size = new System.Drawing.Size(100, 21);
            this.tbNumeroDoConhecimento.TabIndex = 8;
            // 
            // tbSerieDoConhecimento
            // 
            this.tbSerieDoConhecimento.Location = new System.Drawing.Point(256, 99);
            this.tbSerieDoConhecimento.Name = "tbSerieDoConhecimento";
            this.tbSerieDoConhecimento.Size = new System.Drawing.Size(44, 21);
            this.tbSerieDoConhecimento.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(12, 103);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(91, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "Nr conhecimento:";
            // 
            // lbPrecoReferenciaDescontoFrete
            // 
            this.lbPrecoReferenciaDescontoFrete.AutoSize = true;
            this.lbPrecoReferenciaDescontoFrete.ForeColor = System.Drawing.Color.Black;
            this.lbPrecoReferenciaDescontoFrete.Location = new System.Drawing.Point(12, 208);
            this.lbPrecoReferenciaDescontoFrete.Name = "lbPrecoReferenciaDescontoFrete";
            this.lbPrecoReferenciaDescontoFrete.Size = new System.Drawing.Size(61, 13);
            this.lbPrecoReferenciaDescontoFrete.TabIndex = 19;
            this.lbPrecoReferenciaDescontoFrete.Text = "Descontos:";
            // 
            // tbPrecoReferenciaDescontoFrete
            // 
            this.tbPrecoReferenciaDescontoFrete.AllowedDecimalPlaces = 2;
            this.tbPrecoReferenciaDescontoFrete.AllowGroupSeparator = true;
            this.tbPrecoReferenciaDescontoFrete.AllowNegative = false;
            this.tbPrecoReferenciaDescontoFrete.AllowSpace = false;
            this.tbPrecoReferenciaDescontoFrete.CustomFormat = "";
            this.tbPrecoReferenciaDescontoFrete.Location = new System.Drawing.Point(209, 203);
            this.tbPrecoReferenciaDescontoFrete.Name = "tbPrecoReferenciaDescontoFrete";
            this.tbPrecoReferenciaDescontoFrete.Size = new System.Drawing.Size(67, 21);
            this.tbPrecoReferenciaDescontoFrete.TabIndex = 17;
            // 
            // tbFretePorTonelada
            // 
            this.tbFretePorTonelada.AllowedDecimalPlaces = 4;
            this.tbFretePorTonelada.AllowGroupSeparator = true;
            this.tbFretePorTonelada.AllowNegative = false;
            this.tbFretePorTonelada.AllowSpace = false;
            this.tbFretePorTonelada.CustomFormat = "";
            this.tbFretePorTonelada.Location = new System.Drawing.Point(209, 177);
            this.tbFretePorTonelada.Name = "tbFretePorTonelada";
            this.tbFretePorTonelada.Size = new System.Drawing.Size(67, 21);
            this.tbFretePorTonelada.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(210, 165);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 11);
            this.label10.TabIndex = 11;
            this.label10.Text = "Preço (R$)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(12, 28);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Transportadora:";
            // 
            // tbNomeDaTransportadora
            // 
            this.tbNomeDaTransportadora.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tbNomeDaTransportadora.Enabled = false;
            this.tbNomeDaTransportadora.Location = new System.Drawing.Point(109, 24);
            this.tbNomeDaTransportadora.Name = "tbNomeDaTransportadora";
            this.tbNomeDaTransportadora.Size = new System.Drawing.Size(294, 21);
            this.tbNomeDaTransportadora.TabIndex = 0;
            // 
            // tbPlacaDoVeiculo2
            // 
            this.tbPlacaDoVeiculo2.AsciiOnly = true;
            this.tbPlacaDoVeiculo2.HidePromptOnLeave = true;
            this.tbPlacaDoVeiculo2.Location = new System.Drawing.Point(256, 74);
            this.tbPlacaDoVeiculo2.Mask = ">LLL-0A00";
            this.tbPlacaDoVeiculo2.Name = "tbPlacaDoVeiculo2";
            this.tbPlacaDoVeiculo2.PromptChar = ' ';
            this.tbPlacaDoVeiculo2.Size = new System.Drawing.Size(65, 21);
            this.tbPlacaDoVeiculo2.TabIndex = 7;
            // 
            // tbPlacaDoVeiculo1
            // 
            this.tbPlacaDoVeiculo1.AsciiOnly = true;
            this.tbPlacaDoVeiculo1.HidePromptOnLeave = true;
            this.tbPlacaDoVeiculo1.Location = new System.Drawing.Point(109, 74);
            this.tbPlacaDoVeiculo1.Mask = ">LLL-0A00";
            this.tbPlacaDoVeiculo1.Name = "tbPlacaDoVeiculo1";
            this.tbPlacaDoVeiculo1.PromptChar = ' ';
            this.tbPlacaDoVeiculo1.Size = new System.Drawing.Size(65, 21);
            this.tbPlacaDoVeiculo1.TabIndex = 6;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(12, 78);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(77, 13);
            this.label23.TabIndex = 8;
            this.label23.Text = "Placas veículo:";
            // 
            // cbMotoristas
            // 
            this.cbMotoristas.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbMotoristas.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbMotoristas.DisplayMember = "Caption";
            this.cbMotoristas.FormattingEnabled = true;
            this.cbMotoristas.Location = new System.Drawing.Point(109, 49);
            this.cbMotoristas.Name = "cbMotoristas";
            this.cbMotoristas.Size = new System.Drawing.Size(337, 21);
            this.cbMotoristas.TabIndex = 4;
            this.cbMotoristas.ValueMember = "Id";
            this.cbMotoristas.Validated += new System.EventHandler(this.cbMotoristas_Validated);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(12, 52);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 13);
            this.label24.TabIndex = 5;
            this.label24.Text = "Motorista:";
            // 
            // lbDataFechamento
            // 
            this.lbDataFechamento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDataFechamento.Location = new System.Drawing.Point(12, 683);
            this.lbDataFechamento.Name = "lbDataFechamento";
            this.lbDataFechamento.Size = new System.Drawing.Size(277, 13);
            this.lbDataFechamento.TabIndex = 3;
            this.lbDataFechamento.Text = "Pagamento do frete autorizado em {0}";
            this.lbDataFechamento.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(866, 681);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 2;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // cbLocaisDeDestino
            // 
            this.cbLocaisDeDestino.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cbLocaisDeDestino.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLocaisDeDestino.DisplayMember = "Nome";
            this.cbLocaisDeDestino.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocaisDeDestino.FormattingEnabled = true;
            this.cbLocaisDeDestino.Location = new System.Drawing.Point(69, 16);
            this.cbLocaisDeDestino.Name = "cbLocaisDeDestino";
            this.cbLocaisDeDestino.Size = new System.Drawing.Size(275, 21);
            this.cbLocaisDeDestino.TabIndex = 3;
            this.cbLocaisDeDestino.ValueMember = "Nome";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbFazendas);
            this.groupBox1.Controls.Add(this.cbLavouras);
            this.groupBox1.Controls.Add(this.cbLocaisDeOrigem);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lbProdutor);
            this.groupBox1.Controls.Add(this.btSelecionaProdutor);
            this.groupBox1.Controls.Add(this.tbNomeDoProdutor);
            this.groupBox1.Controls.Add(this.btLimparProdutor);
            this.groupBox1.Location = new System.Drawing.Point(15, 170);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 133);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Origem";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tbCaptionDoContrato);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.btSelecionarContrato);
            this.groupBox7.Controls.Add(this.cbLocaisDeDestino);
            this.groupBox7.Controls.Add(this.btVerTotaisDoContrato);
            this.groupBox7.Controls.Add(this.btLimparContrato);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.tbNomeDoCliente);
            this.groupBox7.Controls.Add(this.btSelecionarCliente);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Location = new System.Drawing.Point(15, 309);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(408, 98);
            this.groupBox7.TabIndex = 2;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Destino";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(9, 23);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(55, 13);
            this.label38.TabIndex = 54;
            this.label38.Text = "Armazém:";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rbCubagem);
            this.groupBox8.Controls.Add(this.rbPesagem);
            this.groupBox8.Controls.Add(this.rbEstimativa);
            this.groupBox8.Location = new System.Drawing.Point(15, 459);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(169, 72);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Método de pesagem na origem";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tbComprimento);
            this.groupBox9.Controls.Add(this.tbLargura);
            this.groupBox9.Controls.Add(this.label29);
            this.groupBox9.Controls.Add(this.label27);
            this.groupBox9.Controls.Add(this.tbAltura);
            this.groupBox9.Controls.Add(this.label28);
            this.groupBox9.Location = new System.Drawing.Point(190, 459);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(233, 72);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Medidas para cubagem (m)";
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.BackColor = System.Drawing.Color.White;
            this.panelPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelPrincipal.Controls.Add(this.groupBoxLote);
            this.panelPrincipal.Controls.Add(this.gbSegracaoSojaIntacta);
            this.panelPrincipal.Controls.Add(this.groupBox4);
            this.panelPrincipal.Controls.Add(this.groupBoxFrete);
            this.panelPrincipal.Controls.Add(this.groupBox2);
            this.panelPrincipal.Controls.Add(this.groupBox1);
            this.panelPrincipal.Controls.Add(this.groupBox9);
            this.panelPrincipal.Controls.Add(this.groupBox7);
            this.panelPrincipal.Controls.Add(this.groupBox8);
            this.panelPrincipal.Controls.Add(this.groupBox5);
            this.panelPrincipal.Location = new System.Drawing.Point(6, 6);
            this.panelPrincipal.Margin = new System.Windows.Forms.Padding(0);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(935, 660);
            this.panelPrincipal.TabIndex = 0;
            // 
            // groupBoxLote
            // 
            this.groupBoxLote.Controls.Add(this.panelLote);
            this.groupBoxLote.Location = new System.Drawing.Point(15, 410);
            this.groupBoxLote.Name = "groupBoxLote";
            this.groupBoxLote.Size = new System.Drawing.Size(408, 46);
            this.groupBoxLote.TabIndex = 9;
            this.groupBoxLote.TabStop = false;
            this.groupBoxLote.Text = "Lote";
            // 
            // panelLote
            // 
            this.panelLote.AutoSize = true;
            this.panelLote.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLote.Controls.Add(this.btIncluirLote);
            this.panelLote.Controls.Add(this.btSelecionarLote);
            this.panelLote.Controls.Add(this.tbDescricaoDoLote);
            this.panelLote.Location = new System.Drawing.Point(6, 14);
            this.panelLote.Margin = new System.Windows.Forms.Padding(0);
            this.panelLote.Name = "panelLote";
            this.panelLote.Size = new System.Drawing.Size(396, 27);
            this.panelLote.TabIndex = 14;
            // 
            // tbDescricaoDoLote
            // 
            this.tbDescricaoDoLote.Enabled = false;
            this.tbDescricaoDoLote.Location = new System.Drawing.Point(3, 3);
            this.tbDescricaoDoLote.Name = "tbDescricaoDoLote";
            this.tbDescricaoDoLote.Size = new System.Drawing.Size(360, 21);
            this.tbDescricaoDoLote.TabIndex = 2;
            this.tbDescricaoDoLote.TabStop = false;
            // 
            // gbSegracaoSojaIntacta
            // 
            this.gbSegracaoSojaIntacta.Controls.Add(this.ckDeclarouSojaIntacta);
            this.gbSegracaoSojaIntacta.Controls.Add(this.lbNumeroTesteSojaIntacta);
            this.gbSegracaoSojaIntacta.Controls.Add(this.tbNumeroTesteSojaIntacta);
            this.gbSegracaoSojaIntacta.Controls.Add(this.ckTesteSojaIntactaPositivo);
            this.gbSegracaoSojaIntacta.Location = new System.Drawing.Point(15, 603);
            this.gbSegracaoSojaIntacta.Name = "gbSegracaoSojaIntacta";
            this.gbSegracaoSojaIntacta.Size = new System.Drawing.Size(408, 44);
            this.gbSegracaoSojaIntacta.TabIndex = 6;
            this.gbSegracaoSojaIntacta.TabStop = false;
            this.gbSegracaoSojaIntacta.Text = "Soja Intacta RR2";
            // 
            // ckDeclarouSojaIntacta
            // 
            this.ckDeclarouSojaIntacta.AutoSize = true;
            this.ckDeclarouSojaIntacta.Location = new System.Drawing.Point(8, 21);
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
            this.lbNumeroTesteSojaIntacta.Location = new System.Drawing.Point(133, 23);
            this.lbNumeroTesteSojaIntacta.Margin = new System.Windows.Forms.Padding(21, 0, 3, 0);
            this.lbNumeroTesteSojaIntacta.Name = "lbNumeroTesteSojaIntacta";
            this.lbNumeroTesteSojaIntacta.Size = new System.Drawing.Size(52, 13);
            this.lbNumeroTesteSojaIntacta.TabIndex = 1;
            this.lbNumeroTesteSojaIntacta.Text = "Nr Teste:";
            // 
            // tbNumeroTesteSojaIntacta
            // 
            this.tbNumeroTesteSojaIntacta.Location = new System.Drawing.Point(188, 19);
            this.tbNumeroTesteSojaIntacta.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tbNumeroTesteSojaIntacta.Name = "tbNumeroTesteSojaIntacta";
            this.tbNumeroTesteSojaIntacta.Size = new System.Drawing.Size(100, 21);
            this.tbNumeroTesteSojaIntacta.TabIndex = 2;
            // 
            // ckTesteSojaIntactaPositivo
            // 
            this.ckTesteSojaIntactaPositivo.AutoSize = true;
            this.ckTesteSojaIntactaPositivo.Location = new System.Drawing.Point(305, 21);
            this.ckTesteSojaIntactaPositivo.Margin = new System.Windows.Forms.Padding(21, 6, 3, 3);
            this.ckTesteSojaIntactaPositivo.Name = "ckTesteSojaIntactaPositivo";
            this.ckTesteSojaIntactaPositivo.Size = new System.Drawing.Size(93, 17);
            this.ckTesteSojaIntactaPositivo.TabIndex = 3;
            this.ckTesteSojaIntactaPositivo.Text = "Teste positivo";
            this.ckTesteSojaIntactaPositivo.UseVisualStyleBackColor = true;
            // 
            // parametrosClassificacaoBindingSource
            // 
            this.parametrosClassificacaoBindingSource.DataSource = typeof(Domain.entity.ParametroDeClassificacaoDeGraos);
            // 
            // FEditaRomaneio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(949, 708);
            this.Controls.Add(this.lbDataFechamento);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btSalvar);
            this.Controls.Add(this.panelPrincipal);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FEditaRomaneio";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "049 - Manutenção de cargas de grãos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.view_FormClosing);
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.btIncluirLote)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxFrete.ResumeLayout(false);
            this.groupBoxFrete.PerformLayout();
            this.panelDebitoFrete.ResumeLayout(false);
            this.panelDebitoFrete.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.panelPrincipal.ResumeLayout(false);
            this.groupBoxLote.ResumeLayout(false);
            this.groupBoxLote.PerformLayout();
            this.panelLote.ResumeLayout(false);
            this.panelLote.PerformLayout();
            this.gbSegracaoSojaIntacta.ResumeLayout(false);
            this.gbSegracaoSojaIntacta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.parametrosClassificacaoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
