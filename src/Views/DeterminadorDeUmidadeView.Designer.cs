namespace FensaFen.Views
{
    partial class DeterminadorDeUmidadeView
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
            this.lbModelo = new System.Windows.Forms.Label();
            this.cbModelo = new System.Windows.Forms.ComboBox();
            this.lbPorta = new System.Windows.Forms.Label();
            this.cbPorta = new System.Windows.Forms.ComboBox();
            this.lbTaxaDeTransmissao = new System.Windows.Forms.Label();
            this.cbTaxaDeTransmissao = new System.Windows.Forms.ComboBox();
            this.lbBitsDeDados = new System.Windows.Forms.Label();
            this.cbBitsDeDados = new System.Windows.Forms.ComboBox();
            this.lbParidade = new System.Windows.Forms.Label();
            this.cbParidade = new System.Windows.Forms.ComboBox();
            this.lbBitsDeParada = new System.Windows.Forms.Label();
            this.cbBitsDeParada = new System.Windows.Forms.ComboBox();
            this.lbControleDeFluxo = new System.Windows.Forms.Label();
            this.cbControleDeFluxo = new System.Windows.Forms.ComboBox();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.btTestarLeitura = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbModelo
            // 
            this.lbModelo.AutoSize = true;
            this.lbModelo.Location = new System.Drawing.Point(12, 15);
            this.lbModelo.Name = "lbModelo";
            this.lbModelo.Text = "Modelo";
            // 
            // cbModelo
            // 
            this.cbModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbModelo.Location = new System.Drawing.Point(140, 12);
            this.cbModelo.Name = "cbModelo";
            this.cbModelo.Size = new System.Drawing.Size(200, 21);
            this.cbModelo.TabIndex = 0;
            // 
            // lbPorta
            // 
            this.lbPorta.AutoSize = true;
            this.lbPorta.Location = new System.Drawing.Point(12, 43);
            this.lbPorta.Name = "lbPorta";
            this.lbPorta.Text = "Porta";
            // 
            // cbPorta
            // 
            this.cbPorta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPorta.Location = new System.Drawing.Point(140, 40);
            this.cbPorta.Name = "cbPorta";
            this.cbPorta.Size = new System.Drawing.Size(200, 21);
            this.cbPorta.TabIndex = 1;
            // 
            // lbTaxaDeTransmissao
            // 
            this.lbTaxaDeTransmissao.AutoSize = true;
            this.lbTaxaDeTransmissao.Location = new System.Drawing.Point(12, 71);
            this.lbTaxaDeTransmissao.Name = "lbTaxaDeTransmissao";
            this.lbTaxaDeTransmissao.Text = "Taxa de transmissão";
            // 
            // cbTaxaDeTransmissao
            // 
            this.cbTaxaDeTransmissao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTaxaDeTransmissao.Location = new System.Drawing.Point(140, 68);
            this.cbTaxaDeTransmissao.Name = "cbTaxaDeTransmissao";
            this.cbTaxaDeTransmissao.Size = new System.Drawing.Size(200, 21);
            this.cbTaxaDeTransmissao.TabIndex = 2;
            // 
            // lbBitsDeDados
            // 
            this.lbBitsDeDados.AutoSize = true;
            this.lbBitsDeDados.Location = new System.Drawing.Point(12, 99);
            this.lbBitsDeDados.Name = "lbBitsDeDados";
            this.lbBitsDeDados.Text = "Bits de dados";
            // 
            // cbBitsDeDados
            // 
            this.cbBitsDeDados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBitsDeDados.Location = new System.Drawing.Point(140, 96);
            this.cbBitsDeDados.Name = "cbBitsDeDados";
            this.cbBitsDeDados.Size = new System.Drawing.Size(200, 21);
            this.cbBitsDeDados.TabIndex = 3;
            // 
            // lbParidade
            // 
            this.lbParidade.AutoSize = true;
            this.lbParidade.Location = new System.Drawing.Point(12, 127);
            this.lbParidade.Name = "lbParidade";
            this.lbParidade.Text = "Paridade";
            // 
            // cbParidade
            // 
            this.cbParidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParidade.Location = new System.Drawing.Point(140, 124);
            this.cbParidade.Name = "cbParidade";
            this.cbParidade.Size = new System.Drawing.Size(200, 21);
            this.cbParidade.TabIndex = 4;
            // 
            // lbBitsDeParada
            // 
            this.lbBitsDeParada.AutoSize = true;
            this.lbBitsDeParada.Location = new System.Drawing.Point(12, 155);
            this.lbBitsDeParada.Name = "lbBitsDeParada";
            this.lbBitsDeParada.Text = "Bits de parada";
            // 
            // cbBitsDeParada
            // 
            this.cbBitsDeParada.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBitsDeParada.Location = new System.Drawing.Point(140, 152);
            this.cbBitsDeParada.Name = "cbBitsDeParada";
            this.cbBitsDeParada.Size = new System.Drawing.Size(200, 21);
            this.cbBitsDeParada.TabIndex = 5;
            // 
            // lbControleDeFluxo
            // 
            this.lbControleDeFluxo.AutoSize = true;
            this.lbControleDeFluxo.Location = new System.Drawing.Point(12, 183);
            this.lbControleDeFluxo.Name = "lbControleDeFluxo";
            this.lbControleDeFluxo.Text = "Controle de fluxo";
            // 
            // cbControleDeFluxo
            // 
            this.cbControleDeFluxo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControleDeFluxo.Location = new System.Drawing.Point(140, 180);
            this.cbControleDeFluxo.Name = "cbControleDeFluxo";
            this.cbControleDeFluxo.Size = new System.Drawing.Size(200, 21);
            this.cbControleDeFluxo.TabIndex = 6;
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(260, 216);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(84, 25);
            this.btCancelar.TabIndex = 22;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // btSalvar
            // 
            this.btSalvar.Location = new System.Drawing.Point(172, 216);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(84, 25);
            this.btSalvar.TabIndex = 23;
            this.btSalvar.Text = "Salvar";
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // btTestarLeitura
            // 
            this.btTestarLeitura.Location = new System.Drawing.Point(84, 216);
            this.btTestarLeitura.Name = "btTestarLeitura";
            this.btTestarLeitura.Size = new System.Drawing.Size(84, 25);
            this.btTestarLeitura.TabIndex = 24;
            this.btTestarLeitura.Text = "Testar leitura";
            this.btTestarLeitura.Click += new System.EventHandler(this.btTestarLeitura_Click);
            // 
            // DeterminadorDeUmidadeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(360, 253);
            this.Controls.Add(this.lbModelo);
            this.Controls.Add(this.cbModelo);
            this.Controls.Add(this.lbPorta);
            this.Controls.Add(this.cbPorta);
            this.Controls.Add(this.lbTaxaDeTransmissao);
            this.Controls.Add(this.cbTaxaDeTransmissao);
            this.Controls.Add(this.lbBitsDeDados);
            this.Controls.Add(this.cbBitsDeDados);
            this.Controls.Add(this.lbParidade);
            this.Controls.Add(this.cbParidade);
            this.Controls.Add(this.lbBitsDeParada);
            this.Controls.Add(this.cbBitsDeParada);
            this.Controls.Add(this.lbControleDeFluxo);
            this.Controls.Add(this.cbControleDeFluxo);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btSalvar);
            this.Controls.Add(this.btTestarLeitura);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeterminadorDeUmidadeView";
            this.Text = "227 - Determinador de umidade";
            this.Load += new System.EventHandler(this.view_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbModelo;
        private System.Windows.Forms.ComboBox cbModelo;
        private System.Windows.Forms.Label lbPorta;
        private System.Windows.Forms.ComboBox cbPorta;
        private System.Windows.Forms.Label lbTaxaDeTransmissao;
        private System.Windows.Forms.ComboBox cbTaxaDeTransmissao;
        private System.Windows.Forms.Label lbBitsDeDados;
        private System.Windows.Forms.ComboBox cbBitsDeDados;
        private System.Windows.Forms.Label lbParidade;
        private System.Windows.Forms.ComboBox cbParidade;
        private System.Windows.Forms.Label lbBitsDeParada;
        private System.Windows.Forms.ComboBox cbBitsDeParada;
        private System.Windows.Forms.Label lbControleDeFluxo;
        private System.Windows.Forms.ComboBox cbControleDeFluxo;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.Button btTestarLeitura;
    }
}
