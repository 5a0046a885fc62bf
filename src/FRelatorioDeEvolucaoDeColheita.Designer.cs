namespace FensaFen
{
    partial class FRelatorioDeEvolucaoDeColheita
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRelatorioDeEvolucaoDeColheita));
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
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btDefinirNivel = new System.Windows.Forms.ToolStripDropDownButton();
            this.miNivel1 = new System.Windows.Forms.ToolStripMenuItem();
            this.miNivel2 = new System.Windows.Forms.ToolStripMenuItem();
            this.miNivel3 = new System.Windows.Forms.ToolStripMenuItem();
            this.miNivel4 = new System.Windows.Forms.ToolStripMenuItem();
            this.miNivel5 = new System.Windows.Forms.ToolStripMenuItem();
            this.btSelecionarColunas = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.grid = new System.Windows.Forms.DataGridView();
            this.DescricaoEdentada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaPlantada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataMedia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PercentagemColhida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaColhida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProdutividadeEstimada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProdutividadeEstimadaEmSacas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProdutividadeEfetiva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProdutividadeEfetivaEmSacas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProducaoEstimada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProducaoEstimadaEmSacas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProducaoEfetiva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProducaoEfetivaEmSacas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
            this.cbSafra = new System.Windows.Forms.ComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDefinirNivel,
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
            this.toolBar.Size = new System.Drawing.Size(1053, 50);
            this.toolBar.TabIndex = 5;
            this.toolBar.TabStop = true;
            // 
            // btDefinirNivel
            // 
            this.btDefinirNivel.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.miNivel1,
            this.miNivel2,
            this.miNivel3,
            this.miNivel4,
            this.miNivel5});
            this.btDefinirNivel.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btDefinirNivel.Image = ((System.Drawing.Image)(resources.GetObject("btDefinirNivel.Image")));
            this.btDefinirNivel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDefinirNivel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDefinirNivel.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btDefinirNivel.Name = "btDefinirNivel";
            this.btDefinirNivel.Size = new System.Drawing.Size(45, 41);
            this.btDefinirNivel.Text = "Nível";
            this.btDefinirNivel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // miNivel1
            // 
            this.miNivel1.Checked = true;
            this.miNivel1.CheckOnClick = true;
            this.miNivel1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.miNivel1.Name = "miNivel1";
            this.miNivel1.Size = new System.Drawing.Size(180, 22);
            this.miNivel1.Tag = "1";
            this.miNivel1.Text = "1";
            this.miNivel1.Click += new System.EventHandler(this.miNivel1_Click);
            // 
            // miNivel2
            // 
            this.miNivel2.CheckOnClick = true;
            this.miNivel2.Name = "miNivel2";
            this.miNivel2.Size = new System.Drawing.Size(180, 22);
            this.miNivel2.Tag = "2";
            this.miNivel2.Text = "2";
            this.miNivel2.Click += new System.EventHandler(this.miNivel2_Click);
            // 
            // miNivel3
            // 
            this.miNivel3.CheckOnClick = true;
            this.miNivel3.Name = "miNivel3";
            this.miNivel3.Size = new System.Drawing.Size(180, 22);
            this.miNivel3.Tag = "3";
            this.miNivel3.Text = "3";
            this.miNivel3.Click += new System.EventHandler(this.miNivel3_Click);
            // 
            // miNivel4
            // 
            this.miNivel4.Name = "miNivel4";
            this.miNivel4.Size = new System.Drawing.Size(180, 22);
            this.miNivel4.Text = "4";
            this.miNivel4.Click += new System.EventHandler(this.miNivel4_Click);
            // 
            // miNivel5
            // 
            this.miNivel5.Name = "miNivel5";
            this.miNivel5.Size = new System.Drawing.Size(180, 22);
            this.miNivel5.Text = "5";
            this.miNivel5.Click += new System.EventHandler(this.miNivel5_Click);
            // 
            // btSelecionarColunas
            // 
            this.btSelecionarColunas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btSelecionarColunas.Image = ((System.Drawing.Image)(resources.GetObject("btSelecionarColunas.Image")));
            this.btSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btSelecionarColunas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSelecionarColunas.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btSelecionarColunas.Name = "btSelecionarColunas";
            this.btSelecionarColunas.Size = new System.Drawing.Size(53, 41);
            this.btSelecionarColunas.Text = "Colunas";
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
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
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
            this.mnExportarParaExcel.Size = new System.Drawing.Size(180, 22);
            this.mnExportarParaExcel.Text = "Excel";
            this.mnExportarParaExcel.Click += new System.EventHandler(this.mnExportarParaExcel_Click);
            // 
            // mnExportarParaPdf
            // 
            this.mnExportarParaPdf.Image = global::FensaFen.Properties.Resources.page_white_acrobat;
            this.mnExportarParaPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExportarParaPdf.Name = "mnExportarParaPdf";
            this.mnExportarParaPdf.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnExportarParaPdf.Size = new System.Drawing.Size(180, 22);
            this.mnExportarParaPdf.Text = "Pdf";
            this.mnExportarParaPdf.Click += new System.EventHandler(this.mnExportarParaPdf_Click);
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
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
            this.grid.ColumnHeadersHeight = 48;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DescricaoEdentada,
            this.AreaPlantada,
            this.DataMedia,
            this.PercentagemColhida,
            this.AreaColhida,
            this.ProdutividadeEstimada,
            this.ProdutividadeEstimadaEmSacas,
            this.ProdutividadeEfetiva,
            this.ProdutividadeEfetivaEmSacas,
            this.ProducaoEstimada,
            this.ProducaoEstimadaEmSacas,
            this.ProducaoEfetiva,
            this.ProducaoEfetivaEmSacas});
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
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
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 51;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightSteelBlue;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.grid.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(1053, 294);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 6;
            this.grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellContentClick);
            this.grid.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseEnter);
            this.grid.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellMouseLeave);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            // 
            // DescricaoEdentada
            // 
            this.DescricaoEdentada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoEdentada.DataPropertyName = "DescricaoEdentada";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoEdentada.DefaultCellStyle = dataGridViewCellStyle5;
            this.DescricaoEdentada.HeaderText = "Descrição";
            this.DescricaoEdentada.MinimumWidth = 6;
            this.DescricaoEdentada.Name = "DescricaoEdentada";
            this.DescricaoEdentada.ReadOnly = true;
            this.DescricaoEdentada.Width = 78;
            // 
            // AreaPlantada
            // 
            this.AreaPlantada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AreaPlantada.DataPropertyName = "AreaPlantada";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.AreaPlantada.DefaultCellStyle = dataGridViewCellStyle6;
            this.AreaPlantada.HeaderText = "Área_Plantada_(ha)";
            this.AreaPlantada.MinimumWidth = 6;
            this.AreaPlantada.Name = "AreaPlantada";
            this.AreaPlantada.ReadOnly = true;
            this.AreaPlantada.Width = 125;
            // 
            // DataMedia
            // 
            this.DataMedia.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataMedia.DataPropertyName = "DataMedia";
            this.DataMedia.HeaderText = "Data Média de Plantio";
            this.DataMedia.MinimumWidth = 6;
            this.DataMedia.Name = "DataMedia";
            this.DataMedia.ReadOnly = true;
            this.DataMedia.Width = 82;
            // 
            // PercentagemColhida
            // 
            this.PercentagemColhida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PercentagemColhida.DataPropertyName = "PercentagemColhida";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.PercentagemColhida.DefaultCellStyle = dataGridViewCellStyle7;
            this.PercentagemColhida.HeaderText = "Percentagem_Colhida_(%)";
            this.PercentagemColhida.MinimumWidth = 6;
            this.PercentagemColhida.Name = "PercentagemColhida";
            this.PercentagemColhida.ReadOnly = true;
            this.PercentagemColhida.Width = 110;
            // 
            // AreaColhida
            // 
            this.AreaColhida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.AreaColhida.DataPropertyName = "AreaColhida";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.AreaColhida.DefaultCellStyle = dataGridViewCellStyle8;
            this.AreaColhida.HeaderText = "Área_Colhida_(ha)";
            this.AreaColhida.MinimumWidth = 6;
            this.AreaColhida.Name = "AreaColhida";
            this.AreaColhida.ReadOnly = true;
            this.AreaColhida.Width = 125;
            // 
            // ProdutividadeEstimada
            // 
            this.ProdutividadeEstimada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProdutividadeEstimada.DataPropertyName = "ProdutividadeEstimada";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.ProdutividadeEstimada.DefaultCellStyle = dataGridViewCellStyle9;
            this.ProdutividadeEstimada.HeaderText = "Produtividade_Estimada_(Kg/ha)";
            this.ProdutividadeEstimada.MinimumWidth = 6;
            this.ProdutividadeEstimada.Name = "ProdutividadeEstimada";
            this.ProdutividadeEstimada.ReadOnly = true;
            this.ProdutividadeEstimada.Width = 110;
            // 
            // ProdutividadeEstimadaEmSacas
            // 
            this.ProdutividadeEstimadaEmSacas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProdutividadeEstimadaEmSacas.DataPropertyName = "ProdutividadeEstimadaEmSacas";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N2";
            this.ProdutividadeEstimadaEmSacas.DefaultCellStyle = dataGridViewCellStyle10;
            this.ProdutividadeEstimadaEmSacas.HeaderText = "Produtividade_Estimada_(sc/ha)";
            this.ProdutividadeEstimadaEmSacas.MinimumWidth = 6;
            this.ProdutividadeEstimadaEmSacas.Name = "ProdutividadeEstimadaEmSacas";
            this.ProdutividadeEstimadaEmSacas.ReadOnly = true;
            this.ProdutividadeEstimadaEmSacas.Width = 110;
            // 
            // ProdutividadeEfetiva
            // 
            this.ProdutividadeEfetiva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProdutividadeEfetiva.DataPropertyName = "ProdutividadeEfetiva";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.ProdutividadeEfetiva.DefaultCellStyle = dataGridViewCellStyle11;
            this.ProdutividadeEfetiva.HeaderText = "Produtividade_Efetiva_(Kg/ha)";
            this.ProdutividadeEfetiva.MinimumWidth = 6;
            this.ProdutividadeEfetiva.Name = "ProdutividadeEfetiva";
            this.ProdutividadeEfetiva.ReadOnly = true;
            this.ProdutividadeEfetiva.Width = 110;
            // 
            // ProdutividadeEfetivaEmSacas
            // 
            this.ProdutividadeEfetivaEmSacas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProdutividadeEfetivaEmSacas.DataPropertyName = "ProdutividadeEfetivaEmSacas";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "N2";
            this.ProdutividadeEfetivaEmSacas.DefaultCellStyle = dataGridViewCellStyle12;
            this.ProdutividadeEfetivaEmSacas.HeaderText = "Produtividade_Efetiva_(sc/ha)";
            this.ProdutividadeEfetivaEmSacas.MinimumWidth = 6;
            this.ProdutividadeEfetivaEmSacas.Name = "ProdutividadeEfetivaEmSacas";
            this.ProdutividadeEfetivaEmSacas.ReadOnly = true;
            this.ProdutividadeEfetivaEmSacas.Width = 110;
            // 
            // ProducaoEstimada
            // 
            this.ProducaoEstimada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProducaoEstimada.DataPropertyName = "ProducaoEstimada";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N0";
            dataGridViewCellStyle13.NullValue = null;
            this.ProducaoEstimada.DefaultCellStyle = dataGridViewCellStyle13;
            this.ProducaoEstimada.HeaderText = "Produção_Estimada_(Kg)";
            this.ProducaoEstimada.MinimumWidth = 6;
            this.ProducaoEstimada.Name = "ProducaoEstimada";
            this.ProducaoEstimada.ReadOnly = true;
            this.ProducaoEstimada.Width = 130;
            // 
            // ProducaoEstimadaEmSacas
            // 
            this.ProducaoEstimadaEmSacas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProducaoEstimadaEmSacas.DataPropertyName = "ProducaoEstimadaEmSacas";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            this.ProducaoEstimadaEmSacas.DefaultCellStyle = dataGridViewCellStyle14;
            this.ProducaoEstimadaEmSacas.HeaderText = "Produção_Estimada_(sc)";
            this.ProducaoEstimadaEmSacas.MinimumWidth = 6;
            this.ProducaoEstimadaEmSacas.Name = "ProducaoEstimadaEmSacas";
            this.ProducaoEstimadaEmSacas.ReadOnly = true;
            this.ProducaoEstimadaEmSacas.Width = 130;
            // 
            // ProducaoEfetiva
            // 
            this.ProducaoEfetiva.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProducaoEfetiva.DataPropertyName = "ProducaoEfetiva";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            dataGridViewCellStyle15.NullValue = null;
            this.ProducaoEfetiva.DefaultCellStyle = dataGridViewCellStyle15;
            this.ProducaoEfetiva.HeaderText = "Produção_Efetiva_(Kg)";
            this.ProducaoEfetiva.MinimumWidth = 6;
            this.ProducaoEfetiva.Name = "ProducaoEfetiva";
            this.ProducaoEfetiva.ReadOnly = true;
            this.ProducaoEfetiva.Width = 130;
            // 
            // ProducaoEfetivaEmSacas
            // 
            this.ProducaoEfetivaEmSacas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ProducaoEfetivaEmSacas.DataPropertyName = "ProducaoEfetivaEmSacas";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            this.ProducaoEfetivaEmSacas.DefaultCellStyle = dataGridViewCellStyle16;
            this.ProducaoEfetivaEmSacas.HeaderText = "Produção_Efetiva_(sc)";
            this.ProducaoEfetivaEmSacas.MinimumWidth = 6;
            this.ProducaoEfetivaEmSacas.Name = "ProducaoEfetivaEmSacas";
            this.ProducaoEfetivaEmSacas.ReadOnly = true;
            this.ProducaoEfetivaEmSacas.Width = 130;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(DataTransfer.DTO.EvolucaoDeColheitaDTO);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbAnoAgricola);
            this.panel1.Controls.Add(this.cbSafra);
            this.panel1.Location = new System.Drawing.Point(732, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(321, 31);
            this.panel1.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Ano e safra:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbAnoAgricola
            // 
            this.cbAnoAgricola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.FormattingEnabled = true;
            this.cbAnoAgricola.Location = new System.Drawing.Point(80, 6);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new System.Drawing.Size(113, 21);
            this.cbAnoAgricola.TabIndex = 3;
            this.cbAnoAgricola.ValueMember = "Id";
            // 
            // cbSafra
            // 
            this.cbSafra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSafra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSafra.FormattingEnabled = true;
            this.cbSafra.Location = new System.Drawing.Point(202, 6);
            this.cbSafra.Name = "cbSafra";
            this.cbSafra.Size = new System.Drawing.Size(113, 21);
            this.cbSafra.TabIndex = 4;
            // 
            // FRelatorioDeEvolucaoDeColheita
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1053, 344);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FRelatorioDeEvolucaoDeColheita";
            this.ShowInTaskbar = false;
            this.Text = "107 - Relatório de evolução de colheita";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbAnoAgricola;
        private System.Windows.Forms.ComboBox cbSafra;
        private System.Windows.Forms.ToolStripDropDownButton btDefinirNivel;
        private System.Windows.Forms.ToolStripMenuItem miNivel1;
        private System.Windows.Forms.ToolStripMenuItem miNivel2;
        private System.Windows.Forms.ToolStripMenuItem miNivel3;
        private System.Windows.Forms.ToolStripMenuItem miNivel4;
        private System.Windows.Forms.ToolStripMenuItem miNivel5;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripButton btSelecionarColunas;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescricaoEdentada;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaPlantada;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataMedia;
        private System.Windows.Forms.DataGridViewTextBoxColumn PercentagemColhida;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaColhida;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProdutividadeEstimada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProdutividadeEstimadaEmSacas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProdutividadeEfetiva;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProdutividadeEfetivaEmSacas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProducaoEstimada;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProducaoEstimadaEmSacas;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProducaoEfetiva;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProducaoEfetivaEmSacas;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
    }
}
