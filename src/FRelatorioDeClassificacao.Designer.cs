using System.Windows.Forms;

namespace FensaFen {
    partial class FRelatorioDeClassificacao {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRelatorioDeClassificacao));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.cbCultura = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
            this.grid = new System.Windows.Forms.DataGridView();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.viewDescontoPorCargaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataDaSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlacaDoVeiculo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Origem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Finalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroRomaneioOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroNotaFiscalOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroNotaFiscalDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArmazemDeOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fazenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Talhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaDePlantio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cultura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Variedade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Destino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UmidadeOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoUmidadeOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UmidadeDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoUmidadeDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImpurezasOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoImpurezasOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ImpurezasDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoImpurezasDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvariadosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoAvariadosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvariadosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoAvariadosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArdidosEAvariadosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoArdidosEAvariadosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArdidosEAvariadosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoArdidosEAvariadosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsverdeadosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoEsverdeadosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsverdeadosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoEsverdeadosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartidosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoPartidosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartidosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoPartidosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuebradosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoQuebradosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuebradosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoQuebradosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RendimentoOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoRendimentoOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RendimentoDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoRendimentoDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InteirosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoInteirosOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InteirosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescontoInteirosDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PMSUmido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PMSSeco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoDescontadoNaOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoDescontadoNoDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoFinalOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoFinalDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercRetencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Retencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewDescontoPorCargaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbCultura);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbAnoAgricola);
            this.panel1.Location = new System.Drawing.Point(453, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(531, 31);
            this.panel1.TabIndex = 34;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(380, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Ano:";
            // 
            // cbCultura
            // 
            this.cbCultura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCultura.DisplayMember = "Nome";
            this.cbCultura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCultura.FormattingEnabled = true;
            this.cbCultura.Location = new System.Drawing.Point(74, 5);
            this.cbCultura.Name = "cbCultura";
            this.cbCultura.Size = new System.Drawing.Size(238, 21);
            this.cbCultura.TabIndex = 0;
            this.cbCultura.ValueMember = "Id";
            this.cbCultura.SelectionChangeCommitted += new System.EventHandler(this.cbProduto_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(46, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Cultura:";
            // 
            // cbAnoAgricola
            // 
            this.cbAnoAgricola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.FormattingEnabled = true;
            this.cbAnoAgricola.Location = new System.Drawing.Point(415, 5);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new System.Drawing.Size(113, 21);
            this.cbAnoAgricola.TabIndex = 1;
            this.cbAnoAgricola.ValueMember = "Id";
            this.cbAnoAgricola.SelectionChangeCommitted += new System.EventHandler(this.cbAnoAgricola_SelectionChangeCommitted);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DataDaSaida,
            this.PlacaDoVeiculo1,
            this.Origem,
            this.Finalidade,
            this.NumeroRomaneioOrigem,
            this.NumeroNotaFiscalOrigem,
            this.NumeroNotaFiscalDestino,
            this.ArmazemDeOrigem,
            this.Fazenda,
            this.Talhao,
            this.AreaDePlantio,
            this.Cultura,
            this.Variedade,
            this.Cliente,
            this.Destino,
            this.UmidadeOrigem,
            this.DescontoUmidadeOrigem,
            this.UmidadeDestino,
            this.DescontoUmidadeDestino,
            this.ImpurezasOrigem,
            this.DescontoImpurezasOrigem,
            this.ImpurezasDestino,
            this.DescontoImpurezasDestino,
            this.AvariadosOrigem,
            this.DescontoAvariadosOrigem,
            this.AvariadosDestino,
            this.DescontoAvariadosDestino,
            this.ArdidosEAvariadosOrigem,
            this.DescontoArdidosEAvariadosOrigem,
            this.ArdidosEAvariadosDestino,
            this.DescontoArdidosEAvariadosDestino,
            this.EsverdeadosOrigem,
            this.DescontoEsverdeadosOrigem,
            this.EsverdeadosDestino,
            this.DescontoEsverdeadosDestino,
            this.PartidosOrigem,
            this.DescontoPartidosOrigem,
            this.PartidosDestino,
            this.DescontoPartidosDestino,
            this.QuebradosOrigem,
            this.DescontoQuebradosOrigem,
            this.QuebradosDestino,
            this.DescontoQuebradosDestino,
            this.RendimentoOrigem,
            this.DescontoRendimentoOrigem,
            this.RendimentoDestino,
            this.DescontoRendimentoDestino,
            this.InteirosOrigem,
            this.DescontoInteirosOrigem,
            this.InteirosDestino,
            this.DescontoInteirosDestino,
            this.PMSUmido,
            this.PMSSeco,
            this.PesoLiquidoOrigem,
            this.PesoLiquidoDestino,
            this.PesoDescontadoNaOrigem,
            this.PesoDescontadoNoDestino,
            this.PesoLiquidoFinalOrigem,
            this.PesoLiquidoFinalDestino,
            this.PercRetencao,
            this.Retencao});
            this.grid.DataSource = this.viewDescontoPorCargaBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 50);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.grid.RowTemplate.Height = 18;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(987, 251);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 8;
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFiltrar,
            this.btSelecionarColunas,            
            this.btAtualizar,
            this.toolStripSeparator3,
            this.btExportar});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(987, 50);
            this.toolBar.TabIndex = 5;
            this.toolBar.TabStop = true;
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
            this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(50, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
            // 
            // btSelecionarColunas
            // 
            this.btSelecionarColunas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btSelecionarColunas.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarColunas.Image")));
            this.btSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSelecionarColunas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSelecionarColunas.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btSelecionarColunas.Name = "btSelecionarColunas";
            this.btSelecionarColunas.Size = new System.Drawing.Size(109, 41);
            this.btSelecionarColunas.Text = "Selecionar Colunas";
            this.btSelecionarColunas.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btSelecionarColunas.Click += new System.EventHandler(this.btSelecionarColunas_Click);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F);            
            this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(56, 41);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // btExportar
            // 
            this.btExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnExportarParaExcel,
            this.mnExportarParaPdf});
            this.btExportar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExportar.Image = global::FensaFen.Properties.Resources.baseline_get_app_black_18dp;
            this.btExportar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExportar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExportar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(63, 41);
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnExportarParaExcel
            // 
            this.mnExportarParaExcel.Image = global::FensaFen.Properties.Resources.page_white_excel;
            this.mnExportarParaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaExcel.Name = "mnExportarParaExcel";
            this.mnExportarParaExcel.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnExportarParaExcel.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::FensaFen.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(118, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "filter.png");
            // 
            // viewDescontoPorCargaBindingSource
            // 
            this.viewDescontoPorCargaBindingSource.DataSource = typeof(Domain.view.ViewDescontoPorCarga);
            // 
            // DataDaSaida
            // 
            this.DataDaSaida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDaSaida.DataPropertyName = "DataDaSaida";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "dd/MM/yyyy";
            dataGridViewCellStyle3.NullValue = null;
            this.DataDaSaida.DefaultCellStyle = dataGridViewCellStyle3;
            this.DataDaSaida.HeaderText = "Data_Saída";
            this.DataDaSaida.MinimumWidth = 6;
            this.DataDaSaida.Name = "DataDaSaida";
            this.DataDaSaida.ReadOnly = true;
            this.DataDaSaida.Width = 70;
            // 
            // PlacaDoVeiculo1
            // 
            this.PlacaDoVeiculo1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PlacaDoVeiculo1.DataPropertyName = "PlacaDoVeiculo1";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PlacaDoVeiculo1.DefaultCellStyle = dataGridViewCellStyle4;
            this.PlacaDoVeiculo1.HeaderText = "Placa_Veículo";
            this.PlacaDoVeiculo1.MinimumWidth = 6;
            this.PlacaDoVeiculo1.Name = "PlacaDoVeiculo1";
            this.PlacaDoVeiculo1.ReadOnly = true;
            this.PlacaDoVeiculo1.Width = 125;
            // 
            // Origem
            // 
            this.Origem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Origem.DataPropertyName = "Origem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Origem.DefaultCellStyle = dataGridViewCellStyle5;
            this.Origem.HeaderText = "Origem";
            this.Origem.MinimumWidth = 6;
            this.Origem.Name = "Origem";
            this.Origem.ReadOnly = true;
            this.Origem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Origem.Width = 47;
            // 
            // Finalidade
            // 
            this.Finalidade.DataPropertyName = "Finalidade";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Finalidade.DefaultCellStyle = dataGridViewCellStyle6;
            this.Finalidade.HeaderText = "Finalidade";
            this.Finalidade.MinimumWidth = 6;
            this.Finalidade.Name = "Finalidade";
            this.Finalidade.ReadOnly = true;
            this.Finalidade.Width = 6;
            // 
            // NumeroRomaneioOrigem
            // 
            this.NumeroRomaneioOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroRomaneioOrigem.DataPropertyName = "NumeroRomaneioOrigem";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroRomaneioOrigem.DefaultCellStyle = dataGridViewCellStyle7;
            this.NumeroRomaneioOrigem.HeaderText = "Romaneio_Origem";
            this.NumeroRomaneioOrigem.MinimumWidth = 6;
            this.NumeroRomaneioOrigem.Name = "NumeroRomaneioOrigem";
            this.NumeroRomaneioOrigem.ReadOnly = true;
            this.NumeroRomaneioOrigem.Width = 70;
            // 
            // NumeroNotaFiscalOrigem
            // 
            this.NumeroNotaFiscalOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroNotaFiscalOrigem.DataPropertyName = "NumeroNotaFiscalOrigem";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroNotaFiscalOrigem.DefaultCellStyle = dataGridViewCellStyle8;
            this.NumeroNotaFiscalOrigem.HeaderText = "Nota Fiscal_Origem";
            this.NumeroNotaFiscalOrigem.MinimumWidth = 6;
            this.NumeroNotaFiscalOrigem.Name = "NumeroNotaFiscalOrigem";
            this.NumeroNotaFiscalOrigem.ReadOnly = true;
            this.NumeroNotaFiscalOrigem.Width = 70;
            // 
            // NumeroNotaFiscalDestino
            // 
            this.NumeroNotaFiscalDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroNotaFiscalDestino.DataPropertyName = "NumeroNotaFiscalDestino";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroNotaFiscalDestino.DefaultCellStyle = dataGridViewCellStyle9;
            this.NumeroNotaFiscalDestino.HeaderText = "Nota Fiscal_Destino";
            this.NumeroNotaFiscalDestino.MinimumWidth = 6;
            this.NumeroNotaFiscalDestino.Name = "NumeroNotaFiscalDestino";
            this.NumeroNotaFiscalDestino.ReadOnly = true;
            this.NumeroNotaFiscalDestino.Width = 70;
            // 
            // ArmazemDeOrigem
            // 
            this.ArmazemDeOrigem.DataPropertyName = "ArmazemDeOrigem";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.ArmazemDeOrigem.DefaultCellStyle = dataGridViewCellStyle10;
            this.ArmazemDeOrigem.HeaderText = "Armazém de Origem";
            this.ArmazemDeOrigem.MinimumWidth = 6;
            this.ArmazemDeOrigem.Name = "ArmazemDeOrigem";
            this.ArmazemDeOrigem.ReadOnly = true;
            this.ArmazemDeOrigem.Width = 6;
            // 
            // Fazenda
            // 
            this.Fazenda.DataPropertyName = "Fazenda";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Fazenda.DefaultCellStyle = dataGridViewCellStyle11;
            this.Fazenda.HeaderText = "Fazenda";
            this.Fazenda.MinimumWidth = 6;
            this.Fazenda.Name = "Fazenda";
            this.Fazenda.ReadOnly = true;
            this.Fazenda.Width = 6;
            // 
            // Talhao
            // 
            this.Talhao.DataPropertyName = "Talhao";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Talhao.DefaultCellStyle = dataGridViewCellStyle12;
            this.Talhao.HeaderText = "Talhão";
            this.Talhao.MinimumWidth = 6;
            this.Talhao.Name = "Talhao";
            this.Talhao.ReadOnly = true;
            this.Talhao.Width = 6;
            // 
            // AreaDePlantio
            // 
            this.AreaDePlantio.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AreaDePlantio.DataPropertyName = "AreaDePlantio";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.AreaDePlantio.DefaultCellStyle = dataGridViewCellStyle13;
            this.AreaDePlantio.HeaderText = "Área de_Plantio";
            this.AreaDePlantio.MinimumWidth = 6;
            this.AreaDePlantio.Name = "AreaDePlantio";
            this.AreaDePlantio.ReadOnly = true;
            this.AreaDePlantio.Width = 60;
            // 
            // Cultura
            // 
            this.Cultura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Cultura.DataPropertyName = "Cultura";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Cultura.DefaultCellStyle = dataGridViewCellStyle14;
            this.Cultura.HeaderText = "Cultura";
            this.Cultura.MinimumWidth = 6;
            this.Cultura.Name = "Cultura";
            this.Cultura.ReadOnly = true;
            this.Cultura.Width = 67;
            // 
            // Variedade
            // 
            this.Variedade.DataPropertyName = "Variedade";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Variedade.DefaultCellStyle = dataGridViewCellStyle15;
            this.Variedade.HeaderText = "Variedade";
            this.Variedade.MinimumWidth = 6;
            this.Variedade.Name = "Variedade";
            this.Variedade.ReadOnly = true;
            this.Variedade.Width = 6;
            // 
            // Cliente
            // 
            this.Cliente.DataPropertyName = "Cliente";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Cliente.DefaultCellStyle = dataGridViewCellStyle16;
            this.Cliente.HeaderText = "Cliente";
            this.Cliente.MinimumWidth = 6;
            this.Cliente.Name = "Cliente";
            this.Cliente.ReadOnly = true;
            this.Cliente.Width = 6;
            // 
            // Destino
            // 
            this.Destino.DataPropertyName = "Destino";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Destino.DefaultCellStyle = dataGridViewCellStyle17;
            this.Destino.HeaderText = "Destino";
            this.Destino.MinimumWidth = 6;
            this.Destino.Name = "Destino";
            this.Destino.ReadOnly = true;
            this.Destino.Width = 6;
            // 
            // UmidadeOrigem
            // 
            this.UmidadeOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UmidadeOrigem.DataPropertyName = "UmidadeOrigem";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.UmidadeOrigem.DefaultCellStyle = dataGridViewCellStyle18;
            this.UmidadeOrigem.HeaderText = "Umidade_Origem_(%)";
            this.UmidadeOrigem.MinimumWidth = 6;
            this.UmidadeOrigem.Name = "UmidadeOrigem";
            this.UmidadeOrigem.ReadOnly = true;
            this.UmidadeOrigem.Width = 125;
            // 
            // DescontoUmidadeOrigem
            // 
            this.DescontoUmidadeOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoUmidadeOrigem.DataPropertyName = "DescontoUmidadeOrigem";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "#,###";
            dataGridViewCellStyle19.NullValue = null;
            this.DescontoUmidadeOrigem.DefaultCellStyle = dataGridViewCellStyle19;
            this.DescontoUmidadeOrigem.HeaderText = "Umidade_Origem_(Kg)";
            this.DescontoUmidadeOrigem.MinimumWidth = 6;
            this.DescontoUmidadeOrigem.Name = "DescontoUmidadeOrigem";
            this.DescontoUmidadeOrigem.ReadOnly = true;
            this.DescontoUmidadeOrigem.Width = 125;
            // 
            // UmidadeDestino
            // 
            this.UmidadeDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.UmidadeDestino.DataPropertyName = "UmidadeDestino";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "N2";
            this.UmidadeDestino.DefaultCellStyle = dataGridViewCellStyle20;
            this.UmidadeDestino.HeaderText = "Umidade_Destino_(%)";
            this.UmidadeDestino.MinimumWidth = 6;
            this.UmidadeDestino.Name = "UmidadeDestino";
            this.UmidadeDestino.ReadOnly = true;
            this.UmidadeDestino.Width = 125;
            // 
            // DescontoUmidadeDestino
            // 
            this.DescontoUmidadeDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoUmidadeDestino.DataPropertyName = "DescontoUmidadeDestino";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "#,###";
            this.DescontoUmidadeDestino.DefaultCellStyle = dataGridViewCellStyle21;
            this.DescontoUmidadeDestino.HeaderText = "Umidade_Destino_(Kg)";
            this.DescontoUmidadeDestino.MinimumWidth = 6;
            this.DescontoUmidadeDestino.Name = "DescontoUmidadeDestino";
            this.DescontoUmidadeDestino.ReadOnly = true;
            this.DescontoUmidadeDestino.Width = 125;
            // 
            // ImpurezasOrigem
            // 
            this.ImpurezasOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ImpurezasOrigem.DataPropertyName = "ImpurezasOrigem";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "N2";
            this.ImpurezasOrigem.DefaultCellStyle = dataGridViewCellStyle22;
            this.ImpurezasOrigem.HeaderText = "Impurezas_Origem_(%)";
            this.ImpurezasOrigem.MinimumWidth = 6;
            this.ImpurezasOrigem.Name = "ImpurezasOrigem";
            this.ImpurezasOrigem.ReadOnly = true;
            this.ImpurezasOrigem.Width = 125;
            // 
            // DescontoImpurezasOrigem
            // 
            this.DescontoImpurezasOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoImpurezasOrigem.DataPropertyName = "DescontoImpurezasOrigem";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "#,###";
            this.DescontoImpurezasOrigem.DefaultCellStyle = dataGridViewCellStyle23;
            this.DescontoImpurezasOrigem.HeaderText = "Impurezas_Origem_(Kg)";
            this.DescontoImpurezasOrigem.MinimumWidth = 6;
            this.DescontoImpurezasOrigem.Name = "DescontoImpurezasOrigem";
            this.DescontoImpurezasOrigem.ReadOnly = true;
            this.DescontoImpurezasOrigem.Width = 125;
            // 
            // ImpurezasDestino
            // 
            this.ImpurezasDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ImpurezasDestino.DataPropertyName = "ImpurezasDestino";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "N2";
            this.ImpurezasDestino.DefaultCellStyle = dataGridViewCellStyle24;
            this.ImpurezasDestino.HeaderText = "Impurezas_Destino_(%)";
            this.ImpurezasDestino.MinimumWidth = 6;
            this.ImpurezasDestino.Name = "ImpurezasDestino";
            this.ImpurezasDestino.ReadOnly = true;
            this.ImpurezasDestino.Width = 125;
            // 
            // DescontoImpurezasDestino
            // 
            this.DescontoImpurezasDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoImpurezasDestino.DataPropertyName = "DescontoImpurezasDestino";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "#,###";
            this.DescontoImpurezasDestino.DefaultCellStyle = dataGridViewCellStyle25;
            this.DescontoImpurezasDestino.HeaderText = "Impurezas_Destino_(Kg)";
            this.DescontoImpurezasDestino.MinimumWidth = 6;
            this.DescontoImpurezasDestino.Name = "DescontoImpurezasDestino";
            this.DescontoImpurezasDestino.ReadOnly = true;
            this.DescontoImpurezasDestino.Width = 125;
            // 
            // AvariadosOrigem
            // 
            this.AvariadosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AvariadosOrigem.DataPropertyName = "AvariadosOrigem";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "N2";
            this.AvariadosOrigem.DefaultCellStyle = dataGridViewCellStyle26;
            this.AvariadosOrigem.HeaderText = "Avariados_Origem_(%)";
            this.AvariadosOrigem.MinimumWidth = 6;
            this.AvariadosOrigem.Name = "AvariadosOrigem";
            this.AvariadosOrigem.ReadOnly = true;
            this.AvariadosOrigem.Width = 125;
            // 
            // DescontoAvariadosOrigem
            // 
            this.DescontoAvariadosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoAvariadosOrigem.DataPropertyName = "DescontoAvariadosOrigem";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "#,###";
            this.DescontoAvariadosOrigem.DefaultCellStyle = dataGridViewCellStyle27;
            this.DescontoAvariadosOrigem.HeaderText = "Avariados_Origem_(Kg)";
            this.DescontoAvariadosOrigem.MinimumWidth = 6;
            this.DescontoAvariadosOrigem.Name = "DescontoAvariadosOrigem";
            this.DescontoAvariadosOrigem.ReadOnly = true;
            this.DescontoAvariadosOrigem.Width = 125;
            // 
            // AvariadosDestino
            // 
            this.AvariadosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AvariadosDestino.DataPropertyName = "AvariadosDestino";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Format = "N2";
            this.AvariadosDestino.DefaultCellStyle = dataGridViewCellStyle28;
            this.AvariadosDestino.HeaderText = "Avariados_Destino_(%)";
            this.AvariadosDestino.MinimumWidth = 6;
            this.AvariadosDestino.Name = "AvariadosDestino";
            this.AvariadosDestino.ReadOnly = true;
            this.AvariadosDestino.Width = 125;
            // 
            // DescontoAvariadosDestino
            // 
            this.DescontoAvariadosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoAvariadosDestino.DataPropertyName = "DescontoAvariadosDestino";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Format = "#,###";
            this.DescontoAvariadosDestino.DefaultCellStyle = dataGridViewCellStyle29;
            this.DescontoAvariadosDestino.HeaderText = "Avariados_Destino_(Kg)";
            this.DescontoAvariadosDestino.MinimumWidth = 6;
            this.DescontoAvariadosDestino.Name = "DescontoAvariadosDestino";
            this.DescontoAvariadosDestino.ReadOnly = true;
            this.DescontoAvariadosDestino.Width = 125;
            // 
            // ArdidosEAvariadosOrigem
            // 
            this.ArdidosEAvariadosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ArdidosEAvariadosOrigem.DataPropertyName = "ArdidosEAvariadosOrigem";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "N2";
            this.ArdidosEAvariadosOrigem.DefaultCellStyle = dataGridViewCellStyle30;
            this.ArdidosEAvariadosOrigem.HeaderText = "Ardidos e_Avariados_Origem_(%)";
            this.ArdidosEAvariadosOrigem.MinimumWidth = 6;
            this.ArdidosEAvariadosOrigem.Name = "ArdidosEAvariadosOrigem";
            this.ArdidosEAvariadosOrigem.ReadOnly = true;
            this.ArdidosEAvariadosOrigem.Width = 125;
            // 
            // DescontoArdidosEAvariadosOrigem
            // 
            this.DescontoArdidosEAvariadosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoArdidosEAvariadosOrigem.DataPropertyName = "DescontoArdidosEAvariadosOrigem";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Format = "#,###";
            this.DescontoArdidosEAvariadosOrigem.DefaultCellStyle = dataGridViewCellStyle31;
            this.DescontoArdidosEAvariadosOrigem.HeaderText = "Ardidos e_Avariados_Origem_(Kg)";
            this.DescontoArdidosEAvariadosOrigem.MinimumWidth = 6;
            this.DescontoArdidosEAvariadosOrigem.Name = "DescontoArdidosEAvariadosOrigem";
            this.DescontoArdidosEAvariadosOrigem.ReadOnly = true;
            this.DescontoArdidosEAvariadosOrigem.Width = 125;
            // 
            // ArdidosEAvariadosDestino
            // 
            this.ArdidosEAvariadosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ArdidosEAvariadosDestino.DataPropertyName = "ArdidosEAvariadosDestino";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.Format = "N2";
            this.ArdidosEAvariadosDestino.DefaultCellStyle = dataGridViewCellStyle32;
            this.ArdidosEAvariadosDestino.HeaderText = "Ardidos e_Avariados_Destino_(%)";
            this.ArdidosEAvariadosDestino.MinimumWidth = 6;
            this.ArdidosEAvariadosDestino.Name = "ArdidosEAvariadosDestino";
            this.ArdidosEAvariadosDestino.ReadOnly = true;
            this.ArdidosEAvariadosDestino.Width = 125;
            // 
            // DescontoArdidosEAvariadosDestino
            // 
            this.DescontoArdidosEAvariadosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoArdidosEAvariadosDestino.DataPropertyName = "DescontoArdidosEAvariadosDestino";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.Format = "#,###";
            this.DescontoArdidosEAvariadosDestino.DefaultCellStyle = dataGridViewCellStyle33;
            this.DescontoArdidosEAvariadosDestino.HeaderText = "Ardidos e_Avariados_Destino_(Kg)";
            this.DescontoArdidosEAvariadosDestino.MinimumWidth = 6;
            this.DescontoArdidosEAvariadosDestino.Name = "DescontoArdidosEAvariadosDestino";
            this.DescontoArdidosEAvariadosDestino.ReadOnly = true;
            this.DescontoArdidosEAvariadosDestino.Width = 125;
            // 
            // EsverdeadosOrigem
            // 
            this.EsverdeadosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EsverdeadosOrigem.DataPropertyName = "EsverdeadosOrigem";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Format = "N2";
            this.EsverdeadosOrigem.DefaultCellStyle = dataGridViewCellStyle34;
            this.EsverdeadosOrigem.HeaderText = "Esverdeados_Origem_(%)";
            this.EsverdeadosOrigem.MinimumWidth = 6;
            this.EsverdeadosOrigem.Name = "EsverdeadosOrigem";
            this.EsverdeadosOrigem.ReadOnly = true;
            this.EsverdeadosOrigem.Width = 125;
            // 
            // DescontoEsverdeadosOrigem
            // 
            this.DescontoEsverdeadosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoEsverdeadosOrigem.DataPropertyName = "DescontoEsverdeadosOrigem";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Format = "#,###";
            this.DescontoEsverdeadosOrigem.DefaultCellStyle = dataGridViewCellStyle35;
            this.DescontoEsverdeadosOrigem.HeaderText = "Esverdeados_Origem_(Kg)";
            this.DescontoEsverdeadosOrigem.MinimumWidth = 6;
            this.DescontoEsverdeadosOrigem.Name = "DescontoEsverdeadosOrigem";
            this.DescontoEsverdeadosOrigem.ReadOnly = true;
            this.DescontoEsverdeadosOrigem.Width = 125;
            // 
            // EsverdeadosDestino
            // 
            this.EsverdeadosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.EsverdeadosDestino.DataPropertyName = "EsverdeadosDestino";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.Format = "N2";
            this.EsverdeadosDestino.DefaultCellStyle = dataGridViewCellStyle36;
            this.EsverdeadosDestino.HeaderText = "Esverdeados_Destino_(%)";
            this.EsverdeadosDestino.MinimumWidth = 6;
            this.EsverdeadosDestino.Name = "EsverdeadosDestino";
            this.EsverdeadosDestino.ReadOnly = true;
            this.EsverdeadosDestino.Width = 125;
            // 
            // DescontoEsverdeadosDestino
            // 
            this.DescontoEsverdeadosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoEsverdeadosDestino.DataPropertyName = "DescontoEsverdeadosDestino";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = "#,###";
            this.DescontoEsverdeadosDestino.DefaultCellStyle = dataGridViewCellStyle37;
            this.DescontoEsverdeadosDestino.HeaderText = "Esverdeados_Destino_(Kg)";
            this.DescontoEsverdeadosDestino.MinimumWidth = 6;
            this.DescontoEsverdeadosDestino.Name = "DescontoEsverdeadosDestino";
            this.DescontoEsverdeadosDestino.ReadOnly = true;
            this.DescontoEsverdeadosDestino.Width = 125;
            // 
            // PartidosOrigem
            // 
            this.PartidosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PartidosOrigem.DataPropertyName = "PartidosOrigem";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.Format = "N2";
            this.PartidosOrigem.DefaultCellStyle = dataGridViewCellStyle38;
            this.PartidosOrigem.HeaderText = "Partidos_Origem_(%)";
            this.PartidosOrigem.MinimumWidth = 6;
            this.PartidosOrigem.Name = "PartidosOrigem";
            this.PartidosOrigem.ReadOnly = true;
            this.PartidosOrigem.Width = 125;
            // 
            // DescontoPartidosOrigem
            // 
            this.DescontoPartidosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoPartidosOrigem.DataPropertyName = "DescontoPartidosOrigem";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.Format = "#,###";
            this.DescontoPartidosOrigem.DefaultCellStyle = dataGridViewCellStyle39;
            this.DescontoPartidosOrigem.HeaderText = "Partidos_Origem_(Kg)";
            this.DescontoPartidosOrigem.MinimumWidth = 6;
            this.DescontoPartidosOrigem.Name = "DescontoPartidosOrigem";
            this.DescontoPartidosOrigem.ReadOnly = true;
            this.DescontoPartidosOrigem.Width = 125;
            // 
            // PartidosDestino
            // 
            this.PartidosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PartidosDestino.DataPropertyName = "PartidosDestino";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.Format = "N2";
            this.PartidosDestino.DefaultCellStyle = dataGridViewCellStyle40;
            this.PartidosDestino.HeaderText = "Partidos_Destino_(%)";
            this.PartidosDestino.MinimumWidth = 6;
            this.PartidosDestino.Name = "PartidosDestino";
            this.PartidosDestino.ReadOnly = true;
            this.PartidosDestino.Width = 125;
            // 
            // DescontoPartidosDestino
            // 
            this.DescontoPartidosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoPartidosDestino.DataPropertyName = "DescontoPartidosDestino";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.Format = "#,###";
            this.DescontoPartidosDestino.DefaultCellStyle = dataGridViewCellStyle41;
            this.DescontoPartidosDestino.HeaderText = "Partidos_Destino_(Kg)";
            this.DescontoPartidosDestino.MinimumWidth = 6;
            this.DescontoPartidosDestino.Name = "DescontoPartidosDestino";
            this.DescontoPartidosDestino.ReadOnly = true;
            this.DescontoPartidosDestino.Width = 125;
            // 
            // QuebradosOrigem
            // 
            this.QuebradosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.QuebradosOrigem.DataPropertyName = "QuebradosOrigem";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle42.Format = "N2";
            this.QuebradosOrigem.DefaultCellStyle = dataGridViewCellStyle42;
            this.QuebradosOrigem.HeaderText = "Quebrados_Origem_(%)";
            this.QuebradosOrigem.MinimumWidth = 6;
            this.QuebradosOrigem.Name = "QuebradosOrigem";
            this.QuebradosOrigem.ReadOnly = true;
            this.QuebradosOrigem.Width = 125;
            // 
            // DescontoQuebradosOrigem
            // 
            this.DescontoQuebradosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoQuebradosOrigem.DataPropertyName = "DescontoQuebradosOrigem";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle43.Format = "#,###";
            this.DescontoQuebradosOrigem.DefaultCellStyle = dataGridViewCellStyle43;
            this.DescontoQuebradosOrigem.HeaderText = "Quebrados_Origem_(Kg)";
            this.DescontoQuebradosOrigem.MinimumWidth = 6;
            this.DescontoQuebradosOrigem.Name = "DescontoQuebradosOrigem";
            this.DescontoQuebradosOrigem.ReadOnly = true;
            this.DescontoQuebradosOrigem.Width = 125;
            // 
            // QuebradosDestino
            // 
            this.QuebradosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.QuebradosDestino.DataPropertyName = "QuebradosDestino";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.Format = "N2";
            this.QuebradosDestino.DefaultCellStyle = dataGridViewCellStyle44;
            this.QuebradosDestino.HeaderText = "Quebrados_Destino_(%)";
            this.QuebradosDestino.MinimumWidth = 6;
            this.QuebradosDestino.Name = "QuebradosDestino";
            this.QuebradosDestino.ReadOnly = true;
            this.QuebradosDestino.Width = 125;
            // 
            // DescontoQuebradosDestino
            // 
            this.DescontoQuebradosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoQuebradosDestino.DataPropertyName = "DescontoQuebradosDestino";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle45.Format = "#,###";
            this.DescontoQuebradosDestino.DefaultCellStyle = dataGridViewCellStyle45;
            this.DescontoQuebradosDestino.HeaderText = "Quebrados_Destino_(Kg)";
            this.DescontoQuebradosDestino.MinimumWidth = 6;
            this.DescontoQuebradosDestino.Name = "DescontoQuebradosDestino";
            this.DescontoQuebradosDestino.ReadOnly = true;
            this.DescontoQuebradosDestino.Width = 125;
            // 
            // RendimentoOrigem
            // 
            this.RendimentoOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RendimentoOrigem.DataPropertyName = "RendimentoOrigem";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle46.Format = "N2";
            this.RendimentoOrigem.DefaultCellStyle = dataGridViewCellStyle46;
            this.RendimentoOrigem.HeaderText = "Rendimento_Origem_(%)";
            this.RendimentoOrigem.MinimumWidth = 6;
            this.RendimentoOrigem.Name = "RendimentoOrigem";
            this.RendimentoOrigem.ReadOnly = true;
            this.RendimentoOrigem.Width = 125;
            // 
            // DescontoRendimentoOrigem
            // 
            this.DescontoRendimentoOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoRendimentoOrigem.DataPropertyName = "DescontoRendimentoOrigem";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle47.Format = "#,###";
            this.DescontoRendimentoOrigem.DefaultCellStyle = dataGridViewCellStyle47;
            this.DescontoRendimentoOrigem.HeaderText = "Rendimento_Origem_(Kg)";
            this.DescontoRendimentoOrigem.MinimumWidth = 6;
            this.DescontoRendimentoOrigem.Name = "DescontoRendimentoOrigem";
            this.DescontoRendimentoOrigem.ReadOnly = true;
            this.DescontoRendimentoOrigem.Width = 125;
            // 
            // RendimentoDestino
            // 
            this.RendimentoDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RendimentoDestino.DataPropertyName = "RendimentoDestino";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle48.Format = "N2";
            this.RendimentoDestino.DefaultCellStyle = dataGridViewCellStyle48;
            this.RendimentoDestino.HeaderText = "Rendimento_Destino_(%)";
            this.RendimentoDestino.MinimumWidth = 6;
            this.RendimentoDestino.Name = "RendimentoDestino";
            this.RendimentoDestino.ReadOnly = true;
            this.RendimentoDestino.Width = 125;
            // 
            // DescontoRendimentoDestino
            // 
            this.DescontoRendimentoDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoRendimentoDestino.DataPropertyName = "DescontoRendimentoDestino";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle49.Format = "#,###";
            this.DescontoRendimentoDestino.DefaultCellStyle = dataGridViewCellStyle49;
            this.DescontoRendimentoDestino.HeaderText = "Rendimento_Destino_(Kg)";
            this.DescontoRendimentoDestino.MinimumWidth = 6;
            this.DescontoRendimentoDestino.Name = "DescontoRendimentoDestino";
            this.DescontoRendimentoDestino.ReadOnly = true;
            this.DescontoRendimentoDestino.Width = 125;
            // 
            // InteirosOrigem
            // 
            this.InteirosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.InteirosOrigem.DataPropertyName = "InteirosOrigem";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle50.Format = "N2";
            this.InteirosOrigem.DefaultCellStyle = dataGridViewCellStyle50;
            this.InteirosOrigem.HeaderText = "Inteiros_Origem_(%)";
            this.InteirosOrigem.MinimumWidth = 6;
            this.InteirosOrigem.Name = "InteirosOrigem";
            this.InteirosOrigem.ReadOnly = true;
            this.InteirosOrigem.Width = 125;
            // 
            // DescontoInteirosOrigem
            // 
            this.DescontoInteirosOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoInteirosOrigem.DataPropertyName = "DescontoInteirosOrigem";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle51.Format = "#,###";
            this.DescontoInteirosOrigem.DefaultCellStyle = dataGridViewCellStyle51;
            this.DescontoInteirosOrigem.HeaderText = "Inteiros_Origem_(Kg)";
            this.DescontoInteirosOrigem.MinimumWidth = 6;
            this.DescontoInteirosOrigem.Name = "DescontoInteirosOrigem";
            this.DescontoInteirosOrigem.ReadOnly = true;
            this.DescontoInteirosOrigem.Width = 125;
            // 
            // InteirosDestino
            // 
            this.InteirosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.InteirosDestino.DataPropertyName = "InteirosDestino";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle52.Format = "N2";
            this.InteirosDestino.DefaultCellStyle = dataGridViewCellStyle52;
            this.InteirosDestino.HeaderText = "Inteiros_Destino_(%)";
            this.InteirosDestino.MinimumWidth = 6;
            this.InteirosDestino.Name = "InteirosDestino";
            this.InteirosDestino.ReadOnly = true;
            this.InteirosDestino.Width = 125;
            // 
            // DescontoInteirosDestino
            // 
            this.DescontoInteirosDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DescontoInteirosDestino.DataPropertyName = "DescontoInteirosDestino";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.Format = "#,###";
            this.DescontoInteirosDestino.DefaultCellStyle = dataGridViewCellStyle53;
            this.DescontoInteirosDestino.HeaderText = "Inteiros_Destino_(Kg)";
            this.DescontoInteirosDestino.MinimumWidth = 6;
            this.DescontoInteirosDestino.Name = "DescontoInteirosDestino";
            this.DescontoInteirosDestino.ReadOnly = true;
            this.DescontoInteirosDestino.Width = 125;
            // 
            // PMSUmido
            // 
            this.PMSUmido.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PMSUmido.DataPropertyName = "PMSUmido";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle54.Format = "###";
            this.PMSUmido.DefaultCellStyle = dataGridViewCellStyle54;
            this.PMSUmido.HeaderText = "PMS Úmido_(g)";
            this.PMSUmido.MinimumWidth = 6;
            this.PMSUmido.Name = "PMSUmido";
            this.PMSUmido.ReadOnly = true;
            this.PMSUmido.Width = 70;
            // 
            // PMSSeco
            // 
            this.PMSSeco.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PMSSeco.DataPropertyName = "PMSSeco";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle55.Format = "###";
            this.PMSSeco.DefaultCellStyle = dataGridViewCellStyle55;
            this.PMSSeco.HeaderText = "PMS Seco_(g)";
            this.PMSSeco.MinimumWidth = 6;
            this.PMSSeco.Name = "PMSSeco";
            this.PMSSeco.ReadOnly = true;
            this.PMSSeco.Width = 70;
            // 
            // PesoLiquidoOrigem
            // 
            this.PesoLiquidoOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoLiquidoOrigem.DataPropertyName = "PesoLiquidoOrigem";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle56.Format = "#,###";
            this.PesoLiquidoOrigem.DefaultCellStyle = dataGridViewCellStyle56;
            this.PesoLiquidoOrigem.HeaderText = "Peso Líquido_Origem_(Kg)";
            this.PesoLiquidoOrigem.MinimumWidth = 6;
            this.PesoLiquidoOrigem.Name = "PesoLiquidoOrigem";
            this.PesoLiquidoOrigem.ReadOnly = true;
            this.PesoLiquidoOrigem.Width = 125;
            // 
            // PesoLiquidoDestino
            // 
            this.PesoLiquidoDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoLiquidoDestino.DataPropertyName = "PesoLiquidoDestino";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "#,###";
            this.PesoLiquidoDestino.DefaultCellStyle = dataGridViewCellStyle57;
            this.PesoLiquidoDestino.HeaderText = "Peso Líquido_Destino_(Kg)";
            this.PesoLiquidoDestino.MinimumWidth = 6;
            this.PesoLiquidoDestino.Name = "PesoLiquidoDestino";
            this.PesoLiquidoDestino.ReadOnly = true;
            this.PesoLiquidoDestino.Width = 125;
            // 
            // PesoDescontadoNaOrigem
            // 
            this.PesoDescontadoNaOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoDescontadoNaOrigem.DataPropertyName = "PesoDescontadoNaOrigem";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle58.Format = "#,###";
            this.PesoDescontadoNaOrigem.DefaultCellStyle = dataGridViewCellStyle58;
            this.PesoDescontadoNaOrigem.HeaderText = "Desconto_Origem_(Kg)";
            this.PesoDescontadoNaOrigem.MinimumWidth = 6;
            this.PesoDescontadoNaOrigem.Name = "PesoDescontadoNaOrigem";
            this.PesoDescontadoNaOrigem.ReadOnly = true;
            this.PesoDescontadoNaOrigem.Width = 125;
            // 
            // PesoDescontadoNoDestino
            // 
            this.PesoDescontadoNoDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoDescontadoNoDestino.DataPropertyName = "PesoDescontadoNoDestino";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle59.Format = "#,###";
            this.PesoDescontadoNoDestino.DefaultCellStyle = dataGridViewCellStyle59;
            this.PesoDescontadoNoDestino.HeaderText = "Desconto_Destino_(Kg)";
            this.PesoDescontadoNoDestino.MinimumWidth = 6;
            this.PesoDescontadoNoDestino.Name = "PesoDescontadoNoDestino";
            this.PesoDescontadoNoDestino.ReadOnly = true;
            this.PesoDescontadoNoDestino.Width = 125;
            // 
            // PesoLiquidoFinalOrigem
            // 
            this.PesoLiquidoFinalOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoLiquidoFinalOrigem.DataPropertyName = "PesoLiquidoFinalOrigem";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle60.Format = "#,###";
            this.PesoLiquidoFinalOrigem.DefaultCellStyle = dataGridViewCellStyle60;
            this.PesoLiquidoFinalOrigem.HeaderText = "Peso Limpo e Seco_Origem_(Kg)";
            this.PesoLiquidoFinalOrigem.MinimumWidth = 6;
            this.PesoLiquidoFinalOrigem.Name = "PesoLiquidoFinalOrigem";
            this.PesoLiquidoFinalOrigem.ReadOnly = true;
            this.PesoLiquidoFinalOrigem.Width = 125;
            // 
            // PesoLiquidoFinalDestino
            // 
            this.PesoLiquidoFinalDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoLiquidoFinalDestino.DataPropertyName = "PesoLiquidoFinalDestino";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle61.Format = "#,###";
            this.PesoLiquidoFinalDestino.DefaultCellStyle = dataGridViewCellStyle61;
            this.PesoLiquidoFinalDestino.HeaderText = "Peso Limpo e Seco_Destino_(Kg)";
            this.PesoLiquidoFinalDestino.MinimumWidth = 6;
            this.PesoLiquidoFinalDestino.Name = "PesoLiquidoFinalDestino";
            this.PesoLiquidoFinalDestino.ReadOnly = true;
            this.PesoLiquidoFinalDestino.Width = 125;
            // 
            // PercRetencao
            // 
            this.PercRetencao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PercRetencao.DataPropertyName = "PercRetencao";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle62.Format = "##0.00";
            this.PercRetencao.DefaultCellStyle = dataGridViewCellStyle62;
            this.PercRetencao.HeaderText = "Retenção_(%)";
            this.PercRetencao.Name = "PercRetencao";
            this.PercRetencao.ReadOnly = true;
            this.PercRetencao.Width = 80;
            // 
            // Retencao
            // 
            this.Retencao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Retencao.DataPropertyName = "Retencao";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle63.Format = "#,##0";
            this.Retencao.DefaultCellStyle = dataGridViewCellStyle63;
            this.Retencao.HeaderText = "Retenção_(Kg)";
            this.Retencao.Name = "Retencao";
            this.Retencao.ReadOnly = true;
            // 
            // FRelatorioDeClassificacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(987, 301);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FRelatorioDeClassificacao";
            this.ShowInTaskbar = false;
            this.Text = "079 - Relatório de classificação de grãos";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.viewDescontoPorCargaBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripDropDownButton btFiltrar;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbCultura;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbAnoAgricola;
        private System.Windows.Forms.BindingSource viewDescontoPorCargaBindingSource;
        public ImageList imageList;
        private ToolStripButton btSelecionarColunas;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;
        private ToolStripSeparator toolStripSeparator3;
        private DataGridViewTextBoxColumn DataDaSaida;
        private DataGridViewTextBoxColumn PlacaDoVeiculo1;
        private DataGridViewTextBoxColumn Origem;
        private DataGridViewTextBoxColumn Finalidade;
        private DataGridViewTextBoxColumn NumeroRomaneioOrigem;
        private DataGridViewTextBoxColumn NumeroNotaFiscalOrigem;
        private DataGridViewTextBoxColumn NumeroNotaFiscalDestino;
        private DataGridViewTextBoxColumn ArmazemDeOrigem;
        private DataGridViewTextBoxColumn Fazenda;
        private DataGridViewTextBoxColumn Talhao;
        private DataGridViewTextBoxColumn AreaDePlantio;
        private DataGridViewTextBoxColumn Cultura;
        private DataGridViewTextBoxColumn Variedade;
        private DataGridViewTextBoxColumn Cliente;
        private DataGridViewTextBoxColumn Destino;
        private DataGridViewTextBoxColumn UmidadeOrigem;
        private DataGridViewTextBoxColumn DescontoUmidadeOrigem;
        private DataGridViewTextBoxColumn UmidadeDestino;
        private DataGridViewTextBoxColumn DescontoUmidadeDestino;
        private DataGridViewTextBoxColumn ImpurezasOrigem;
        private DataGridViewTextBoxColumn DescontoImpurezasOrigem;
        private DataGridViewTextBoxColumn ImpurezasDestino;
        private DataGridViewTextBoxColumn DescontoImpurezasDestino;
        private DataGridViewTextBoxColumn AvariadosOrigem;
        private DataGridViewTextBoxColumn DescontoAvariadosOrigem;
        private DataGridViewTextBoxColumn AvariadosDestino;
        private DataGridViewTextBoxColumn DescontoAvariadosDestino;
        private DataGridViewTextBoxColumn ArdidosEAvariadosOrigem;
        private DataGridViewTextBoxColumn DescontoArdidosEAvariadosOrigem;
        private DataGridViewTextBoxColumn ArdidosEAvariadosDestino;
        private DataGridViewTextBoxColumn DescontoArdidosEAvariadosDestino;
        private DataGridViewTextBoxColumn EsverdeadosOrigem;
        private DataGridViewTextBoxColumn DescontoEsverdeadosOrigem;
        private DataGridViewTextBoxColumn EsverdeadosDestino;
        private DataGridViewTextBoxColumn DescontoEsverdeadosDestino;
        private DataGridViewTextBoxColumn PartidosOrigem;
        private DataGridViewTextBoxColumn DescontoPartidosOrigem;
        private DataGridViewTextBoxColumn PartidosDestino;
        private DataGridViewTextBoxColumn DescontoPartidosDestino;
        private DataGridViewTextBoxColumn QuebradosOrigem;
        private DataGridViewTextBoxColumn DescontoQuebradosOrigem;
        private DataGridViewTextBoxColumn QuebradosDestino;
        private DataGridViewTextBoxColumn DescontoQuebradosDestino;
        private DataGridViewTextBoxColumn RendimentoOrigem;
        private DataGridViewTextBoxColumn DescontoRendimentoOrigem;
        private DataGridViewTextBoxColumn RendimentoDestino;
        private DataGridViewTextBoxColumn DescontoRendimentoDestino;
        private DataGridViewTextBoxColumn InteirosOrigem;
        private DataGridViewTextBoxColumn DescontoInteirosOrigem;
        private DataGridViewTextBoxColumn InteirosDestino;
        private DataGridViewTextBoxColumn DescontoInteirosDestino;
        private DataGridViewTextBoxColumn PMSUmido;
        private DataGridViewTextBoxColumn PMSSeco;
        private DataGridViewTextBoxColumn PesoLiquidoOrigem;
        private DataGridViewTextBoxColumn PesoLiquidoDestino;
        private DataGridViewTextBoxColumn PesoDescontadoNaOrigem;
        private DataGridViewTextBoxColumn PesoDescontadoNoDestino;
        private DataGridViewTextBoxColumn PesoLiquidoFinalOrigem;
        private DataGridViewTextBoxColumn PesoLiquidoFinalDestino;
        private DataGridViewTextBoxColumn PercRetencao;
        private DataGridViewTextBoxColumn Retencao;
    }
}
