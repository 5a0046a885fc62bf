namespace FensaFen.Views
{
    partial class DeterminacaoDeUmidadeView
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
            this.lbDataEHora = new System.Windows.Forms.Label();
            this.txtDataEHora = new System.Windows.Forms.TextBox();
            this.lbPlacaDoVeiculo = new System.Windows.Forms.Label();
            this.txtPlacaDoVeiculo = new System.Windows.Forms.TextBox();
            this.lbNumeroDoLote = new System.Windows.Forms.Label();
            this.txtNumeroDoLote = new System.Windows.Forms.TextBox();
            this.lbNumeroDaAmostra = new System.Windows.Forms.Label();
            this.txtNumeroDaAmostra = new System.Windows.Forms.TextBox();
            this.lbNomeDoProduto = new System.Windows.Forms.Label();
            this.cbNomeDoProduto = new System.Windows.Forms.ComboBox();
            this.lbUmidade = new System.Windows.Forms.Label();
            this.txtUmidade = new System.Windows.Forms.TextBox();
            this.lbTemperatura = new System.Windows.Forms.Label();
            this.txtTemperatura = new System.Windows.Forms.TextBox();
            this.lbPesoHectolitrico = new System.Windows.Forms.Label();
            this.txtPesoHectolitrico = new System.Windows.Forms.TextBox();
            this.lbImpurezas = new System.Windows.Forms.Label();
            this.txtImpurezas = new System.Windows.Forms.TextBox();
            this.lbAvariados = new System.Windows.Forms.Label();
            this.txtAvariados = new System.Windows.Forms.TextBox();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbDataEHora
            // 
            this.lbDataEHora.AutoSize = true;
            this.lbDataEHora.Location = new System.Drawing.Point(12, 15);
            this.lbDataEHora.Name = "lbDataEHora";
            this.lbDataEHora.Text = "Data e hora";
            // 
            // txtDataEHora
            // 
            this.txtDataEHora.Location = new System.Drawing.Point(140, 12);
            this.txtDataEHora.Name = "txtDataEHora";
            this.txtDataEHora.Size = new System.Drawing.Size(200, 21);
            this.txtDataEHora.TabIndex = 0;
            // 
            // lbPlacaDoVeiculo
            // 
            this.lbPlacaDoVeiculo.AutoSize = true;
            this.lbPlacaDoVeiculo.Location = new System.Drawing.Point(12, 43);
            this.lbPlacaDoVeiculo.Name = "lbPlacaDoVeiculo";
            this.lbPlacaDoVeiculo.Text = "Placa do veículo";
            // 
            // txtPlacaDoVeiculo
            // 
            this.txtPlacaDoVeiculo.Location = new System.Drawing.Point(140, 40);
            this.txtPlacaDoVeiculo.Name = "txtPlacaDoVeiculo";
            this.txtPlacaDoVeiculo.Size = new System.Drawing.Size(200, 21);
            this.txtPlacaDoVeiculo.TabIndex = 1;
            // 
            // lbNumeroDoLote
            // 
            this.lbNumeroDoLote.AutoSize = true;
            this.lbNumeroDoLote.Location = new System.Drawing.Point(12, 71);
            this.lbNumeroDoLote.Name = "lbNumeroDoLote";
            this.lbNumeroDoLote.Text = "Número do lote";
            // 
            // txtNumeroDoLote
            // 
            this.txtNumeroDoLote.Location = new System.Drawing.Point(140, 68);
            this.txtNumeroDoLote.Name = "txtNumeroDoLote";
            this.txtNumeroDoLote.Size = new System.Drawing.Size(200, 21);
            this.txtNumeroDoLote.TabIndex = 2;
            // 
            // lbNumeroDaAmostra
            // 
            this.lbNumeroDaAmostra.AutoSize = true;
            this.lbNumeroDaAmostra.Location = new System.Drawing.Point(12, 99);
            this.lbNumeroDaAmostra.Name = "lbNumeroDaAmostra";
            this.lbNumeroDaAmostra.Text = "Número da amostra";
            // 
            // txtNumeroDaAmostra
            // 
            this.txtNumeroDaAmostra.Location = new System.Drawing.Point(140, 96);
            this.txtNumeroDaAmostra.Name = "txtNumeroDaAmostra";
            this.txtNumeroDaAmostra.Size = new System.Drawing.Size(200, 21);
            this.txtNumeroDaAmostra.TabIndex = 3;
            // 
            // lbNomeDoProduto
            // 
            this.lbNomeDoProduto.AutoSize = true;
            this.lbNomeDoProduto.Location = new System.Drawing.Point(12, 127);
            this.lbNomeDoProduto.Name = "lbNomeDoProduto";
            this.lbNomeDoProduto.Text = "Produto";
            // 
            // cbNomeDoProduto
            // 
            this.cbNomeDoProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNomeDoProduto.Location = new System.Drawing.Point(140, 124);
            this.cbNomeDoProduto.Name = "cbNomeDoProduto";
            this.cbNomeDoProduto.Size = new System.Drawing.Size(200, 21);
            this.cbNomeDoProduto.TabIndex = 4;
            // 
            // lbUmidade
            // 
            this.lbUmidade.AutoSize = true;
            this.lbUmidade.Location = new System.Drawing.Point(12, 155);
            this.lbUmidade.Name = "lbUmidade";
            this.lbUmidade.Text = "Umidade (%)";
            // 
            // txtUmidade
            // 
            this.txtUmidade.Location = new System.Drawing.Point(140, 152);
            this.txtUmidade.Name = "txtUmidade";
            this.txtUmidade.Size = new System.Drawing.Size(200, 21);
            this.txtUmidade.TabIndex = 5;
            // 
            // lbTemperatura
            // 
            this.lbTemperatura.AutoSize = true;
            this.lbTemperatura.Location = new System.Drawing.Point(12, 183);
            this.lbTemperatura.Name = "lbTemperatura";
            this.lbTemperatura.Text = "Temperatura (°C)";
            // 
            // txtTemperatura
            // 
            this.txtTemperatura.Location = new System.Drawing.Point(140, 180);
            this.txtTemperatura.Name = "txtTemperatura";
            this.txtTemperatura.Size = new System.Drawing.Size(200, 21);
            this.txtTemperatura.TabIndex = 6;
            // 
            // lbPesoHectolitrico
            // 
            this.lbPesoHectolitrico.AutoSize = true;
            this.lbPesoHectolitrico.Location = new System.Drawing.Point(12, 211);
            this.lbPesoHectolitrico.Name = "lbPesoHectolitrico";
            this.lbPesoHectolitrico.Text = "Peso hectolítrico (kg/hl)";
            // 
            // txtPesoHectolitrico
            // 
            this.txtPesoHectolitrico.Location = new System.Drawing.Point(140, 208);
            this.txtPesoHectolitrico.Name = "txtPesoHectolitrico";
            this.txtPesoHectolitrico.Size = new System.Drawing.Size(200, 21);
            this.txtPesoHectolitrico.TabIndex = 7;
            // 
            // lbImpurezas
            // 
            this.lbImpurezas.AutoSize = true;
            this.lbImpurezas.Location = new System.Drawing.Point(12, 239);
            this.lbImpurezas.Name = "lbImpurezas";
            this.lbImpurezas.Text = "Impurezas (%)";
            // 
            // txtImpurezas
            // 
            this.txtImpurezas.Location = new System.Drawing.Point(140, 236);
            this.txtImpurezas.Name = "txtImpurezas";
            this.txtImpurezas.Size = new System.Drawing.Size(200, 21);
            this.txtImpurezas.TabIndex = 8;
            // 
            // lbAvariados
            // 
            this.lbAvariados.AutoSize = true;
            this.lbAvariados.Location = new System.Drawing.Point(12, 267);
            this.lbAvariados.Name = "lbAvariados";
            this.lbAvariados.Text = "Avariados (%)";
            // 
            // txtAvariados
            // 
            this.txtAvariados.Location = new System.Drawing.Point(140, 264);
            this.txtAvariados.Name = "txtAvariados";
            this.txtAvariados.Size = new System.Drawing.Size(200, 21);
            this.txtAvariados.TabIndex = 9;
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(260, 300);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(84, 25);
            this.btCancelar.TabIndex = 31;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(172, 300);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(84, 25);
            this.btSalvar.TabIndex = 32;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // DeterminacaoDeUmidadeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(360, 337);
            this.Controls.Add(this.lbDataEHora);
            this.Controls.Add(this.txtDataEHora);
            this.Controls.Add(this.lbPlacaDoVeiculo);
            this.Controls.Add(this.txtPlacaDoVeiculo);
            this.Controls.Add(this.lbNumeroDoLote);
            this.Controls.Add(this.txtNumeroDoLote);
            this.Controls.Add(this.lbNumeroDaAmostra);
            this.Controls.Add(this.txtNumeroDaAmostra);
            this.Controls.Add(this.lbNomeDoProduto);
            this.Controls.Add(this.cbNomeDoProduto);
            this.Controls.Add(this.lbUmidade);
            this.Controls.Add(this.txtUmidade);
            this.Controls.Add(this.lbTemperatura);
            this.Controls.Add(this.txtTemperatura);
            this.Controls.Add(this.lbPesoHectolitrico);
            this.Controls.Add(this.txtPesoHectolitrico);
            this.Controls.Add(this.lbImpurezas);
            this.Controls.Add(this.txtImpurezas);
            this.Controls.Add(this.lbAvariados);
            this.Controls.Add(this.txtAvariados);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btSalvar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeterminacaoDeUmidadeView";
            this.Text = "227 - Determinação de umidade";
            this.Load += new System.EventHandler(this.view_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbDataEHora;
        private System.Windows.Forms.TextBox txtDataEHora;
        private System.Windows.Forms.Label lbPlacaDoVeiculo;
        private System.Windows.Forms.TextBox txtPlacaDoVeiculo;
        private System.Windows.Forms.Label lbNumeroDoLote;
        private System.Windows.Forms.TextBox txtNumeroDoLote;
        private System.Windows.Forms.Label lbNumeroDaAmostra;
        private System.Windows.Forms.TextBox txtNumeroDaAmostra;
        private System.Windows.Forms.Label lbNomeDoProduto;
        private System.Windows.Forms.ComboBox cbNomeDoProduto;
        private System.Windows.Forms.Label lbUmidade;
        private System.Windows.Forms.TextBox txtUmidade;
        private System.Windows.Forms.Label lbTemperatura;
        private System.Windows.Forms.TextBox txtTemperatura;
        private System.Windows.Forms.Label lbPesoHectolitrico;
        private System.Windows.Forms.TextBox txtPesoHectolitrico;
        private System.Windows.Forms.Label lbImpurezas;
        private System.Windows.Forms.TextBox txtImpurezas;
        private System.Windows.Forms.Label lbAvariados;
        private System.Windows.Forms.TextBox txtAvariados;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
    }
}
