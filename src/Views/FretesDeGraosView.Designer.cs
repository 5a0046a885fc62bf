namespace FensaFen.Views
{
    partial class FretesDeGraosView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grid = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroRomaneioOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroNotaFiscalOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDaSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoProdutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaTransportadora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CpfCnpfDaTransportadora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoMotorista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlacaDoVeiculo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroESerieDoConhecimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoItemDeEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDoLocalDeOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoLocalDeDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDaContaContabil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDoCentroDeCustos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormaDeCalculoFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoBaseFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FretePorTonelada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorBrutoFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoBaseDescontoFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecoReferenciaDescontoFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorDescontoFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValorLiquidoFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataFechamentoFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdAutorizacaoDePagamentoDoFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbAnoAgricola = new System.Windows.Forms.Label();
            this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
            this.lbSafra = new System.Windows.Forms.Label();
            this.cbSafra = new System.Windows.Forms.ComboBox();
            this.lbBusca = new System.Windows.Forms.Label();
            this.txtBusca = new System.Windows.Forms.TextBox();
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.btConsultar = new System.Windows.Forms.ToolStripButton();
            this.btAutorizarPagamento = new System.Windows.Forms.ToolStripButton();
            this.btCancelarAutorizacao = new System.Windows.Forms.ToolStripButton();
            this.btLancamentoContabil = new System.Windows.Forms.ToolStripButton();
            this.btLog = new System.Windows.Forms.ToolStripButton();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAutorizarPagamento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCancelarAutorizacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLancamentoContabil = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLog = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panel1.SuspendLayout();
            this.tsDireitaSuperior.SuspendLayout();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Id,
            this.NumeroRomaneioOrigem,
            this.NumeroNotaFiscalOrigem,
            this.DataDaSaida,
            this.NomeDoProdutor,
            this.NomeDaTransportadora,
            this.CpfCnpfDaTransportadora,
            this.NomeDoMotorista,
            this.PlacaDoVeiculo1,
            this.NumeroESerieDoConhecimento,
            this.NomeDoItemDeEstoque,
            this.NomeDoCliente,
            this.NumeroDoContrato,
            this.DescricaoDoLocalDeOrigem,
            this.NomeDoLocalDeDestino,
            this.DescricaoDaContaContabil,
            this.DescricaoDoCentroDeCustos,
            this.PesoLiquidoOrigem,
            this.PesoLiquidoDestino,
            this.FormaDeCalculoFrete,
            this.PesoBaseFrete,
            this.FretePorTonelada,
            this.ValorBrutoFrete,
            this.PesoBaseDescontoFrete,
            this.PrecoReferenciaDescontoFrete,
            this.ValorDescontoFrete,
            this.ValorLiquidoFrete,
            this.DataFechamentoFrete,
            this.IdAutorizacaoDePagamentoDoFrete});
            this.grid.ContextMenuStrip = this.contextMenu;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 58);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(1200, 542);
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "0";
            this.Id.DefaultCellStyle = dataGridViewCellStyle1;
            this.Id.HeaderText = "Carga";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Id.Width = 50;
            // 
            // NumeroRomaneioOrigem
            // 
            this.NumeroRomaneioOrigem.DataPropertyName = "NumeroRomaneioOrigem";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "0";
            this.NumeroRomaneioOrigem.DefaultCellStyle = dataGridViewCellStyle2;
            this.NumeroRomaneioOrigem.HeaderText = "Romaneio origem";
            this.NumeroRomaneioOrigem.Name = "NumeroRomaneioOrigem";
            this.NumeroRomaneioOrigem.ReadOnly = true;
            this.NumeroRomaneioOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NumeroRomaneioOrigem.Width = 80;
            // 
            // NumeroNotaFiscalOrigem
            // 
            this.NumeroNotaFiscalOrigem.DataPropertyName = "NumeroNotaFiscalOrigem";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroNotaFiscalOrigem.DefaultCellStyle = dataGridViewCellStyle3;
            this.NumeroNotaFiscalOrigem.HeaderText = "NF origem";
            this.NumeroNotaFiscalOrigem.Name = "NumeroNotaFiscalOrigem";
            this.NumeroNotaFiscalOrigem.ReadOnly = true;
            this.NumeroNotaFiscalOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NumeroNotaFiscalOrigem.Width = 60;
            // 
            // DataDaSaida
            // 
            this.DataDaSaida.DataPropertyName = "DataDaSaida";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "dd/MM/yyyy";
            this.DataDaSaida.DefaultCellStyle = dataGridViewCellStyle4;
            this.DataDaSaida.HeaderText = "Saída";
            this.DataDaSaida.Name = "DataDaSaida";
            this.DataDaSaida.ReadOnly = true;
            this.DataDaSaida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DataDaSaida.Width = 80;
            // 
            // NomeDoProdutor
            // 
            this.NomeDoProdutor.DataPropertyName = "NomeDoProdutor";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoProdutor.DefaultCellStyle = dataGridViewCellStyle5;
            this.NomeDoProdutor.HeaderText = "Contratante";
            this.NomeDoProdutor.Name = "NomeDoProdutor";
            this.NomeDoProdutor.ReadOnly = true;
            this.NomeDoProdutor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NomeDoProdutor.Width = 150;
            // 
            // NomeDaTransportadora
            // 
            this.NomeDaTransportadora.DataPropertyName = "NomeDaTransportadora";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaTransportadora.DefaultCellStyle = dataGridViewCellStyle6;
            this.NomeDaTransportadora.HeaderText = "Transportadora";
            this.NomeDaTransportadora.Name = "NomeDaTransportadora";
            this.NomeDaTransportadora.ReadOnly = true;
            this.NomeDaTransportadora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NomeDaTransportadora.Width = 110;
            // 
            // CpfCnpfDaTransportadora
            // 
            this.CpfCnpfDaTransportadora.DataPropertyName = "CpfCnpfDaTransportadora";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.CpfCnpfDaTransportadora.DefaultCellStyle = dataGridViewCellStyle7;
            this.CpfCnpfDaTransportadora.HeaderText = "CNPJ/CPF";
            this.CpfCnpfDaTransportadora.Name = "CpfCnpfDaTransportadora";
            this.CpfCnpfDaTransportadora.ReadOnly = true;
            this.CpfCnpfDaTransportadora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.CpfCnpfDaTransportadora.Width = 135;
            // 
            // NomeDoMotorista
            // 
            this.NomeDoMotorista.DataPropertyName = "NomeDoMotorista";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoMotorista.DefaultCellStyle = dataGridViewCellStyle8;
            this.NomeDoMotorista.HeaderText = "Motorista";
            this.NomeDoMotorista.Name = "NomeDoMotorista";
            this.NomeDoMotorista.ReadOnly = true;
            this.NomeDoMotorista.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NomeDoMotorista.Width = 110;
            // 
            // PlacaDoVeiculo1
            // 
            this.PlacaDoVeiculo1.DataPropertyName = "PlacaDoVeiculo1";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PlacaDoVeiculo1.DefaultCellStyle = dataGridViewCellStyle9;
            this.PlacaDoVeiculo1.HeaderText = "Placa";
            this.PlacaDoVeiculo1.Name = "PlacaDoVeiculo1";
            this.PlacaDoVeiculo1.ReadOnly = true;
            this.PlacaDoVeiculo1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PlacaDoVeiculo1.Width = 75;
            // 
            // NumeroESerieDoConhecimento
            // 
            this.NumeroESerieDoConhecimento.DataPropertyName = "NumeroESerieDoConhecimento";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroESerieDoConhecimento.DefaultCellStyle = dataGridViewCellStyle10;
            this.NumeroESerieDoConhecimento.HeaderText = "Conhecimento";
            this.NumeroESerieDoConhecimento.Name = "NumeroESerieDoConhecimento";
            this.NumeroESerieDoConhecimento.ReadOnly = true;
            this.NumeroESerieDoConhecimento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NumeroESerieDoConhecimento.Width = 105;
            // 
            // NomeDoItemDeEstoque
            // 
            this.NomeDoItemDeEstoque.DataPropertyName = "NomeDoItemDeEstoque";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoItemDeEstoque.DefaultCellStyle = dataGridViewCellStyle11;
            this.NomeDoItemDeEstoque.HeaderText = "Produto";
            this.NomeDoItemDeEstoque.Name = "NomeDoItemDeEstoque";
            this.NomeDoItemDeEstoque.ReadOnly = true;
            this.NomeDoItemDeEstoque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NomeDoItemDeEstoque.Width = 80;
            // 
            // NomeDoCliente
            // 
            this.NomeDoCliente.DataPropertyName = "NomeDoCliente";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoCliente.DefaultCellStyle = dataGridViewCellStyle12;
            this.NomeDoCliente.HeaderText = "Cliente";
            this.NomeDoCliente.Name = "NomeDoCliente";
            this.NomeDoCliente.ReadOnly = true;
            this.NomeDoCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NomeDoCliente.Width = 100;
            // 
            // NumeroDoContrato
            // 
            this.NumeroDoContrato.DataPropertyName = "NumeroDoContrato";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoContrato.DefaultCellStyle = dataGridViewCellStyle13;
            this.NumeroDoContrato.HeaderText = "Contrato";
            this.NumeroDoContrato.Name = "NumeroDoContrato";
            this.NumeroDoContrato.ReadOnly = true;
            this.NumeroDoContrato.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NumeroDoContrato.Width = 70;
            // 
            // DescricaoDoLocalDeOrigem
            // 
            this.DescricaoDoLocalDeOrigem.DataPropertyName = "DescricaoDoLocalDeOrigem";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDoLocalDeOrigem.DefaultCellStyle = dataGridViewCellStyle14;
            this.DescricaoDoLocalDeOrigem.HeaderText = "Origem";
            this.DescricaoDoLocalDeOrigem.Name = "DescricaoDoLocalDeOrigem";
            this.DescricaoDoLocalDeOrigem.ReadOnly = true;
            this.DescricaoDoLocalDeOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DescricaoDoLocalDeOrigem.Width = 160;
            // 
            // NomeDoLocalDeDestino
            // 
            this.NomeDoLocalDeDestino.DataPropertyName = "NomeDoLocalDeDestino";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoLocalDeDestino.DefaultCellStyle = dataGridViewCellStyle15;
            this.NomeDoLocalDeDestino.HeaderText = "Destino";
            this.NomeDoLocalDeDestino.Name = "NomeDoLocalDeDestino";
            this.NomeDoLocalDeDestino.ReadOnly = true;
            this.NomeDoLocalDeDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NomeDoLocalDeDestino.Width = 110;
            // 
            // DescricaoDaContaContabil
            // 
            this.DescricaoDaContaContabil.DataPropertyName = "DescricaoDaContaContabil";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDaContaContabil.DefaultCellStyle = dataGridViewCellStyle16;
            this.DescricaoDaContaContabil.HeaderText = "Conta contábil";
            this.DescricaoDaContaContabil.Name = "DescricaoDaContaContabil";
            this.DescricaoDaContaContabil.ReadOnly = true;
            this.DescricaoDaContaContabil.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DescricaoDaContaContabil.Width = 120;
            // 
            // DescricaoDoCentroDeCustos
            // 
            this.DescricaoDoCentroDeCustos.DataPropertyName = "DescricaoDoCentroDeCustos";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDoCentroDeCustos.DefaultCellStyle = dataGridViewCellStyle17;
            this.DescricaoDoCentroDeCustos.HeaderText = "Centro de custos";
            this.DescricaoDoCentroDeCustos.Name = "DescricaoDoCentroDeCustos";
            this.DescricaoDoCentroDeCustos.ReadOnly = true;
            this.DescricaoDoCentroDeCustos.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DescricaoDoCentroDeCustos.Width = 100;
            // 
            // PesoLiquidoOrigem
            // 
            this.PesoLiquidoOrigem.DataPropertyName = "PesoLiquidoOrigem";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "#,##0";
            this.PesoLiquidoOrigem.DefaultCellStyle = dataGridViewCellStyle18;
            this.PesoLiquidoOrigem.HeaderText = "Peso líquido origem";
            this.PesoLiquidoOrigem.Name = "PesoLiquidoOrigem";
            this.PesoLiquidoOrigem.ReadOnly = true;
            this.PesoLiquidoOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PesoLiquidoOrigem.Width = 70;
            // 
            // PesoLiquidoDestino
            // 
            this.PesoLiquidoDestino.DataPropertyName = "PesoLiquidoDestino";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "#,##0";
            this.PesoLiquidoDestino.DefaultCellStyle = dataGridViewCellStyle19;
            this.PesoLiquidoDestino.HeaderText = "Peso líquido destino";
            this.PesoLiquidoDestino.Name = "PesoLiquidoDestino";
            this.PesoLiquidoDestino.ReadOnly = true;
            this.PesoLiquidoDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PesoLiquidoDestino.Width = 70;
            // 
            // FormaDeCalculoFrete
            // 
            this.FormaDeCalculoFrete.DataPropertyName = "FormaDeCalculoFrete";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.FormaDeCalculoFrete.DefaultCellStyle = dataGridViewCellStyle20;
            this.FormaDeCalculoFrete.HeaderText = "Cálculo";
            this.FormaDeCalculoFrete.Name = "FormaDeCalculoFrete";
            this.FormaDeCalculoFrete.ReadOnly = true;
            this.FormaDeCalculoFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.FormaDeCalculoFrete.Width = 80;
            // 
            // PesoBaseFrete
            // 
            this.PesoBaseFrete.DataPropertyName = "PesoBaseFrete";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "#,##0";
            this.PesoBaseFrete.DefaultCellStyle = dataGridViewCellStyle21;
            this.PesoBaseFrete.HeaderText = "Peso base";
            this.PesoBaseFrete.Name = "PesoBaseFrete";
            this.PesoBaseFrete.ReadOnly = true;
            this.PesoBaseFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PesoBaseFrete.Width = 70;
            // 
            // FretePorTonelada
            // 
            this.FretePorTonelada.DataPropertyName = "FretePorTonelada";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "#,##0.00";
            this.FretePorTonelada.DefaultCellStyle = dataGridViewCellStyle22;
            this.FretePorTonelada.HeaderText = "Frete/t";
            this.FretePorTonelada.Name = "FretePorTonelada";
            this.FretePorTonelada.ReadOnly = true;
            this.FretePorTonelada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.FretePorTonelada.Width = 60;
            // 
            // ValorBrutoFrete
            // 
            this.ValorBrutoFrete.DataPropertyName = "ValorBrutoFrete";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "#,##0.00";
            this.ValorBrutoFrete.DefaultCellStyle = dataGridViewCellStyle23;
            this.ValorBrutoFrete.HeaderText = "Valor bruto";
            this.ValorBrutoFrete.Name = "ValorBrutoFrete";
            this.ValorBrutoFrete.ReadOnly = true;
            this.ValorBrutoFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ValorBrutoFrete.Width = 80;
            // 
            // PesoBaseDescontoFrete
            // 
            this.PesoBaseDescontoFrete.DataPropertyName = "PesoBaseDescontoFrete";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "#,##0";
            this.PesoBaseDescontoFrete.DefaultCellStyle = dataGridViewCellStyle24;
            this.PesoBaseDescontoFrete.HeaderText = "Quebra (kg)";
            this.PesoBaseDescontoFrete.Name = "PesoBaseDescontoFrete";
            this.PesoBaseDescontoFrete.ReadOnly = true;
            this.PesoBaseDescontoFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PesoBaseDescontoFrete.Width = 60;
            // 
            // PrecoReferenciaDescontoFrete
            // 
            this.PrecoReferenciaDescontoFrete.DataPropertyName = "PrecoReferenciaDescontoFrete";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "#,##0.0000";
            this.PrecoReferenciaDescontoFrete.DefaultCellStyle = dataGridViewCellStyle25;
            this.PrecoReferenciaDescontoFrete.HeaderText = "Preço ref. quebra";
            this.PrecoReferenciaDescontoFrete.Name = "PrecoReferenciaDescontoFrete";
            this.PrecoReferenciaDescontoFrete.ReadOnly = true;
            this.PrecoReferenciaDescontoFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PrecoReferenciaDescontoFrete.Width = 60;
            // 
            // ValorDescontoFrete
            // 
            this.ValorDescontoFrete.DataPropertyName = "ValorDescontoFrete";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "#,##0.00";
            this.ValorDescontoFrete.DefaultCellStyle = dataGridViewCellStyle26;
            this.ValorDescontoFrete.HeaderText = "Desconto";
            this.ValorDescontoFrete.Name = "ValorDescontoFrete";
            this.ValorDescontoFrete.ReadOnly = true;
            this.ValorDescontoFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ValorDescontoFrete.Width = 75;
            // 
            // ValorLiquidoFrete
            // 
            this.ValorLiquidoFrete.DataPropertyName = "ValorLiquidoFrete";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "#,##0.00";
            this.ValorLiquidoFrete.DefaultCellStyle = dataGridViewCellStyle27;
            this.ValorLiquidoFrete.HeaderText = "Valor líquido";
            this.ValorLiquidoFrete.Name = "ValorLiquidoFrete";
            this.ValorLiquidoFrete.ReadOnly = true;
            this.ValorLiquidoFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.ValorLiquidoFrete.Width = 80;
            // 
            // DataFechamentoFrete
            // 
            this.DataFechamentoFrete.DataPropertyName = "DataFechamentoFrete";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Format = "dd/MM/yyyy";
            this.DataFechamentoFrete.DefaultCellStyle = dataGridViewCellStyle28;
            this.DataFechamentoFrete.HeaderText = "Fechamento";
            this.DataFechamentoFrete.Name = "DataFechamentoFrete";
            this.DataFechamentoFrete.ReadOnly = true;
            this.DataFechamentoFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DataFechamentoFrete.Width = 90;
            // 
            // IdAutorizacaoDePagamentoDoFrete
            // 
            this.IdAutorizacaoDePagamentoDoFrete.DataPropertyName = "IdAutorizacaoDePagamentoDoFrete";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "0";
            this.IdAutorizacaoDePagamentoDoFrete.DefaultCellStyle = dataGridViewCellStyle29;
            this.IdAutorizacaoDePagamentoDoFrete.HeaderText = "Autorização";
            this.IdAutorizacaoDePagamentoDoFrete.Name = "IdAutorizacaoDePagamentoDoFrete";
            this.IdAutorizacaoDePagamentoDoFrete.ReadOnly = true;
            this.IdAutorizacaoDePagamentoDoFrete.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.IdAutorizacaoDePagamentoDoFrete.Width = 90;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbAnoAgricola);
            this.panel1.Controls.Add(this.cbAnoAgricola);
            this.panel1.Controls.Add(this.lbSafra);
            this.panel1.Controls.Add(this.cbSafra);
            this.panel1.Controls.Add(this.lbBusca);
            this.panel1.Controls.Add(this.txtBusca);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 33);
            this.panel1.TabIndex = 0;
            // 
            // lbAnoAgricola
            // 
            this.lbAnoAgricola.AutoSize = true;
            this.lbAnoAgricola.Location = new System.Drawing.Point(6, 9);
            this.lbAnoAgricola.Name = "lbAnoAgricola";
            this.lbAnoAgricola.Text = "Ano agrícola";
            // 
            // cbAnoAgricola
            // 
            this.cbAnoAgricola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.Location = new System.Drawing.Point(74, 5);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new System.Drawing.Size(90, 21);
            this.cbAnoAgricola.TabIndex = 0;
            // 
            // lbSafra
            // 
            this.lbSafra.AutoSize = true;
            this.lbSafra.Location = new System.Drawing.Point(172, 9);
            this.lbSafra.Name = "lbSafra";
            this.lbSafra.Text = "Safra";
            // 
            // cbSafra
            // 
            this.cbSafra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSafra.Location = new System.Drawing.Point(208, 5);
            this.cbSafra.Name = "cbSafra";
            this.cbSafra.Size = new System.Drawing.Size(80, 21);
            this.cbSafra.TabIndex = 1;
            // 
            // lbBusca
            // 
            this.lbBusca.AutoSize = true;
            this.lbBusca.Location = new System.Drawing.Point(296, 9);
            this.lbBusca.Name = "lbBusca";
            this.lbBusca.Text = "Pesquisar";
            // 
            // txtBusca
            // 
            this.txtBusca.Location = new System.Drawing.Point(354, 5);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(160, 20);
            this.txtBusca.TabIndex = 2;
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsDireitaSuperior.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btAlterar,
            this.btConsultar,
            this.btAutorizarPagamento,
            this.btCancelarAutorizacao,
            this.btLancamentoContabil,
            this.btLog,
            this.btFiltrar,
            this.btExportar,
            this.btAtualizar});
            this.tsDireitaSuperior.Location = new System.Drawing.Point(0, 33);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Size = new System.Drawing.Size(1200, 25);
            this.tsDireitaSuperior.TabIndex = 3;
            // 
            // btAlterar
            // 
            this.btAlterar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Text = "Alterar";
            this.btAlterar.ToolTipText = "Alterar o romaneio do frete selecionado";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btConsultar
            // 
            this.btConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btConsultar.Name = "btConsultar";
            this.btConsultar.Text = "Consultar";
            this.btConsultar.ToolTipText = "Consultar o romaneio do frete selecionado";
            this.btConsultar.Click += new System.EventHandler(this.btConsultar_Click);
            // 
            // btAutorizarPagamento
            // 
            this.btAutorizarPagamento.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btAutorizarPagamento.Name = "btAutorizarPagamento";
            this.btAutorizarPagamento.Text = "Autorizar pagamento";
            this.btAutorizarPagamento.ToolTipText = "Autorizar o pagamento dos fretes selecionados";
            this.btAutorizarPagamento.Click += new System.EventHandler(this.btAutorizarPagamento_Click);
            // 
            // btCancelarAutorizacao
            // 
            this.btCancelarAutorizacao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btCancelarAutorizacao.Name = "btCancelarAutorizacao";
            this.btCancelarAutorizacao.Text = "Cancelar autorização";
            this.btCancelarAutorizacao.ToolTipText = "Cancelar a autorização de pagamento dos fretes selecionados";
            this.btCancelarAutorizacao.Click += new System.EventHandler(this.btCancelarAutorizacao_Click);
            // 
            // btLancamentoContabil
            // 
            this.btLancamentoContabil.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btLancamentoContabil.Name = "btLancamentoContabil";
            this.btLancamentoContabil.Text = "Lançamento contábil";
            this.btLancamentoContabil.ToolTipText = "Lançamento contábil do frete selecionado";
            this.btLancamentoContabil.Click += new System.EventHandler(this.btLancamentoContabil_Click);
            // 
            // btLog
            // 
            this.btLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btLog.Name = "btLog";
            this.btLog.Text = "Log";
            this.btLog.ToolTipText = "Histórico de transações da autorização de pagamento do frete selecionado";
            this.btLog.Click += new System.EventHandler(this.btLog_Click);
            // 
            // btFiltrar
            // 
            this.btFiltrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.ToolTipText = "Filtrar os fretes pelos valores de uma coluna";
            this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
            // 
            // btExportar
            // 
            this.btExportar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaPdf,
            this.mnExportarParaExcel});
            this.btExportar.Name = "btExportar";
            this.btExportar.Text = "Exportar";
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.Text = "Exportar para PDF";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.Text = "Exportar para Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // btAtualizar
            // 
            this.btAtualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnAlterar,
            this.mnConsultar,
            this.mnAutorizarPagamento,
            this.mnCancelarAutorizacao,
            this.mnLancamentoContabil,
            this.mnLog});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Size = new System.Drawing.Size(200, 136);
            // 
            // mnAlterar
            // 
            this.mnAlterar.Name = "mnAlterar";
            this.mnAlterar.Text = "Alterar romaneio";
            this.mnAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // mnConsultar
            // 
            this.mnConsultar.Name = "mnConsultar";
            this.mnConsultar.Text = "Consultar romaneio";
            this.mnConsultar.Click += new System.EventHandler(this.btConsultar_Click);
            // 
            // mnAutorizarPagamento
            // 
            this.mnAutorizarPagamento.Name = "mnAutorizarPagamento";
            this.mnAutorizarPagamento.Text = "Autorizar pagamento";
            this.mnAutorizarPagamento.Click += new System.EventHandler(this.btAutorizarPagamento_Click);
            // 
            // mnCancelarAutorizacao
            // 
            this.mnCancelarAutorizacao.Name = "mnCancelarAutorizacao";
            this.mnCancelarAutorizacao.Text = "Cancelar autorização de pagamento";
            this.mnCancelarAutorizacao.Click += new System.EventHandler(this.btCancelarAutorizacao_Click);
            // 
            // mnLancamentoContabil
            // 
            this.mnLancamentoContabil.Name = "mnLancamentoContabil";
            this.mnLancamentoContabil.Text = "Consultar lançamento contábil";
            this.mnLancamentoContabil.Click += new System.EventHandler(this.btLancamentoContabil_Click);
            // 
            // mnLog
            // 
            this.mnLog.Name = "mnLog";
            this.mnLog.Text = "Consultar log";
            this.mnLog.Click += new System.EventHandler(this.btLog_Click);
            // 
            // FretesDeGraosView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 600);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.tsDireitaSuperior);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "FretesDeGraosView";
            this.Text = "Fretes de grãos";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroRomaneioOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroNotaFiscalOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataDaSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoProdutor;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaTransportadora;
        private System.Windows.Forms.DataGridViewTextBoxColumn CpfCnpfDaTransportadora;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoMotorista;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlacaDoVeiculo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroESerieDoConhecimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoItemDeEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoCliente;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDoContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoDoLocalDeOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoLocalDeDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoDaContaContabil;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoDoCentroDeCustos;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoLiquidoOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoLiquidoDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormaDeCalculoFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoBaseFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn FretePorTonelada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorBrutoFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoBaseDescontoFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecoReferenciaDescontoFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorDescontoFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValorLiquidoFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataFechamentoFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdAutorizacaoDePagamentoDoFrete;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbAnoAgricola;
        private System.Windows.Forms.ComboBox cbAnoAgricola;
        private System.Windows.Forms.Label lbSafra;
        private System.Windows.Forms.ComboBox cbSafra;
        private System.Windows.Forms.Label lbBusca;
        private System.Windows.Forms.TextBox txtBusca;
        private System.Windows.Forms.ToolStrip tsDireitaSuperior;
        private System.Windows.Forms.ToolStripButton btAlterar;
        private System.Windows.Forms.ToolStripButton btConsultar;
        private System.Windows.Forms.ToolStripButton btAutorizarPagamento;
        private System.Windows.Forms.ToolStripButton btCancelarAutorizacao;
        private System.Windows.Forms.ToolStripButton btLancamentoContabil;
        private System.Windows.Forms.ToolStripButton btLog;
        private System.Windows.Forms.ToolStripDropDownButton btFiltrar;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnConsultar;
        private System.Windows.Forms.ToolStripMenuItem mnAutorizarPagamento;
        private System.Windows.Forms.ToolStripMenuItem mnCancelarAutorizacao;
        private System.Windows.Forms.ToolStripMenuItem mnLancamentoContabil;
        private System.Windows.Forms.ToolStripMenuItem mnLog;
    }
}
