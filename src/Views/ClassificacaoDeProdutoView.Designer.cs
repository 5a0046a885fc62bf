using System;
using System.Collections.Generic;

namespace FensaFen.Views
{
    partial class ClassificacaoDeProdutoView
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
            this.btOk = new System.Windows.Forms.Button();
            this.btCancelar = new System.Windows.Forms.Button();
            this.lbRotuloPesoBase = new System.Windows.Forms.Label();
            this.lbQuantidadeDesconto = new System.Windows.Forms.Label();
            this.lbRotuloDesconto = new System.Windows.Forms.Label();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grid = new System.Windows.Forms.DataGridView();
            this.NomeDaVariavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Leitura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantidadeDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lkRecalcularDescontos = new System.Windows.Forms.LinkLabel();
            this.panelDados = new System.Windows.Forms.Panel();
            this.panelLayoutInterno = new System.Windows.Forms.TableLayoutPanel();
            this.lookupFornecedor = new GRBase.components.LookupTextBox();
            this.panelSojaIntacta = new System.Windows.Forms.GroupBox();
            this.ckDeclarouSojaIntacta = new System.Windows.Forms.CheckBox();
            this.lbNumeroTesteSojaIntacta = new System.Windows.Forms.Label();
            this.tbNumeroTesteSojaIntacta = new System.Windows.Forms.TextBox();
            this.ckTesteSojaIntactaPositivo = new System.Windows.Forms.CheckBox();
            this.cbTipo = new System.Windows.Forms.ComboBox();
            this.lbFornecedor = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lbQuantidadeLimpoESeco = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbQuantidadeBase = new GRBase.components.NumericTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lookupPesagem = new GRBase.components.LookupTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panelData = new System.Windows.Forms.Panel();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tbHora = new System.Windows.Forms.TextBox();
            this.tbData = new GRBase.components.DateTextBox();
            this.tbPlacaDoVeiculo = new System.Windows.Forms.MaskedTextBox();
            this.lbNumeroDaClassificacao = new System.Windows.Forms.Label();
            this.lookupTabela = new GRBase.components.LookupTextBox();
            this.lookupFazenda = new GRBase.components.LookupTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lbFazenda = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lookupCultura = new GRBase.components.LookupTextBox();
            this.panelLayoutExerno = new System.Windows.Forms.TableLayoutPanel();
            this.panelBotoes = new System.Windows.Forms.FlowLayoutPanel();
            this.btGerarPdf = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.panelDados.SuspendLayout();
            this.panelLayoutInterno.SuspendLayout();
            this.panelSojaIntacta.SuspendLayout();
            this.panelData.SuspendLayout();
            this.panelLayoutExerno.SuspendLayout();
            this.panelBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(437, 7);
            this.btOk.Margin = new System.Windows.Forms.Padding(3, 7, 0, 3);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancelar.Location = new System.Drawing.Point(515, 7);
            this.btCancelar.Margin = new System.Windows.Forms.Padding(3, 7, 0, 3);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 1;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.UseVisualStyleBackColor = true;
            // 
            // lbRotuloPesoBase
            // 
            this.lbRotuloPesoBase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRotuloPesoBase.ForeColor = System.Drawing.Color.Black;
            this.lbRotuloPesoBase.Location = new System.Drawing.Point(3, 267);
            this.lbRotuloPesoBase.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbRotuloPesoBase.Name = "lbRotuloPesoBase";
            this.lbRotuloPesoBase.Size = new System.Drawing.Size(103, 13);
            this.lbRotuloPesoBase.TabIndex = 15;
            this.lbRotuloPesoBase.Text = "Peso base (kg):";
            // 
            // lbQuantidadeDesconto
            // 
            this.lbQuantidadeDesconto.AutoSize = true;
            this.lbQuantidadeDesconto.ForeColor = System.Drawing.Color.Black;
            this.lbQuantidadeDesconto.Location = new System.Drawing.Point(118, 534);
            this.lbQuantidadeDesconto.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbQuantidadeDesconto.Name = "lbQuantidadeDesconto";
            this.lbQuantidadeDesconto.Size = new System.Drawing.Size(116, 13);
            this.lbQuantidadeDesconto.TabIndex = 22;
            this.lbQuantidadeDesconto.Text = "lbQuantidadeDesconto";
            // 
            // lbRotuloDesconto
            // 
            this.lbRotuloDesconto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbRotuloDesconto.AutoSize = true;
            this.lbRotuloDesconto.ForeColor = System.Drawing.Color.Black;
            this.lbRotuloDesconto.Location = new System.Drawing.Point(3, 557);
            this.lbRotuloDesconto.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbRotuloDesconto.Name = "lbRotuloDesconto";
            this.lbRotuloDesconto.Size = new System.Drawing.Size(94, 13);
            this.lbRotuloDesconto.TabIndex = 23;
            this.lbRotuloDesconto.Text = "Limpo e sêco (kg):";
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(FensaFen.ViewModels.ClassificacaoDeProdutoViewModel.ItemVM);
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
            this.grid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NomeDaVariavel,
            this.Leitura,
            this.QuantidadeDesconto});
            this.panelLayoutInterno.SetColumnSpan(this.grid, 2);
            this.grid.DataSource = this.bindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(3, 360);
            this.grid.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidth = 16;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(562, 169);
            this.grid.TabIndex = 20;
            this.grid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_DataError);
            // 
            // NomeDaVariavel
            // 
            this.NomeDaVariavel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NomeDaVariavel.DataPropertyName = "NomeDaVariavel";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDaVariavel.DefaultCellStyle = dataGridViewCellStyle4;
            this.NomeDaVariavel.HeaderText = "Variável";
            this.NomeDaVariavel.Name = "NomeDaVariavel";
            this.NomeDaVariavel.ReadOnly = true;
            // 
            // Leitura
            // 
            this.Leitura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Leitura.DataPropertyName = "Leitura";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Leitura.DefaultCellStyle = dataGridViewCellStyle5;
            this.Leitura.HeaderText = "Leitura";
            this.Leitura.Name = "Leitura";
            this.Leitura.Width = 80;
            // 
            // QuantidadeDesconto
            // 
            this.QuantidadeDesconto.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.QuantidadeDesconto.DataPropertyName = "QuantidadeDesconto";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N0";
            dataGridViewCellStyle6.NullValue = null;
            this.QuantidadeDesconto.DefaultCellStyle = dataGridViewCellStyle6;
            this.QuantidadeDesconto.HeaderText = "Desconto (Kg)";
            this.QuantidadeDesconto.Name = "QuantidadeDesconto";
            this.QuantidadeDesconto.Width = 110;
            // 
            // lkRecalcularDescontos
            // 
            this.lkRecalcularDescontos.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lkRecalcularDescontos.AutoSize = true;
            this.lkRecalcularDescontos.BackColor = System.Drawing.Color.Transparent;
            this.lkRecalcularDescontos.Location = new System.Drawing.Point(509, 344);
            this.lkRecalcularDescontos.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.lkRecalcularDescontos.Name = "lkRecalcularDescontos";
            this.lkRecalcularDescontos.Size = new System.Drawing.Size(56, 13);
            this.lkRecalcularDescontos.TabIndex = 19;
            this.lkRecalcularDescontos.TabStop = true;
            this.lkRecalcularDescontos.Text = "Recalcular";
            this.lkRecalcularDescontos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkRecalcularDescontos_LinkClicked);
            // 
            // panelDados
            // 
            this.panelDados.AutoSize = true;
            this.panelDados.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelDados.BackColor = System.Drawing.Color.White;
            this.panelDados.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDados.Controls.Add(this.panelLayoutInterno);
            this.panelDados.Location = new System.Drawing.Point(4, 4);
            this.panelDados.Margin = new System.Windows.Forms.Padding(0);
            this.panelDados.Name = "panelDados";
            this.panelDados.Padding = new System.Windows.Forms.Padding(10);
            this.panelDados.Size = new System.Drawing.Size(590, 664);
            this.panelDados.TabIndex = 0;
            // 
            // panelLayoutInterno
            // 
            this.panelLayoutInterno.AutoSize = true;
            this.panelLayoutInterno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutInterno.ColumnCount = 2;
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.panelLayoutInterno.Controls.Add(this.lookupFornecedor, 1, 6);
            this.panelLayoutInterno.Controls.Add(this.panelSojaIntacta, 0, 14);
            this.panelLayoutInterno.Controls.Add(this.cbTipo, 1, 2);
            this.panelLayoutInterno.Controls.Add(this.lbFornecedor, 0, 6);
            this.panelLayoutInterno.Controls.Add(this.label8, 0, 2);
            this.panelLayoutInterno.Controls.Add(this.lbQuantidadeLimpoESeco, 1, 13);
            this.panelLayoutInterno.Controls.Add(this.label7, 0, 12);
            this.panelLayoutInterno.Controls.Add(this.lbRotuloDesconto, 0, 13);
            this.panelLayoutInterno.Controls.Add(this.lbQuantidadeDesconto, 1, 12);
            this.panelLayoutInterno.Controls.Add(this.tbQuantidadeBase, 1, 8);
            this.panelLayoutInterno.Controls.Add(this.label6, 0, 3);
            this.panelLayoutInterno.Controls.Add(this.lookupPesagem, 1, 3);
            this.panelLayoutInterno.Controls.Add(this.label5, 0, 1);
            this.panelLayoutInterno.Controls.Add(this.lbRotuloPesoBase, 0, 8);
            this.panelLayoutInterno.Controls.Add(this.panelData, 1, 1);
            this.panelLayoutInterno.Controls.Add(this.tbPlacaDoVeiculo, 1, 4);
            this.panelLayoutInterno.Controls.Add(this.lbNumeroDaClassificacao, 1, 0);
            this.panelLayoutInterno.Controls.Add(this.lkRecalcularDescontos, 1, 10);
            this.panelLayoutInterno.Controls.Add(this.lookupTabela, 1, 9);
            this.panelLayoutInterno.Controls.Add(this.lookupFazenda, 1, 5);
            this.panelLayoutInterno.Controls.Add(this.grid, 0, 11);
            this.panelLayoutInterno.Controls.Add(this.label3, 0, 9);
            this.panelLayoutInterno.Controls.Add(this.label2, 0, 7);
            this.panelLayoutInterno.Controls.Add(this.lbFazenda, 0, 5);
            this.panelLayoutInterno.Controls.Add(this.label4, 0, 4);
            this.panelLayoutInterno.Controls.Add(this.lookupCultura, 1, 7);
            this.panelLayoutInterno.Location = new System.Drawing.Point(10, 10);
            this.panelLayoutInterno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutInterno.Name = "panelLayoutInterno";
            this.panelLayoutInterno.RowCount = 15;
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.panelLayoutInterno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.panelLayoutInterno.Size = new System.Drawing.Size(568, 642);
            this.panelLayoutInterno.TabIndex = 0;
            // 
            // lookupFornecedor
            // 
            this.lookupFornecedor.DataSource = null;
            this.lookupFornecedor.IsIdVisible = false;
            this.lookupFornecedor.IsNullableId = false;
            this.lookupFornecedor.Location = new System.Drawing.Point(118, 209);
            this.lookupFornecedor.LookupHeight = 198;
            this.lookupFornecedor.Name = "lookupFornecedor";
            this.lookupFornecedor.NextControl = null;
            this.lookupFornecedor.SelectedId = null;
            this.lookupFornecedor.Size = new System.Drawing.Size(447, 21);
            this.lookupFornecedor.TabIndex = 12;
            // 
            // panelSojaIntacta
            // 
            this.panelLayoutInterno.SetColumnSpan(this.panelSojaIntacta, 2);
            this.panelSojaIntacta.Controls.Add(this.ckDeclarouSojaIntacta);
            this.panelSojaIntacta.Controls.Add(this.lbNumeroTesteSojaIntacta);
            this.panelSojaIntacta.Controls.Add(this.tbNumeroTesteSojaIntacta);
            this.panelSojaIntacta.Controls.Add(this.ckTesteSojaIntactaPositivo);
            this.panelSojaIntacta.Location = new System.Drawing.Point(3, 595);
            this.panelSojaIntacta.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.panelSojaIntacta.Name = "panelSojaIntacta";
            this.panelSojaIntacta.Size = new System.Drawing.Size(562, 44);
            this.panelSojaIntacta.TabIndex = 25;
            this.panelSojaIntacta.TabStop = false;
            this.panelSojaIntacta.Text = "Soja Intacta RR2";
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
            // 
            // lbNumeroTesteSojaIntacta
            // 
            this.lbNumeroTesteSojaIntacta.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbNumeroTesteSojaIntacta.AutoSize = true;
            this.lbNumeroTesteSojaIntacta.ForeColor = System.Drawing.Color.Black;
            this.lbNumeroTesteSojaIntacta.Location = new System.Drawing.Point(161, 23);
            this.lbNumeroTesteSojaIntacta.Margin = new System.Windows.Forms.Padding(21, 0, 3, 0);
            this.lbNumeroTesteSojaIntacta.Name = "lbNumeroTesteSojaIntacta";
            this.lbNumeroTesteSojaIntacta.Size = new System.Drawing.Size(52, 13);
            this.lbNumeroTesteSojaIntacta.TabIndex = 1;
            this.lbNumeroTesteSojaIntacta.Text = "Nr Teste:";
            // 
            // tbNumeroTesteSojaIntacta
            // 
            this.tbNumeroTesteSojaIntacta.Location = new System.Drawing.Point(216, 19);
            this.tbNumeroTesteSojaIntacta.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.tbNumeroTesteSojaIntacta.Name = "tbNumeroTesteSojaIntacta";
            this.tbNumeroTesteSojaIntacta.Size = new System.Drawing.Size(100, 21);
            this.tbNumeroTesteSojaIntacta.TabIndex = 2;
            // 
            // ckTesteSojaIntactaPositivo
            // 
            this.ckTesteSojaIntactaPositivo.AutoSize = true;
            this.ckTesteSojaIntactaPositivo.Location = new System.Drawing.Point(410, 21);
            this.ckTesteSojaIntactaPositivo.Margin = new System.Windows.Forms.Padding(21, 6, 3, 3);
            this.ckTesteSojaIntactaPositivo.Name = "ckTesteSojaIntactaPositivo";
            this.ckTesteSojaIntactaPositivo.Size = new System.Drawing.Size(93, 17);
            this.ckTesteSojaIntactaPositivo.TabIndex = 3;
            this.ckTesteSojaIntactaPositivo.Text = "Teste positivo";
            this.ckTesteSojaIntactaPositivo.UseVisualStyleBackColor = true;
            // 
            // cbTipo
            // 
            this.cbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.Location = new System.Drawing.Point(118, 105);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.Size = new System.Drawing.Size(225, 21);
            this.cbTipo.TabIndex = 4;
            // 
            // lbFornecedor
            // 
            this.lbFornecedor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFornecedor.Location = new System.Drawing.Point(3, 213);
            this.lbFornecedor.Name = "lbFornecedor";
            this.lbFornecedor.Size = new System.Drawing.Size(103, 13);
            this.lbFornecedor.TabIndex = 11;
            this.lbFornecedor.Text = "Fornecedor: *";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(3, 109);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Operação: *";
            // 
            // lbQuantidadeLimpoESeco
            // 
            this.lbQuantidadeLimpoESeco.AutoSize = true;
            this.lbQuantidadeLimpoESeco.ForeColor = System.Drawing.Color.Black;
            this.lbQuantidadeLimpoESeco.Location = new System.Drawing.Point(118, 557);
            this.lbQuantidadeLimpoESeco.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbQuantidadeLimpoESeco.Name = "lbQuantidadeLimpoESeco";
            this.lbQuantidadeLimpoESeco.Size = new System.Drawing.Size(127, 13);
            this.lbQuantidadeLimpoESeco.TabIndex = 24;
            this.lbQuantidadeLimpoESeco.Text = "lbQuantidadeLimpoESeco";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(3, 534);
            this.label7.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(109, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Total descontos (kg):";
            // 
            // tbQuantidadeBase
            // 
            this.tbQuantidadeBase.AllowedDecimalPlaces = 0;
            this.tbQuantidadeBase.AllowGroupSeparator = true;
            this.tbQuantidadeBase.AllowNegative = false;
            this.tbQuantidadeBase.AllowSpace = false;
            this.tbQuantidadeBase.BackColor = System.Drawing.SystemColors.Window;
            this.tbQuantidadeBase.CustomFormat = "";
            this.tbQuantidadeBase.Location = new System.Drawing.Point(118, 263);
            this.tbQuantidadeBase.Name = "tbQuantidadeBase";
            this.tbQuantidadeBase.Size = new System.Drawing.Size(116, 21);
            this.tbQuantidadeBase.TabIndex = 16;
            this.tbQuantidadeBase.Validating += new System.ComponentModel.CancelEventHandler(this.numericTextBox_Validating);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Ticket de pesagem:";
            // 
            // lookupPesagem
            // 
            this.lookupPesagem.DataSource = null;
            this.lookupPesagem.IsIdVisible = false;
            this.lookupPesagem.IsNullableId = true;
            this.lookupPesagem.Location = new System.Drawing.Point(118, 132);
            this.lookupPesagem.LookupHeight = 198;
            this.lookupPesagem.Name = "lookupPesagem";
            this.lookupPesagem.NextControl = null;
            this.lookupPesagem.SelectedId = null;
            this.lookupPesagem.Size = new System.Drawing.Size(447, 21);
            this.lookupPesagem.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.Location = new System.Drawing.Point(3, 82);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 16, 3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Data e hora: *";
            // 
            // panelData
            // 
            this.panelData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelData.Controls.Add(this.label21);
            this.panelData.Controls.Add(this.label22);
            this.panelData.Controls.Add(this.tbHora);
            this.panelData.Controls.Add(this.tbData);
            this.panelData.Location = new System.Drawing.Point(115, 59);
            this.panelData.Margin = new System.Windows.Forms.Padding(0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(453, 43);
            this.panelData.TabIndex = 2;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(111, 5);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(25, 11);
            this.label21.TabIndex = 2;
            this.label21.Text = "Hora";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(3, 5);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(25, 11);
            this.label22.TabIndex = 0;
            this.label22.Text = "Data";
            // 
            // tbHora
            // 
            this.tbHora.Location = new System.Drawing.Point(113, 19);
            this.tbHora.MaxLength = 5;
            this.tbHora.Name = "tbHora";
            this.tbHora.Size = new System.Drawing.Size(45, 21);
            this.tbHora.TabIndex = 3;
            // 
            // tbData
            // 
            this.tbData.Location = new System.Drawing.Point(3, 19);
            this.tbData.Name = "tbData";
            this.tbData.Size = new System.Drawing.Size(104, 21);
            this.tbData.TabIndex = 1;
            // 
            // tbPlacaDoVeiculo
            // 
            this.tbPlacaDoVeiculo.AsciiOnly = true;
            this.tbPlacaDoVeiculo.HidePromptOnLeave = true;
            this.tbPlacaDoVeiculo.Location = new System.Drawing.Point(118, 157);
            this.tbPlacaDoVeiculo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.tbPlacaDoVeiculo.Mask = ">LLL-0A00";
            this.tbPlacaDoVeiculo.Name = "tbPlacaDoVeiculo";
            this.tbPlacaDoVeiculo.PromptChar = ' ';
            this.tbPlacaDoVeiculo.Size = new System.Drawing.Size(65, 21);
            this.tbPlacaDoVeiculo.TabIndex = 8;
            // 
            // lbNumeroDaClassificacao
            // 
            this.lbNumeroDaClassificacao.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbNumeroDaClassificacao.AutoSize = true;
            this.lbNumeroDaClassificacao.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbNumeroDaClassificacao.Location = new System.Drawing.Point(452, 10);
            this.lbNumeroDaClassificacao.Margin = new System.Windows.Forms.Padding(3, 10, 3, 30);
            this.lbNumeroDaClassificacao.Name = "lbNumeroDaClassificacao";
            this.lbNumeroDaClassificacao.Size = new System.Drawing.Size(113, 19);
            this.lbNumeroDaClassificacao.TabIndex = 0;
            this.lbNumeroDaClassificacao.Text = "Classificação";
            // 
            // lookupTabela
            // 
            this.lookupTabela.DataSource = null;
            this.lookupTabela.IsIdVisible = false;
            this.lookupTabela.IsNullableId = false;
            this.lookupTabela.Location = new System.Drawing.Point(118, 290);
            this.lookupTabela.LookupHeight = 198;
            this.lookupTabela.Name = "lookupTabela";
            this.lookupTabela.NextControl = null;
            this.lookupTabela.SelectedId = null;
            this.lookupTabela.Size = new System.Drawing.Size(447, 21);
            this.lookupTabela.TabIndex = 18;
            // 
            // lookupFazenda
            // 
            this.lookupFazenda.DataSource = null;
            this.lookupFazenda.IsIdVisible = false;
            this.lookupFazenda.IsNullableId = false;
            this.lookupFazenda.Location = new System.Drawing.Point(118, 182);
            this.lookupFazenda.LookupHeight = 198;
            this.lookupFazenda.Name = "lookupFazenda";
            this.lookupFazenda.NextControl = null;
            this.lookupFazenda.SelectedId = null;
            this.lookupFazenda.Size = new System.Drawing.Size(447, 21);
            this.lookupFazenda.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.Location = new System.Drawing.Point(3, 294);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Tabela: *";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.Location = new System.Drawing.Point(3, 240);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Cultura: *";
            // 
            // lbFazenda
            // 
            this.lbFazenda.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbFazenda.Location = new System.Drawing.Point(3, 186);
            this.lbFazenda.Name = "lbFazenda";
            this.lbFazenda.Size = new System.Drawing.Size(103, 13);
            this.lbFazenda.TabIndex = 9;
            this.lbFazenda.Text = "Fazenda: ";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.Location = new System.Drawing.Point(3, 161);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Placa do veículo:";
            // 
            // lookupCultura
            // 
            this.lookupCultura.DataSource = null;
            this.lookupCultura.IsIdVisible = false;
            this.lookupCultura.IsNullableId = false;
            this.lookupCultura.Location = new System.Drawing.Point(118, 236);
            this.lookupCultura.LookupHeight = 198;
            this.lookupCultura.Name = "lookupCultura";
            this.lookupCultura.NextControl = null;
            this.lookupCultura.SelectedId = null;
            this.lookupCultura.Size = new System.Drawing.Size(447, 21);
            this.lookupCultura.TabIndex = 14;
            // 
            // panelLayoutExerno
            // 
            this.panelLayoutExerno.AutoSize = true;
            this.panelLayoutExerno.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panelLayoutExerno.ColumnCount = 1;
            this.panelLayoutExerno.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelLayoutExerno.Controls.Add(this.panelBotoes, 0, 1);
            this.panelLayoutExerno.Controls.Add(this.panelDados, 0, 0);
            this.panelLayoutExerno.Location = new System.Drawing.Point(0, 0);
            this.panelLayoutExerno.Margin = new System.Windows.Forms.Padding(0);
            this.panelLayoutExerno.Name = "panelLayoutExerno";
            this.panelLayoutExerno.Padding = new System.Windows.Forms.Padding(4);
            this.panelLayoutExerno.RowCount = 2;
            this.panelLayoutExerno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panelLayoutExerno.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.panelLayoutExerno.Size = new System.Drawing.Size(598, 705);
            this.panelLayoutExerno.TabIndex = 0;
            // 
            // panelBotoes
            // 
            this.panelBotoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBotoes.Controls.Add(this.btCancelar);
            this.panelBotoes.Controls.Add(this.btOk);
            this.panelBotoes.Controls.Add(this.btGerarPdf);
            this.panelBotoes.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelBotoes.Location = new System.Drawing.Point(4, 668);
            this.panelBotoes.Margin = new System.Windows.Forms.Padding(0);
            this.panelBotoes.Name = "panelBotoes";
            this.panelBotoes.Size = new System.Drawing.Size(590, 33);
            this.panelBotoes.TabIndex = 1;
            // 
            // btGerarPdf
            // 
            this.btGerarPdf.Location = new System.Drawing.Point(3, 7);
            this.btGerarPdf.Margin = new System.Windows.Forms.Padding(3, 7, 356, 3);
            this.btGerarPdf.Name = "btGerarPdf";
            this.btGerarPdf.Size = new System.Drawing.Size(75, 23);
            this.btGerarPdf.TabIndex = 1;
            this.btGerarPdf.Text = "Gerar Pdf";
            this.btGerarPdf.UseVisualStyleBackColor = true;
            this.btGerarPdf.Click += new System.EventHandler(this.btGerarPdf_Click);
            // 
            // ClassificacaoDeProdutoView
            // 
            this.AcceptButton = this.btOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(600, 706);
            this.Controls.Add(this.panelLayoutExerno);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ClassificacaoDeProdutoView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "049 - Classificação de produto";
            this.Load += new System.EventHandler(this.view_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.panelDados.ResumeLayout(false);
            this.panelDados.PerformLayout();
            this.panelLayoutInterno.ResumeLayout(false);
            this.panelLayoutInterno.PerformLayout();
            this.panelSojaIntacta.ResumeLayout(false);
            this.panelSojaIntacta.PerformLayout();
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelLayoutExerno.ResumeLayout(false);
            this.panelLayoutExerno.PerformLayout();
            this.panelBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Label lbRotuloPesoBase;
        private System.Windows.Forms.Label lbQuantidadeDesconto;
        private System.Windows.Forms.Label lbRotuloDesconto;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.LinkLabel lkRecalcularDescontos;
        private System.Windows.Forms.Panel panelDados;
        private System.Windows.Forms.DataGridViewTextBoxColumn NomeDaVariavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn Leitura;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuantidadeDesconto;
        private System.Windows.Forms.TableLayoutPanel panelLayoutInterno;
        private GRBase.components.LookupTextBox lookupTabela;
        private GRBase.components.LookupTextBox lookupCultura;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private GRBase.components.LookupTextBox lookupFazenda;
        private System.Windows.Forms.Label lbNumeroDaClassificacao;
        private System.Windows.Forms.TableLayoutPanel panelLayoutExerno;
        private System.Windows.Forms.FlowLayoutPanel panelBotoes;
        private System.Windows.Forms.Label lbFazenda;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox tbPlacaDoVeiculo;
        private System.Windows.Forms.Panel panelData;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbHora;
        private GRBase.components.DateTextBox tbData;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private GRBase.components.LookupTextBox lookupPesagem;
        private System.Windows.Forms.Label lbQuantidadeLimpoESeco;
        private System.Windows.Forms.Label label7;
        private GRBase.components.NumericTextBox tbQuantidadeBase;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbTipo;
        private System.Windows.Forms.GroupBox panelSojaIntacta;
        private System.Windows.Forms.CheckBox ckDeclarouSojaIntacta;
        private System.Windows.Forms.Label lbNumeroTesteSojaIntacta;
        private System.Windows.Forms.TextBox tbNumeroTesteSojaIntacta;
        private System.Windows.Forms.CheckBox ckTesteSojaIntactaPositivo;
        private GRBase.components.LookupTextBox lookupFornecedor;
        private System.Windows.Forms.Label lbFornecedor;
        private System.Windows.Forms.Button btGerarPdf;
    }
}
