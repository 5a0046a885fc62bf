namespace FensaFen.Views
{
    partial class CargasPorLavouraView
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
            this.grid = new System.Windows.Forms.DataGridView();
            this.TipoDeDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroRomaneio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDaEmpresa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Safra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NotaFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlacaDoVeiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoMotorista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fazenda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Talhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Variedade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Destino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoDescontado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLimpoSeco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbAnoAgricola = new System.Windows.Forms.Label();
            this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
            this.lbCultura = new System.Windows.Forms.Label();
            this.cbCultura = new System.Windows.Forms.ComboBox();
            this.lbBusca = new System.Windows.Forms.Label();
            this.txtBusca = new System.Windows.Forms.TextBox();
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panel1.SuspendLayout();
            this.tsDireitaSuperior.SuspendLayout();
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
            this.TipoDeDocumento,
            this.NumeroRomaneio,
            this.NomeDaEmpresa,
            this.Safra,
            this.NotaFiscal,
            this.Data,
            this.PlacaDoVeiculo,
            this.NomeDoMotorista,
            this.Fazenda,
            this.Talhao,
            this.Variedade,
            this.Area,
            this.Destino,
            this.PesoLiquido,
            this.PesoDescontado,
            this.PesoLimpoSeco});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 33);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(1000, 528);
            this.grid.TabIndex = 1;
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // TipoDeDocumento
            // 
            this.TipoDeDocumento.DataPropertyName = "TipoDeDocumento";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TipoDeDocumento.DefaultCellStyle = dataGridViewCellStyle1;
            this.TipoDeDocumento.HeaderText = "Documento";
            this.TipoDeDocumento.Name = "TipoDeDocumento";
            this.TipoDeDocumento.ReadOnly = true;
            this.TipoDeDocumento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.TipoDeDocumento.Width = 90;
            // 
            // NumeroRomaneio
            // 
            this.NumeroRomaneio.DataPropertyName = "NumeroRomaneio";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NumeroRomaneio.DefaultCellStyle = dataGridViewCellStyle2;
            this.NumeroRomaneio.HeaderText = "Romaneio";
            this.NumeroRomaneio.Name = "NumeroRomaneio";
            this.NumeroRomaneio.ReadOnly = true;
            this.NumeroRomaneio.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NumeroRomaneio.Width = 70;
            // 
            // NomeDaEmpresa
            // 
            this.NomeDaEmpresa.DataPropertyName = "NomeDaEmpresa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaEmpresa.DefaultCellStyle = dataGridViewCellStyle3;
            this.NomeDaEmpresa.HeaderText = "Empresa";
            this.NomeDaEmpresa.Name = "NomeDaEmpresa";
            this.NomeDaEmpresa.ReadOnly = true;
            this.NomeDaEmpresa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NomeDaEmpresa.Width = 160;
            // 
            // Safra
            // 
            this.Safra.DataPropertyName = "Safra";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Safra.DefaultCellStyle = dataGridViewCellStyle4;
            this.Safra.HeaderText = "Safra";
            this.Safra.Name = "Safra";
            this.Safra.ReadOnly = true;
            this.Safra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Safra.Width = 60;
            // 
            // NotaFiscal
            // 
            this.NotaFiscal.DataPropertyName = "NotaFiscal";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NotaFiscal.DefaultCellStyle = dataGridViewCellStyle5;
            this.NotaFiscal.HeaderText = "Nota fiscal";
            this.NotaFiscal.Name = "NotaFiscal";
            this.NotaFiscal.ReadOnly = true;
            this.NotaFiscal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NotaFiscal.Width = 70;
            // 
            // Data
            // 
            this.Data.DataPropertyName = "Data";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "dd/MM/yyyy";
            this.Data.DefaultCellStyle = dataGridViewCellStyle6;
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            this.Data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Data.Width = 80;
            // 
            // PlacaDoVeiculo
            // 
            this.PlacaDoVeiculo.DataPropertyName = "PlacaDoVeiculo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PlacaDoVeiculo.DefaultCellStyle = dataGridViewCellStyle7;
            this.PlacaDoVeiculo.HeaderText = "Placa";
            this.PlacaDoVeiculo.Name = "PlacaDoVeiculo";
            this.PlacaDoVeiculo.ReadOnly = true;
            this.PlacaDoVeiculo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PlacaDoVeiculo.Width = 70;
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
            this.NomeDoMotorista.Width = 130;
            // 
            // Fazenda
            // 
            this.Fazenda.DataPropertyName = "Fazenda";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Fazenda.DefaultCellStyle = dataGridViewCellStyle9;
            this.Fazenda.HeaderText = "Fazenda";
            this.Fazenda.Name = "Fazenda";
            this.Fazenda.ReadOnly = true;
            this.Fazenda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Fazenda.Width = 140;
            // 
            // Talhao
            // 
            this.Talhao.DataPropertyName = "Talhao";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Talhao.DefaultCellStyle = dataGridViewCellStyle10;
            this.Talhao.HeaderText = "Talhão";
            this.Talhao.Name = "Talhao";
            this.Talhao.ReadOnly = true;
            this.Talhao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Talhao.Width = 60;
            // 
            // Variedade
            // 
            this.Variedade.DataPropertyName = "Variedade";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Variedade.DefaultCellStyle = dataGridViewCellStyle11;
            this.Variedade.HeaderText = "Variedade";
            this.Variedade.Name = "Variedade";
            this.Variedade.ReadOnly = true;
            this.Variedade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Variedade.Width = 90;
            // 
            // Area
            // 
            this.Area.DataPropertyName = "Area";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "#,##0.00";
            this.Area.DefaultCellStyle = dataGridViewCellStyle12;
            this.Area.HeaderText = "Área (ha)";
            this.Area.Name = "Area";
            this.Area.ReadOnly = true;
            this.Area.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Area.Width = 70;
            // 
            // Destino
            // 
            this.Destino.DataPropertyName = "Destino";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Destino.DefaultCellStyle = dataGridViewCellStyle13;
            this.Destino.HeaderText = "Destino";
            this.Destino.Name = "Destino";
            this.Destino.ReadOnly = true;
            this.Destino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Destino.Width = 140;
            // 
            // PesoLiquido
            // 
            this.PesoLiquido.DataPropertyName = "PesoLiquido";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "#,##0";
            this.PesoLiquido.DefaultCellStyle = dataGridViewCellStyle14;
            this.PesoLiquido.HeaderText = "Peso líquido (Kg)";
            this.PesoLiquido.Name = "PesoLiquido";
            this.PesoLiquido.ReadOnly = true;
            this.PesoLiquido.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PesoLiquido.Width = 90;
            // 
            // PesoDescontado
            // 
            this.PesoDescontado.DataPropertyName = "PesoDescontado";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "#,##0";
            this.PesoDescontado.DefaultCellStyle = dataGridViewCellStyle15;
            this.PesoDescontado.HeaderText = "Peso descontado (Kg)";
            this.PesoDescontado.Name = "PesoDescontado";
            this.PesoDescontado.ReadOnly = true;
            this.PesoDescontado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PesoDescontado.Width = 90;
            // 
            // PesoLimpoSeco
            // 
            this.PesoLimpoSeco.DataPropertyName = "PesoLimpoSeco";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "#,##0";
            this.PesoLimpoSeco.DefaultCellStyle = dataGridViewCellStyle16;
            this.PesoLimpoSeco.HeaderText = "Peso limpo e seco (Kg)";
            this.PesoLimpoSeco.Name = "PesoLimpoSeco";
            this.PesoLimpoSeco.ReadOnly = true;
            this.PesoLimpoSeco.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PesoLimpoSeco.Width = 90;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbAnoAgricola);
            this.panel1.Controls.Add(this.cbAnoAgricola);
            this.panel1.Controls.Add(this.lbCultura);
            this.panel1.Controls.Add(this.cbCultura);
            this.panel1.Controls.Add(this.lbBusca);
            this.panel1.Controls.Add(this.txtBusca);
            this.panel1.Controls.Add(this.tsDireitaSuperior);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 33);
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
            this.cbAnoAgricola.Location = new System.Drawing.Point(80, 5);
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new System.Drawing.Size(100, 21);
            this.cbAnoAgricola.TabIndex = 1;
            // 
            // lbCultura
            // 
            this.lbCultura.AutoSize = true;
            this.lbCultura.Location = new System.Drawing.Point(196, 9);
            this.lbCultura.Name = "lbCultura";
            this.lbCultura.Text = "Cultura";
            // 
            // cbCultura
            // 
            this.cbCultura.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCultura.Location = new System.Drawing.Point(244, 5);
            this.cbCultura.Name = "cbCultura";
            this.cbCultura.Size = new System.Drawing.Size(150, 21);
            this.cbCultura.TabIndex = 2;
            // 
            // lbBusca
            // 
            this.lbBusca.AutoSize = true;
            this.lbBusca.Location = new System.Drawing.Point(410, 9);
            this.lbBusca.Name = "lbBusca";
            this.lbBusca.Text = "Pesquisar";
            // 
            // txtBusca
            // 
            this.txtBusca.Location = new System.Drawing.Point(468, 5);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(200, 20);
            this.txtBusca.TabIndex = 3;
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tsDireitaSuperior.Dock = System.Windows.Forms.DockStyle.None;
            this.tsDireitaSuperior.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btFiltrar,
            this.btAtualizar});
            this.tsDireitaSuperior.Location = new System.Drawing.Point(880, 4);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Size = new System.Drawing.Size(120, 25);
            this.tsDireitaSuperior.TabIndex = 4;
            // 
            // btFiltrar
            // 
            this.btFiltrar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.ToolTipText = "Filtrar pelos valores de uma coluna";
            this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
            // 
            // btAtualizar
            // 
            this.btAtualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // CargasPorLavouraView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 561);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "CargasPorLavouraView";
            this.Text = "226 - Cargas por lavoura";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn TipoDeDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroRomaneio;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaEmpresa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Safra;
        private System.Windows.Forms.DataGridViewTextBoxColumn NotaFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlacaDoVeiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoMotorista;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fazenda;
        private System.Windows.Forms.DataGridViewTextBoxColumn Talhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Variedade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Area;
        private System.Windows.Forms.DataGridViewTextBoxColumn Destino;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoLiquido;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoDescontado;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoLimpoSeco;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbAnoAgricola;
        private System.Windows.Forms.ComboBox cbAnoAgricola;
        private System.Windows.Forms.Label lbCultura;
        private System.Windows.Forms.ComboBox cbCultura;
        private System.Windows.Forms.Label lbBusca;
        private System.Windows.Forms.TextBox txtBusca;
        private System.Windows.Forms.ToolStrip tsDireitaSuperior;
        private System.Windows.Forms.ToolStripDropDownButton btFiltrar;
        private System.Windows.Forms.ToolStripButton btAtualizar;
    }
}
