namespace FensaFen.Views
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    partial class CustosDeArmazenagemView
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip tsDireitaSuperior;
        private System.Windows.Forms.ToolStripButton btCalcular;
        private System.Windows.Forms.ToolStripButton btExcluir;
        private System.Windows.Forms.DataGridView grid;
        private System.Windows.Forms.BindingSource bindingSource;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripButton btAtualizar;
        private System.Windows.Forms.Panel panelFiltro;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbDescricaoDoPeriodo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripDropDownButton btExportar;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnExportarParaPdf;
        private System.Windows.Forms.ToolStripDropDownButton btMaisAcoes;
        private System.Windows.Forms.ToolStripMenuItem mnSelecionarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnConsultarLog;
        private System.Windows.Forms.ToolStripMenuItem mnLancarQuebrasTecnicas;
        private System.Windows.Forms.ToolStripMenuItem mnZerarQuebrasTecnicas;
        private System.Windows.Forms.ToolStripMenuItem mnExcluirQuebrasTecnicas;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnTransferirRetencoes;
        private System.Windows.Forms.ToolStripMenuItem mnRemoverTrasferenciaDeRetencoes;
        private ToolStripSeparator toolStripMenuItem2;
        private DataGridViewTextBoxColumn Quinzena;
        private DataGridViewTextBoxColumn Entradas;
        private DataGridViewTextBoxColumn Saidas;
        private DataGridViewTextBoxColumn Estoque;
        private DataGridViewTextBoxColumn BaseDeCalculo;
        private DataGridViewTextBoxColumn QuebraTecnica;
        private DataGridViewTextBoxColumn CustoRecepcao;
        private DataGridViewTextBoxColumn CustoArmazenagem;
        private DataGridViewTextBoxColumn CustoTotal;
        private DataGridViewTextBoxColumn RetencaoRecepcao;
        private DataGridViewTextBoxColumn RetencaoArmazenagem;
        private DataGridViewTextBoxColumn RetencaoTotal;
        private DataGridViewTextBoxColumn BaixouQuebraTecnica;
        private DataGridViewTextBoxColumn TransferiuRetencao;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustosDeArmazenagemView));
            this.grid = new System.Windows.Forms.DataGridView();
            this.Quinzena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Entradas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Saidas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Estoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaseDeCalculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuebraTecnica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustoRecepcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustoArmazenagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetencaoRecepcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetencaoArmazenagem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetencaoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BaixouQuebraTecnica = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransferiuRetencao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tsDireitaSuperior = new System.Windows.Forms.ToolStrip();
            this.btCalcular = new System.Windows.Forms.ToolStripButton();
            this.btExcluir = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnLancarQuebrasTecnicas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnZerarQuebrasTecnicas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExcluirQuebrasTecnicas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnTransferirRetencoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRemoverTrasferenciaDeRetencoes = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.treeView = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panelFiltro = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lbDescricaoDoPeriodo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.tsDireitaSuperior.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panelFiltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Quinzena,
            this.Entradas,
            this.Saidas,
            this.Estoque,
            this.BaseDeCalculo,
            this.QuebraTecnica,
            this.CustoRecepcao,
            this.CustoArmazenagem,
            this.CustoTotal,
            this.RetencaoRecepcao,
            this.RetencaoArmazenagem,
            this.RetencaoTotal,
            this.BaixouQuebraTecnica,
            this.TransferiuRetencao});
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
            this.grid.Location = new System.Drawing.Point(2, 52);
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid.RowTemplate.Height = 18;
            this.grid.RowTemplate.ReadOnly = true;
            this.grid.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellErrors = false;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.ShowRowErrors = false;
            this.grid.Size = new System.Drawing.Size(943, 345);
            this.grid.TabIndex = 3;
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.Leave += new System.EventHandler(this.grid_Leave);
            // 
            // Quinzena
            // 
            this.Quinzena.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Quinzena.DataPropertyName = "Quinzena";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Quinzena.DefaultCellStyle = dataGridViewCellStyle3;
            this.Quinzena.HeaderText = "__Quinzena";
            this.Quinzena.Name = "Quinzena";
            this.Quinzena.ReadOnly = true;
            this.Quinzena.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Entradas
            // 
            this.Entradas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Entradas.DataPropertyName = "Entradas";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "#,##0";
            this.Entradas.DefaultCellStyle = dataGridViewCellStyle4;
            this.Entradas.HeaderText = "_Entradas_(Kg)";
            this.Entradas.Name = "Entradas";
            this.Entradas.ReadOnly = true;
            this.Entradas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Saidas
            // 
            this.Saidas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Saidas.DataPropertyName = "Saidas";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "#,##0";
            this.Saidas.DefaultCellStyle = dataGridViewCellStyle5;
            this.Saidas.HeaderText = "_Saidas_(Kg)";
            this.Saidas.Name = "Saidas";
            this.Saidas.ReadOnly = true;
            this.Saidas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Estoque
            // 
            this.Estoque.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Estoque.DataPropertyName = "Estoque";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "#,##0";
            this.Estoque.DefaultCellStyle = dataGridViewCellStyle6;
            this.Estoque.HeaderText = "_Estoque_(Kg)";
            this.Estoque.Name = "Estoque";
            this.Estoque.ReadOnly = true;
            this.Estoque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BaseDeCalculo
            // 
            this.BaseDeCalculo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.BaseDeCalculo.DataPropertyName = "BaseDeCalculo";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "#,##0";
            this.BaseDeCalculo.DefaultCellStyle = dataGridViewCellStyle7;
            this.BaseDeCalculo.HeaderText = "_Base de Cálculo_(Kg)";
            this.BaseDeCalculo.Name = "BaseDeCalculo";
            this.BaseDeCalculo.ReadOnly = true;
            this.BaseDeCalculo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // QuebraTecnica
            // 
            this.QuebraTecnica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.QuebraTecnica.DataPropertyName = "QuebraTecnica";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "#,##0";
            this.QuebraTecnica.DefaultCellStyle = dataGridViewCellStyle8;
            this.QuebraTecnica.HeaderText = "_Quebra Técnica_(Kg)";
            this.QuebraTecnica.Name = "QuebraTecnica";
            this.QuebraTecnica.ReadOnly = true;
            this.QuebraTecnica.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CustoRecepcao
            // 
            this.CustoRecepcao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CustoRecepcao.DataPropertyName = "CustoRecepcao";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "#,##0.00";
            this.CustoRecepcao.DefaultCellStyle = dataGridViewCellStyle9;
            this.CustoRecepcao.HeaderText = "Custo_Recepção_(R$)";
            this.CustoRecepcao.Name = "CustoRecepcao";
            this.CustoRecepcao.ReadOnly = true;
            this.CustoRecepcao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CustoArmazenagem
            // 
            this.CustoArmazenagem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CustoArmazenagem.DataPropertyName = "CustoArmazenagem";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "#,##0.00";
            this.CustoArmazenagem.DefaultCellStyle = dataGridViewCellStyle10;
            this.CustoArmazenagem.HeaderText = "Custo_Armazenagem_(R$)";
            this.CustoArmazenagem.Name = "CustoArmazenagem";
            this.CustoArmazenagem.ReadOnly = true;
            this.CustoArmazenagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CustoTotal
            // 
            this.CustoTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.CustoTotal.DataPropertyName = "CustoTotal";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "#,##0.00";
            this.CustoTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.CustoTotal.HeaderText = "_Custo Total_(R$)";
            this.CustoTotal.Name = "CustoTotal";
            this.CustoTotal.ReadOnly = true;
            this.CustoTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RetencaoRecepcao
            // 
            this.RetencaoRecepcao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RetencaoRecepcao.DataPropertyName = "RetencaoRecepcao";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "#,###";
            this.RetencaoRecepcao.DefaultCellStyle = dataGridViewCellStyle12;
            this.RetencaoRecepcao.HeaderText = "Retenção_Recepção_(Kg)";
            this.RetencaoRecepcao.Name = "RetencaoRecepcao";
            this.RetencaoRecepcao.ReadOnly = true;
            this.RetencaoRecepcao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RetencaoArmazenagem
            // 
            this.RetencaoArmazenagem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RetencaoArmazenagem.DataPropertyName = "RetencaoArmazenagem";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "#,###";
            this.RetencaoArmazenagem.DefaultCellStyle = dataGridViewCellStyle13;
            this.RetencaoArmazenagem.HeaderText = "Retenção_Armazenagem_(Kg)";
            this.RetencaoArmazenagem.Name = "RetencaoArmazenagem";
            this.RetencaoArmazenagem.ReadOnly = true;
            this.RetencaoArmazenagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RetencaoTotal
            // 
            this.RetencaoTotal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.RetencaoTotal.DataPropertyName = "RetencaoTotal";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "#,###";
            this.RetencaoTotal.DefaultCellStyle = dataGridViewCellStyle14;
            this.RetencaoTotal.HeaderText = "Retenção_Total_(Kg)";
            this.RetencaoTotal.Name = "RetencaoTotal";
            this.RetencaoTotal.ReadOnly = true;
            this.RetencaoTotal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // BaixouQuebraTecnica
            // 
            this.BaixouQuebraTecnica.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.BaixouQuebraTecnica.DataPropertyName = "BaixouQuebraTecnica";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.BaixouQuebraTecnica.DefaultCellStyle = dataGridViewCellStyle15;
            this.BaixouQuebraTecnica.HeaderText = "Baixou_Quebra_Técnica";
            this.BaixouQuebraTecnica.Name = "BaixouQuebraTecnica";
            this.BaixouQuebraTecnica.ReadOnly = true;
            this.BaixouQuebraTecnica.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.BaixouQuebraTecnica.Width = 129;
            // 
            // TransferiuRetencao
            // 
            this.TransferiuRetencao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TransferiuRetencao.DataPropertyName = "TransferiuRetencao";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TransferiuRetencao.DefaultCellStyle = dataGridViewCellStyle16;
            this.TransferiuRetencao.HeaderText = "Transferiu_Retenção";
            this.TransferiuRetencao.Name = "TransferiuRetencao";
            this.TransferiuRetencao.ReadOnly = true;
            this.TransferiuRetencao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TransferiuRetencao.Width = 114;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(FensaFen.ViewModels.CustosDeArmazenagemViewModel.CustoVM);
            // 
            // tsDireitaSuperior
            // 
            this.tsDireitaSuperior.AutoSize = false;
            this.tsDireitaSuperior.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tsDireitaSuperior.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsDireitaSuperior.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btCalcular,
            this.btExcluir,
            this.toolStripSeparator3,
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar,
            this.toolStripSeparator2,
            this.btMaisAcoes});
            this.tsDireitaSuperior.Location = new System.Drawing.Point(0, 0);
            this.tsDireitaSuperior.MinimumSize = new System.Drawing.Size(0, 50);
            this.tsDireitaSuperior.Name = "tsDireitaSuperior";
            this.tsDireitaSuperior.Padding = new System.Windows.Forms.Padding(4);
            this.tsDireitaSuperior.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsDireitaSuperior.Size = new System.Drawing.Size(1207, 50);
            this.tsDireitaSuperior.TabIndex = 2;
            // 
            // btCalcular
            // 
            this.btCalcular.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCalcular.Image = global::FensaFen.Properties.Resources.page_white_gear;
            this.btCalcular.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCalcular.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCalcular.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btCalcular.Name = "btCalcular";
            this.btCalcular.Size = new System.Drawing.Size(52, 42);
            this.btCalcular.Text = "Calcular";
            this.btCalcular.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btCalcular.Click += new System.EventHandler(this.btCalcular_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btExcluir.Image")));
            this.btExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExcluir.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(44, 42);
            this.btExcluir.Text = "Excluir";
            this.btExcluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 42);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.Image = ((System.Drawing.Image)(resources.GetObject("btAtualizar.Image")));
            this.btAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(56, 42);
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAtualizar.ToolTipText = "Atualizar (F5)";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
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
            this.btExportar.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btExportar.Name = "btExportar";
            this.btExportar.Size = new System.Drawing.Size(63, 42);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 42);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnLancarQuebrasTecnicas,
            this.mnZerarQuebrasTecnicas,
            this.mnExcluirQuebrasTecnicas,
            this.toolStripMenuItem1,
            this.mnTransferirRetencoes,
            this.mnRemoverTrasferenciaDeRetencoes,
            this.toolStripMenuItem2,
            this.mnSelecionarColunas,
            this.mnConsultarLog});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = global::FensaFen.Properties.Resources.baseline_menu_black_18dp;
            this.btMaisAcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 42);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnLancarQuebrasTecnicas
            // 
            this.mnLancarQuebrasTecnicas.Image = global::FensaFen.Properties.Resources.table_add;
            this.mnLancarQuebrasTecnicas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnLancarQuebrasTecnicas.Name = "mnLancarQuebrasTecnicas";
            this.mnLancarQuebrasTecnicas.Size = new System.Drawing.Size(366, 22);
            this.mnLancarQuebrasTecnicas.Text = "Lançar quebras técnicas calculadas na ficha de estoque...";
            this.mnLancarQuebrasTecnicas.Click += new System.EventHandler(this.mnLancarQuebrasTecnicas_Click);
            // 
            // mnZerarQuebrasTecnicas
            // 
            this.mnZerarQuebrasTecnicas.Image = global::FensaFen.Properties.Resources.table_edit;
            this.mnZerarQuebrasTecnicas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnZerarQuebrasTecnicas.Name = "mnZerarQuebrasTecnicas";
            this.mnZerarQuebrasTecnicas.Size = new System.Drawing.Size(366, 22);
            this.mnZerarQuebrasTecnicas.Text = "Zerar quebras técnicas calculadas...";
            this.mnZerarQuebrasTecnicas.Click += new System.EventHandler(this.mnZerarQuebrasTecnicas_Click);
            // 
            // mnExcluirQuebrasTecnicas
            // 
            this.mnExcluirQuebrasTecnicas.Image = global::FensaFen.Properties.Resources.table_row_delete;
            this.mnExcluirQuebrasTecnicas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExcluirQuebrasTecnicas.Name = "mnExcluirQuebrasTecnicas";
            this.mnExcluirQuebrasTecnicas.Size = new System.Drawing.Size(366, 22);
            this.mnExcluirQuebrasTecnicas.Text = "Remover quebras técnicas da ficha de estoque...";
            this.mnExcluirQuebrasTecnicas.Click += new System.EventHandler(this.mnExcluirQuebrasTecnicas_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(363, 6);
            // 
            // mnTransferirRetencoes
            // 
            this.mnTransferirRetencoes.Image = global::FensaFen.Properties.Resources.table_add;
            this.mnTransferirRetencoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnTransferirRetencoes.Name = "mnTransferirRetencoes";
            this.mnTransferirRetencoes.Size = new System.Drawing.Size(366, 22);
            this.mnTransferirRetencoes.Text = "Transferir retenções...";
            this.mnTransferirRetencoes.Click += new System.EventHandler(this.mnTransferirRetencoes_Click);
            // 
            // mnRemoverTrasferenciaDeRetencoes
            // 
            this.mnRemoverTrasferenciaDeRetencoes.Image = global::FensaFen.Properties.Resources.table_delete;
            this.mnRemoverTrasferenciaDeRetencoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnRemoverTrasferenciaDeRetencoes.Name = "mnRemoverTrasferenciaDeRetencoes";
            this.mnRemoverTrasferenciaDeRetencoes.Size = new System.Drawing.Size(366, 22);
            this.mnRemoverTrasferenciaDeRetencoes.Text = "Remover transferências de retenções";
            this.mnRemoverTrasferenciaDeRetencoes.Click += new System.EventHandler(this.mnRemoverTrasferenciaDeRetencoes_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(363, 6);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::FensaFen.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(366, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            // 
            // mnConsultarLog
            // 
            this.mnConsultarLog.Image = global::FensaFen.Properties.Resources.script;
            this.mnConsultarLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLog.Name = "mnConsultarLog";
            this.mnConsultarLog.Size = new System.Drawing.Size(366, 22);
            this.mnConsultarLog.Text = "Consultar log...";
            this.mnConsultarLog.Click += new System.EventHandler(this.mnConsultarLog_Click);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Location = new System.Drawing.Point(0, 50);
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.treeView);
            this.splitContainer.Panel1.Padding = new System.Windows.Forms.Padding(2);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.panelFiltro);
            this.splitContainer.Panel2.Controls.Add(this.grid);
            this.splitContainer.Panel2.Padding = new System.Windows.Forms.Padding(2);
            this.splitContainer.Size = new System.Drawing.Size(1207, 399);
            this.splitContainer.SplitterDistance = 256;
            this.splitContainer.TabIndex = 10;
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.FullRowSelect = true;
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new System.Drawing.Point(2, 2);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(252, 395);
            this.treeView.TabIndex = 6;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "folder.png");
            this.imageList.Images.SetKeyName(1, "application_view_detail.png");
            this.imageList.Images.SetKeyName(2, "application_go.png");
            // 
            // panelFiltro
            // 
            this.panelFiltro.BackColor = System.Drawing.Color.White;
            this.panelFiltro.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFiltro.Controls.Add(this.label2);
            this.panelFiltro.Controls.Add(this.lbDescricaoDoPeriodo);
            this.panelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltro.Location = new System.Drawing.Point(2, 2);
            this.panelFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(943, 47);
            this.panelFiltro.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Período:";
            // 
            // lbDescricaoDoPeriodo
            // 
            this.lbDescricaoDoPeriodo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbDescricaoDoPeriodo.AutoSize = true;
            this.lbDescricaoDoPeriodo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbDescricaoDoPeriodo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescricaoDoPeriodo.ForeColor = System.Drawing.Color.Blue;
            this.lbDescricaoDoPeriodo.Location = new System.Drawing.Point(57, 15);
            this.lbDescricaoDoPeriodo.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.lbDescricaoDoPeriodo.Name = "lbDescricaoDoPeriodo";
            this.lbDescricaoDoPeriodo.Size = new System.Drawing.Size(110, 13);
            this.lbDescricaoDoPeriodo.TabIndex = 10;
            this.lbDescricaoDoPeriodo.Text = "lbDescricaoDoPeriodo";
            this.lbDescricaoDoPeriodo.Click += new System.EventHandler(this.lbDescricaoDoPeriodo_Click);
            // 
            // CustosDeArmazenagemView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 449);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.tsDireitaSuperior);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "CustosDeArmazenagemView";
            this.ShowInTaskbar = false;
            this.Text = "162 - Custos de recepção e armazenagem de produtos de terceiros";
            this.Load += new System.EventHandler(this.custosDeArmazenagemView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.custosDeArmazenagemView_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.tsDireitaSuperior.ResumeLayout(false);
            this.tsDireitaSuperior.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panelFiltro.ResumeLayout(false);
            this.panelFiltro.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
