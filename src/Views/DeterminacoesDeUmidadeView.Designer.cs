namespace FensaFen.Views
{
    partial class DeterminacoesDeUmidadeView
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
            this.grid = new System.Windows.Forms.DataGridView();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataEHora = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlacaDoVeiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDaAmostra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Umidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Temperatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoHectolitrico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Impurezas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Avariados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbPeriodo = new System.Windows.Forms.Label();
            this.lbDescricaoDoPeriodo = new System.Windows.Forms.LinkLabel();
            this.lbBusca = new System.Windows.Forms.Label();
            this.txtBusca = new System.Windows.Forms.TextBox();
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btImportar = new System.Windows.Forms.ToolStripButton();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.btConsultar = new System.Windows.Forms.ToolStripButton();
            this.btExcluir = new System.Windows.Forms.ToolStripButton();
            this.btLog = new System.Windows.Forms.ToolStripButton();
            this.btDeterminador = new System.Windows.Forms.ToolStripButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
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
            this.Id,
            this.DataEHora,
            this.PlacaDoVeiculo,
            this.NumeroDoLote,
            this.NumeroDaAmostra,
            this.NomeDoProduto,
            this.Umidade,
            this.Temperatura,
            this.PesoHectolitrico,
            this.Impurezas,
            this.Avariados});
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 33);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Size = new System.Drawing.Size(1000, 528);
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            // 
            // Id
            // 
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Id.DefaultCellStyle = dataGridViewCellStyle1;
            this.Id.HeaderText = "Id";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Id.Width = 50;
            // 
            // DataEHora
            // 
            this.DataEHora.DataPropertyName = "DataEHora";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataEHora.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataEHora.HeaderText = "Data e hora";
            this.DataEHora.Name = "DataEHora";
            this.DataEHora.ReadOnly = true;
            this.DataEHora.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.DataEHora.Width = 110;
            // 
            // PlacaDoVeiculo
            // 
            this.PlacaDoVeiculo.DataPropertyName = "PlacaDoVeiculo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.PlacaDoVeiculo.DefaultCellStyle = dataGridViewCellStyle3;
            this.PlacaDoVeiculo.HeaderText = "Placa";
            this.PlacaDoVeiculo.Name = "PlacaDoVeiculo";
            this.PlacaDoVeiculo.ReadOnly = true;
            this.PlacaDoVeiculo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PlacaDoVeiculo.Width = 75;
            // 
            // NumeroDoLote
            // 
            this.NumeroDoLote.DataPropertyName = "NumeroDoLote";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoLote.DefaultCellStyle = dataGridViewCellStyle4;
            this.NumeroDoLote.HeaderText = "Lote";
            this.NumeroDoLote.Name = "NumeroDoLote";
            this.NumeroDoLote.ReadOnly = true;
            this.NumeroDoLote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NumeroDoLote.Width = 60;
            // 
            // NumeroDaAmostra
            // 
            this.NumeroDaAmostra.DataPropertyName = "NumeroDaAmostra";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NumeroDaAmostra.DefaultCellStyle = dataGridViewCellStyle5;
            this.NumeroDaAmostra.HeaderText = "Amostra";
            this.NumeroDaAmostra.Name = "NumeroDaAmostra";
            this.NumeroDaAmostra.ReadOnly = true;
            this.NumeroDaAmostra.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NumeroDaAmostra.Width = 60;
            // 
            // NomeDoProduto
            // 
            this.NomeDoProduto.DataPropertyName = "NomeDoProduto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoProduto.DefaultCellStyle = dataGridViewCellStyle6;
            this.NomeDoProduto.HeaderText = "Produto";
            this.NomeDoProduto.Name = "NomeDoProduto";
            this.NomeDoProduto.ReadOnly = true;
            this.NomeDoProduto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.NomeDoProduto.Width = 100;
            // 
            // Umidade
            // 
            this.Umidade.DataPropertyName = "Umidade";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N1";
            this.Umidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.Umidade.HeaderText = "Umidade (%)";
            this.Umidade.Name = "Umidade";
            this.Umidade.ReadOnly = true;
            this.Umidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Umidade.Width = 75;
            // 
            // Temperatura
            // 
            this.Temperatura.DataPropertyName = "Temperatura";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N1";
            this.Temperatura.DefaultCellStyle = dataGridViewCellStyle8;
            this.Temperatura.HeaderText = "Temperatura (°C)";
            this.Temperatura.Name = "Temperatura";
            this.Temperatura.ReadOnly = true;
            this.Temperatura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Temperatura.Width = 80;
            // 
            // PesoHectolitrico
            // 
            this.PesoHectolitrico.DataPropertyName = "PesoHectolitrico";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N1";
            this.PesoHectolitrico.DefaultCellStyle = dataGridViewCellStyle9;
            this.PesoHectolitrico.HeaderText = "PH (kg/hl)";
            this.PesoHectolitrico.Name = "PesoHectolitrico";
            this.PesoHectolitrico.ReadOnly = true;
            this.PesoHectolitrico.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.PesoHectolitrico.Width = 75;
            // 
            // Impurezas
            // 
            this.Impurezas.DataPropertyName = "Impurezas";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N1";
            this.Impurezas.DefaultCellStyle = dataGridViewCellStyle10;
            this.Impurezas.HeaderText = "Impurezas (%)";
            this.Impurezas.Name = "Impurezas";
            this.Impurezas.ReadOnly = true;
            this.Impurezas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Impurezas.Width = 80;
            // 
            // Avariados
            // 
            this.Avariados.DataPropertyName = "Avariados";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N1";
            this.Avariados.DefaultCellStyle = dataGridViewCellStyle11;
            this.Avariados.HeaderText = "Avariados (%)";
            this.Avariados.Name = "Avariados";
            this.Avariados.ReadOnly = true;
            this.Avariados.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.Avariados.Width = 80;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbPeriodo);
            this.panel1.Controls.Add(this.lbDescricaoDoPeriodo);
            this.panel1.Controls.Add(this.lbBusca);
            this.panel1.Controls.Add(this.txtBusca);
            this.panel1.Controls.Add(this.tsDireitaSuperior);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 33);
            this.panel1.TabIndex = 0;
            // 
            // lbPeriodo
            // 
            this.lbPeriodo.AutoSize = true;
            this.lbPeriodo.Location = new System.Drawing.Point(6, 9);
            this.lbPeriodo.Name = "lbPeriodo";
            this.lbPeriodo.Text = "Período:";
            // 
            // lbDescricaoDoPeriodo
            // 
            this.lbDescricaoDoPeriodo.AutoSize = true;
            this.lbDescricaoDoPeriodo.Location = new System.Drawing.Point(56, 9);
            this.lbDescricaoDoPeriodo.Name = "lbDescricaoDoPeriodo";
            this.lbDescricaoDoPeriodo.TabStop = true;
            this.lbDescricaoDoPeriodo.Text = "dd/mm/aaaa a dd/mm/aaaa";
            this.lbDescricaoDoPeriodo.Click += new System.EventHandler(this.lbDescricaoDoPeriodo_Click);
            // 
            // lbBusca
            // 
            this.lbBusca.AutoSize = true;
            this.lbBusca.Location = new System.Drawing.Point(220, 9);
            this.lbBusca.Name = "lbBusca";
            this.lbBusca.Text = "Pesquisar";
            // 
            // txtBusca
            // 
            this.txtBusca.Location = new System.Drawing.Point(278, 5);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.Size = new System.Drawing.Size(180, 20);
            this.txtBusca.TabIndex = 2;
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tsDireitaSuperior.Dock = System.Windows.Forms.DockStyle.None;
            this.tsDireitaSuperior.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btImportar,
            this.btAlterar,
            this.btConsultar,
            this.btExcluir,
            this.btLog,
            this.btDeterminador,
            this.btAtualizar});
            this.tsDireitaSuperior.Location = new System.Drawing.Point(470, 4);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Size = new System.Drawing.Size(530, 25);
            this.tsDireitaSuperior.TabIndex = 3;
            // 
            // btImportar
            // 
            this.btImportar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btImportar.Name = "btImportar";
            this.btImportar.Text = "Importar";
            this.btImportar.ToolTipText = "Importar as determinações de um arquivo do determinador";
            this.btImportar.Click += new System.EventHandler(this.btImportar_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Text = "Alterar";
            this.btAlterar.ToolTipText = "Alterar a determinação selecionada";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btConsultar
            // 
            this.btConsultar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btConsultar.Name = "btConsultar";
            this.btConsultar.Text = "Consultar";
            this.btConsultar.ToolTipText = "Consultar a determinação selecionada";
            this.btConsultar.Click += new System.EventHandler(this.btConsultar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Text = "Excluir";
            this.btExcluir.ToolTipText = "Excluir a determinação selecionada (Del)";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btLog
            // 
            this.btLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btLog.Name = "btLog";
            this.btLog.Text = "Log";
            this.btLog.ToolTipText = "Histórico de transações da determinação selecionada";
            this.btLog.Click += new System.EventHandler(this.btLog_Click);
            // 
            // btDeterminador
            // 
            this.btDeterminador.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btDeterminador.Name = "btDeterminador";
            this.btDeterminador.Text = "Determinador";
            this.btDeterminador.ToolTipText = "Configurar o determinador de umidade";
            this.btDeterminador.Click += new System.EventHandler(this.btDeterminador_Click);
            // 
            // btAtualizar
            // 
            this.btAtualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Arquivos do determinador (*.txt)|*.txt|Todos os arquivos (*.*)|*.*";
            this.openFileDialog.Title = "Importar determinações de umidade";
            // 
            // DeterminacoesDeUmidadeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 561);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "DeterminacoesDeUmidadeView";
            this.Text = "227 - Determinações de umidade";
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataEHora;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlacaDoVeiculo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDoLote;
        private System.Windows.Forms.DataGridViewTextBoxColumn NumeroDaAmostra;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDoProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn Umidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn Temperatura;
        private System.Windows.Forms.DataGridViewTextBoxColumn PesoHectolitrico;
        private System.Windows.Forms.DataGridViewTextBoxColumn Impurezas;
        private System.Windows.Forms.DataGridViewTextBoxColumn Avariados;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbPeriodo;
        private System.Windows.Forms.LinkLabel lbDescricaoDoPeriodo;
        private System.Windows.Forms.Label lbBusca;
        private System.Windows.Forms.TextBox txtBusca;
        private System.Windows.Forms.ToolStrip tsDireitaSuperior;
        private System.Windows.Forms.ToolStripButton btImportar;
        private System.Windows.Forms.ToolStripButton btAlterar;
        private System.Windows.Forms.ToolStripButton btConsultar;
        private System.Windows.Forms.ToolStripButton btExcluir;
        private System.Windows.Forms.ToolStripButton btLog;
        private System.Windows.Forms.ToolStripButton btDeterminador;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
    }
}
