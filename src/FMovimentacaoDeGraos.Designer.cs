namespace FensaFen {
    partial class FMovimentacaoDeGraos {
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FMovimentacaoDeGraos));
            this.grid = new System.Windows.Forms.DataGridView();
            this.NomeItemDeEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TipoDeOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Finalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalDeOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LocalDeDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoFinalOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoFinalDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiferencaOrigemDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.movimentacaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
            this.cbSafra = new System.Windows.Forms.ComboBox();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.movimentacaoBindingSource)).BeginInit();
            this.tsDireitaSuperior.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeColumns = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.BackgroundColor = System.Drawing.Color.White;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeight = 35;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeItemDeEstoque,
            this.TipoDeOrigem,
            this.Finalidade,
            this.LocalDeOrigem,
            this.LocalDeDestino,
            this.PesoLiquidoFinalOrigem,
            this.PesoLiquidoFinalDestino,
            this.DiferencaOrigemDestino});
            this.grid.DataSource = this.movimentacaoBindingSource;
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
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(1019, 523);
            this.grid.TabIndex = 4;
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // NomeItemDeEstoque
            // 
            this.NomeItemDeEstoque.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeItemDeEstoque.DataPropertyName = "NomeItemDeEstoque";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeItemDeEstoque.DefaultCellStyle = dataGridViewCellStyle3;
            this.NomeItemDeEstoque.HeaderText = "Produto";
            this.NomeItemDeEstoque.MinimumWidth = 6;
            this.NomeItemDeEstoque.Name = "NomeItemDeEstoque";
            this.NomeItemDeEstoque.ReadOnly = true;
            // 
            // TipoDeOrigem
            // 
            this.TipoDeOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TipoDeOrigem.DataPropertyName = "TipoDeOrigem";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TipoDeOrigem.DefaultCellStyle = dataGridViewCellStyle4;
            this.TipoDeOrigem.HeaderText = "Origem";
            this.TipoDeOrigem.MinimumWidth = 6;
            this.TipoDeOrigem.Name = "TipoDeOrigem";
            this.TipoDeOrigem.ReadOnly = true;
            this.TipoDeOrigem.Width = 66;
            // 
            // Finalidade
            // 
            this.Finalidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Finalidade.DataPropertyName = "Finalidade";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Finalidade.DefaultCellStyle = dataGridViewCellStyle5;
            this.Finalidade.HeaderText = "Destino";
            this.Finalidade.MinimumWidth = 6;
            this.Finalidade.Name = "Finalidade";
            this.Finalidade.ReadOnly = true;
            this.Finalidade.Width = 68;
            // 
            // LocalDeOrigem
            // 
            this.LocalDeOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LocalDeOrigem.DataPropertyName = "LocalDeOrigem";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.LocalDeOrigem.DefaultCellStyle = dataGridViewCellStyle6;
            this.LocalDeOrigem.HeaderText = "Local de Origem";
            this.LocalDeOrigem.MinimumWidth = 6;
            this.LocalDeOrigem.Name = "LocalDeOrigem";
            this.LocalDeOrigem.ReadOnly = true;
            // 
            // LocalDeDestino
            // 
            this.LocalDeDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LocalDeDestino.DataPropertyName = "LocalDeDestino";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.LocalDeDestino.DefaultCellStyle = dataGridViewCellStyle7;
            this.LocalDeDestino.HeaderText = "Local de Destino";
            this.LocalDeDestino.MinimumWidth = 6;
            this.LocalDeDestino.Name = "LocalDeDestino";
            this.LocalDeDestino.ReadOnly = true;
            // 
            // PesoLiquidoFinalOrigem
            // 
            this.PesoLiquidoFinalOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoLiquidoFinalOrigem.DataPropertyName = "PesoLiquidoFinalOrigem";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.PesoLiquidoFinalOrigem.DefaultCellStyle = dataGridViewCellStyle8;
            this.PesoLiquidoFinalOrigem.HeaderText = "Peso Final Origem (Kg)";
            this.PesoLiquidoFinalOrigem.MinimumWidth = 6;
            this.PesoLiquidoFinalOrigem.Name = "PesoLiquidoFinalOrigem";
            this.PesoLiquidoFinalOrigem.ReadOnly = true;
            this.PesoLiquidoFinalOrigem.Width = 150;
            // 
            // PesoLiquidoFinalDestino
            // 
            this.PesoLiquidoFinalDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoLiquidoFinalDestino.DataPropertyName = "PesoLiquidoFinalDestino";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N0";
            dataGridViewCellStyle9.NullValue = null;
            this.PesoLiquidoFinalDestino.DefaultCellStyle = dataGridViewCellStyle9;
            this.PesoLiquidoFinalDestino.HeaderText = "Peso Final Destino (Kg)";
            this.PesoLiquidoFinalDestino.MinimumWidth = 6;
            this.PesoLiquidoFinalDestino.Name = "PesoLiquidoFinalDestino";
            this.PesoLiquidoFinalDestino.ReadOnly = true;
            this.PesoLiquidoFinalDestino.Width = 150;
            // 
            // DiferencaOrigemDestino
            // 
            this.DiferencaOrigemDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DiferencaOrigemDestino.DataPropertyName = "DiferencaOrigemDestino";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            dataGridViewCellStyle10.NullValue = null;
            this.DiferencaOrigemDestino.DefaultCellStyle = dataGridViewCellStyle10;
            this.DiferencaOrigemDestino.HeaderText = "Diferença (Kg)";
            this.DiferencaOrigemDestino.MinimumWidth = 6;
            this.DiferencaOrigemDestino.Name = "DiferencaOrigemDestino";
            this.DiferencaOrigemDestino.ReadOnly = true;
            this.DiferencaOrigemDestino.Width = 150;
            // 
            // movimentacaoBindingSource
            // 
            this.movimentacaoBindingSource.DataSource = typeof(Domain.view.ViewMovimentacaoDeGraos);
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.AutoSize = false;
            this.tsDireitaSuperior.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFiltrar,
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar});
            this.tsDireitaSuperior.Location = new System.Drawing.Point(0, 0);
            this.tsDireitaSuperior.MinimumSize = new System.Drawing.Size(0, 50);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Padding = new System.Windows.Forms.Padding(4);
            this.tsDireitaSuperior.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsDireitaSuperior.Size = new System.Drawing.Size(1019, 50);
            this.tsDireitaSuperior.TabIndex = 3;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 42);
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
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.panel1.Controls.Add(this.cbAnoAgricola);
            this.panel1.Controls.Add(this.cbSafra);
            this.panel1.Location = new System.Drawing.Point(764, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(255, 31);
            this.panel1.TabIndex = 7;
            // 
            // cbAnoAgricola
            // 
            this.cbAnoAgricola.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbAnoAgricola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.FormattingEnabled = true;
            this.cbAnoAgricola.Location = new System.Drawing.Point(12, 6);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new System.Drawing.Size(113, 21);
            this.cbAnoAgricola.TabIndex = 3;
            this.cbAnoAgricola.SelectionChangeCommitted += new System.EventHandler(this.cbAnoAgricola_SelectionChangeCommitted);
            // 
            // cbSafra
            // 
            this.cbSafra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSafra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSafra.FormattingEnabled = true;
            this.cbSafra.Location = new System.Drawing.Point(134, 6);
            this.cbSafra.Name = "cbSafra";
            this.cbSafra.Size = new System.Drawing.Size(113, 21);
            this.cbSafra.TabIndex = 4;
            this.cbSafra.SelectionChangeCommitted += new System.EventHandler(this.cbAnoAgricola_SelectionChangeCommitted);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "filter.png");
            // 
            // FMovimentacaoDeGraos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 573);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.tsDireitaSuperior);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FMovimentacaoDeGraos";
            this.ShowInTaskbar = false;
            this.Text = "059 - Movimentação de grãos";
            this.Load += new System.EventHandler(this.view_Load);
            this.Shown += new System.EventHandler(this.view_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.movimentacaoBindingSource)).EndInit();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ToolStrip tsDireitaSuperior;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource movimentacaoBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbAnoAgricola;
        private System.Windows.Forms.ComboBox cbSafra;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton btFiltrar;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        public System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeItemDeEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDeOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn Finalidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalDeOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn LocalDeDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoLiquidoFinalOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoLiquidoFinalDestino;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiferencaOrigemDestino;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
    }
}
