namespace FensaFen.Views
{
    partial class TransferenciaDeRetencaoView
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
            this.btCancelar = new System.Windows.Forms.Button();
            this.btSalvar = new System.Windows.Forms.Button();
            this.panelExterno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.Panel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelInterno = new System.Windows.Forms.TableLayoutPanel();
            this.tbLocalDeOrigem = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lookupLocalDeDestino = new GRBase.components.LookupTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelUnidadeDeNegocio = new System.Windows.Forms.Panel();
            this.tbUnidadeDeNegocio = new System.Windows.Forms.TextBox();
            this.btSelecionarUnidadeDeNegocio = new System.Windows.Forms.Button();
            this.panelContaCredito = new System.Windows.Forms.Panel();
            this.tbContaCredito = new System.Windows.Forms.TextBox();
            this.btSelecionarContaCredito = new System.Windows.Forms.Button();
            this.cbAnoAgricola = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbUnidadeDeNegocio = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelExterno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.panelDados.SuspendLayout();
            this.panelInterno.SuspendLayout();
            this.panelUnidadeDeNegocio.SuspendLayout();
            this.panelContaCredito.SuspendLayout();
            this.SuspendLayout();
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btCancelar.AutoSize = true;
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancelar.Location = new System.Drawing.Point(556, 10);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // btSalvar
            // 
            this.btSalvar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btSalvar.AutoSize = true;
            this.btSalvar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSalvar.Location = new System.Drawing.Point(475, 10);
            this.btSalvar.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.btSalvar.Name = "btSalvar";
            this.btSalvar.Size = new System.Drawing.Size(75, 23);
            this.btSalvar.TabIndex = 0;
            this.btSalvar.Text = "&Salvar";
            this.btSalvar.UseVisualStyleBackColor = true;
            this.btSalvar.Click += new System.EventHandler(this.btSalvar_Click);
            // 
            // panelExterno
            // 
            this.panelExterno.AutoSize = true;
            this.panelExterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelExterno.ColumnCount = 1;
            this.panelExterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelExterno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelExterno.Controls.Add(this.panelDados, 0, 0);
            this.panelExterno.Location = new System.Drawing.Point(0, 0);
            this.panelExterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelExterno.Name = "panelExterno";
            this.panelExterno.Padding = new System.Windows.Forms.Padding(10);
            this.panelExterno.RowCount = 2;
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelExterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelExterno.Size = new System.Drawing.Size(651, 215);
            this.panelExterno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btSalvar);
            this.panelBotoes.Location = new System.Drawing.Point(10, 172);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(631, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelInterno);
            this.panelDados.Location = new System.Drawing.Point(10, 10);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10, 15, 10, 10);
            this.panelDados.Size = new System.Drawing.Size(631, 162);
            this.panelDados.TabIndex = 0;
            // 
            // panelInterno
            // 
            this.panelInterno.AutoSize = true;
            this.panelInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelInterno.ColumnCount = 2;
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelInterno.Controls.Add(this.tbLocalDeOrigem, 1, 0);
            this.panelInterno.Controls.Add(this.label5, 0, 0);
            this.panelInterno.Controls.Add(this.lookupLocalDeDestino, 1, 1);
            this.panelInterno.Controls.Add(this.label2, 0, 1);
            this.panelInterno.Controls.Add(this.panelUnidadeDeNegocio, 1, 3);
            this.panelInterno.Controls.Add(this.panelContaCredito, 1, 2);
            this.panelInterno.Controls.Add(this.cbAnoAgricola, 1, 4);
            this.panelInterno.Controls.Add(this.label1, 0, 4);
            this.panelInterno.Controls.Add(this.lbUnidadeDeNegocio, 0, 3);
            this.panelInterno.Controls.Add(this.label3, 0, 2);
            this.panelInterno.Location = new System.Drawing.Point(10, 15);
            this.panelInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelInterno.Name = "panelInterno";
            this.panelInterno.RowCount = 5;
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelInterno.Size = new System.Drawing.Size(609, 135);
            this.panelInterno.TabIndex = 0;
            // 
            // tbLocalDeOrigem
            // 
            this.tbLocalDeOrigem.Enabled = false;
            this.tbLocalDeOrigem.Location = new System.Drawing.Point(126, 3);
            this.tbLocalDeOrigem.Name = "tbLocalDeOrigem";
            this.tbLocalDeOrigem.ReadOnly = true;
            this.tbLocalDeOrigem.Size = new System.Drawing.Size(480, 21);
            this.tbLocalDeOrigem.TabIndex = 1;
            this.tbLocalDeOrigem.TabStop = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(3, 7);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "Armazém de origem:";
            // 
            // lookupLocalDeDestino
            // 
            this.lookupLocalDeDestino.DataSource = null;
            this.lookupLocalDeDestino.IsIdVisible = false;
            this.lookupLocalDeDestino.IsNullableId = false;
            this.lookupLocalDeDestino.Location = new System.Drawing.Point(126, 30);
            this.lookupLocalDeDestino.LookupHeight = 120;
            this.lookupLocalDeDestino.Margin = new System.Windows.Forms.Padding(3, 3, 1, 3);
            this.lookupLocalDeDestino.Name = "lookupLocalDeDestino";
            this.lookupLocalDeDestino.NextControl = null;
            this.lookupLocalDeDestino.SelectedId = null;
            this.lookupLocalDeDestino.Size = new System.Drawing.Size(482, 21);
            this.lookupLocalDeDestino.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(3, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Armazém de destino: *";
            // 
            // panelUnidadeDeNegocio
            // 
            this.panelUnidadeDeNegocio.Controls.Add(this.tbUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Controls.Add(this.btSelecionarUnidadeDeNegocio);
            this.panelUnidadeDeNegocio.Location = new System.Drawing.Point(123, 81);
            this.panelUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.panelUnidadeDeNegocio.Name = "panelUnidadeDeNegocio";
            this.panelUnidadeDeNegocio.Size = new System.Drawing.Size(485, 27);
            this.panelUnidadeDeNegocio.TabIndex = 3;
            // 
            // tbUnidadeDeNegocio
            // 
            this.tbUnidadeDeNegocio.Enabled = false;
            this.tbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 3);
            this.tbUnidadeDeNegocio.Name = "tbUnidadeDeNegocio";
            this.tbUnidadeDeNegocio.ReadOnly = true;
            this.tbUnidadeDeNegocio.Size = new System.Drawing.Size(451, 21);
            this.tbUnidadeDeNegocio.TabIndex = 0;
            this.tbUnidadeDeNegocio.TabStop = false;
            // 
            // btSelecionarUnidadeDeNegocio
            // 
            this.btSelecionarUnidadeDeNegocio.AutoSize = true;
            this.btSelecionarUnidadeDeNegocio.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSelecionarUnidadeDeNegocio.FlatAppearance.BorderSize = 0;
            this.btSelecionarUnidadeDeNegocio.Location = new System.Drawing.Point(457, 2);
            this.btSelecionarUnidadeDeNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarUnidadeDeNegocio.Name = "btSelecionarUnidadeDeNegocio";
            this.btSelecionarUnidadeDeNegocio.Size = new System.Drawing.Size(29, 23);
            this.btSelecionarUnidadeDeNegocio.TabIndex = 1;
            this.btSelecionarUnidadeDeNegocio.Text = "...";
            this.btSelecionarUnidadeDeNegocio.UseVisualStyleBackColor = true;
            this.btSelecionarUnidadeDeNegocio.Click += new System.EventHandler(this.btSelecionarUnidadeDeNegocio_Click);
            // 
            // panelContaCredito
            // 
            this.panelContaCredito.Controls.Add(this.tbContaCredito);
            this.panelContaCredito.Controls.Add(this.btSelecionarContaCredito);
            this.panelContaCredito.Location = new System.Drawing.Point(123, 54);
            this.panelContaCredito.Margin = new System.Windows.Forms.Padding(0);
            this.panelContaCredito.Name = "panelContaCredito";
            this.panelContaCredito.Size = new System.Drawing.Size(486, 27);
            this.panelContaCredito.TabIndex = 1;
            // 
            // tbContaCredito
            // 
            this.tbContaCredito.Enabled = false;
            this.tbContaCredito.Location = new System.Drawing.Point(3, 3);
            this.tbContaCredito.Name = "tbContaCredito";
            this.tbContaCredito.ReadOnly = true;
            this.tbContaCredito.Size = new System.Drawing.Size(451, 21);
            this.tbContaCredito.TabIndex = 0;
            this.tbContaCredito.TabStop = false;
            // 
            // btSelecionarContaCredito
            // 
            this.btSelecionarContaCredito.AutoSize = true;
            this.btSelecionarContaCredito.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btSelecionarContaCredito.FlatAppearance.BorderSize = 0;
            this.btSelecionarContaCredito.Location = new System.Drawing.Point(457, 2);
            this.btSelecionarContaCredito.Margin = new System.Windows.Forms.Padding(0);
            this.btSelecionarContaCredito.Name = "btSelecionarContaCredito";
            this.btSelecionarContaCredito.Size = new System.Drawing.Size(29, 23);
            this.btSelecionarContaCredito.TabIndex = 1;
            this.btSelecionarContaCredito.Text = "...";
            this.btSelecionarContaCredito.UseVisualStyleBackColor = true;
            this.btSelecionarContaCredito.Click += new System.EventHandler(this.btSelecionarContaCredito_Click);
            // 
            // cbAnoAgricola
            // 
            this.cbAnoAgricola.DisplayMember = "AnoFormatado";
            this.cbAnoAgricola.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoAgricola.FormattingEnabled = true;
            this.cbAnoAgricola.Location = new System.Drawing.Point(126, 111);
            this.cbAnoAgricola.MaxLength = 30;
            this.cbAnoAgricola.Name = "cbAnoAgricola";
            this.cbAnoAgricola.Size = new System.Drawing.Size(103, 21);
            this.cbAnoAgricola.TabIndex = 5;
            this.cbAnoAgricola.ValueMember = "Id";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.DimGray;
            this.label1.Location = new System.Drawing.Point(3, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Ano agrícola: *";
            // 
            // lbUnidadeDeNegocio
            // 
            this.lbUnidadeDeNegocio.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbUnidadeDeNegocio.AutoSize = true;
            this.lbUnidadeDeNegocio.ForeColor = System.Drawing.Color.DimGray;
            this.lbUnidadeDeNegocio.Location = new System.Drawing.Point(3, 88);
            this.lbUnidadeDeNegocio.Name = "lbUnidadeDeNegocio";
            this.lbUnidadeDeNegocio.Size = new System.Drawing.Size(114, 13);
            this.lbUnidadeDeNegocio.TabIndex = 2;
            this.lbUnidadeDeNegocio.Text = "Unidade de negócio: *";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(3, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Conta crédito: *";
            // 
            // TransferenciaDeRetencaoView
            // 
            this.AcceptButton = this.btSalvar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(651, 215);
            this.Controls.Add(this.panelExterno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TransferenciaDeRetencaoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "162 - Transferência de retenção";
            this.Load += new System.EventHandler(this.view_Load);
            this.panelExterno.ResumeLayout(false);
            this.panelExterno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.panelBotoes.PerformLayout();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelInterno.ResumeLayout(false);
            this.panelInterno.PerformLayout();
            this.panelUnidadeDeNegocio.ResumeLayout(false);
            this.panelUnidadeDeNegocio.PerformLayout();
            this.panelContaCredito.ResumeLayout(false);
            this.panelContaCredito.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btSalvar;
        private System.Windows.Forms.TableLayoutPanel panelExterno;
        private System.Windows.Forms.Panel panelBotoes;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.TableLayoutPanel panelInterno;
        private System.Windows.Forms.Label lbUnidadeDeNegocio;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbAnoAgricola;
        private System.Windows.Forms.Panel panelContaCredito;
        private System.Windows.Forms.TextBox tbContaCredito;
        private System.Windows.Forms.Button btSelecionarContaCredito;
        private System.Windows.Forms.Panel panelUnidadeDeNegocio;
        private System.Windows.Forms.TextBox tbUnidadeDeNegocio;
        private System.Windows.Forms.Button btSelecionarUnidadeDeNegocio;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbLocalDeOrigem;
        private System.Windows.Forms.Label label5;
        private GRBase.components.LookupTextBox lookupLocalDeDestino;
    }
}
