using System.ComponentModel;
using System.Windows.Forms;
using Facilities.classes;
using GRBase.generico;
using FensaFen.ViewModels;
using Presentation.Infra.Filtro;

namespace FensaFen
{
    public partial class FListaCargas : GenericFormChild
    {
        private System.ComponentModel.IContainer components;

        #region BindingList

        private BindingSource RomaneioBindingSource;

        #endregion

        #region Métodos
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FListaCargas));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.btIncluir = new System.Windows.Forms.ToolStripButton();
            this.btIncluirEntrada = new System.Windows.Forms.ToolStripButton();
            this.btAlterar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btGerarPdf = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btFiltrar = new System.Windows.Forms.ToolStripDropDownButton();
            this.btAtualizar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExportarParaPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btMaisAcoes = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnImportarRomaneiosAgraria = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnConsultarLancamentoContabilDaCarga = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLancamentoContabilDoFrete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnSelecionarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultarLog = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grid = new System.Windows.Forms.DataGridView();
            this.RomaneioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.tbLocalizar = new System.Windows.Forms.TextBox();
            this.ofArquivo = new System.Windows.Forms.OpenFileDialog();
            this.Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDaSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataDaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataEHoraDaEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoTicket = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroRomaneioOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroNotaFiscalOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlacaDoVeiculo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroRomaneioDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroNotaFiscalDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Finalidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdDeterminacaoDeUmidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDoLocalDeOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoLocalDeDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDoLote = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoDescontadoOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoFinalOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroDeContentores = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoPorContentor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoDescontadoDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantidadeDescartePreLimpeza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantidadeDescarteDeColheita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantidadeDescarteDeEmbalamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PesoLiquidoFinalDestino = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiferencaPesosLiquidosFinais = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoCliente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescricaoDoContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NomeDoProdutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdFatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TextoDeclarouSojaIntacta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumeroTesteSojaIntacta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TextoTesteSojaIntactaPositivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RomaneioBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolBar
            // 
            this.toolBar.AutoSize = false;
            this.toolBar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolBar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btIncluir,
            this.btIncluirEntrada,
            this.btAlterar,
            this.toolStripSeparator4,
            this.btGerarPdf,
            this.toolStripSeparator2,
            this.btFiltrar,
            this.btAtualizar,
            this.toolStripSeparator1,
            this.btExportar,
            this.toolStripSeparator3,
            this.btMaisAcoes});
            this.toolBar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolBar.Location = new System.Drawing.Point(0, 0);
            this.toolBar.MinimumSize = new System.Drawing.Size(0, 50);
            this.toolBar.Name = "toolBar";
            this.toolBar.Padding = new System.Windows.Forms.Padding(4);
            this.toolBar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolBar.Size = new System.Drawing.Size(1120, 50);
            this.toolBar.TabIndex = 3;
            this.toolBar.TabStop = true;
            // 
            // btIncluir
            // 
            this.btIncluir.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btIncluir.Image = ((System.Drawing.Image)(resources.GetObject("btIncluir.Image")));
            this.btIncluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncluir.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(43, 41);
            this.btIncluir.Text = "Incluir";
            this.btIncluir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIncluir.ToolTipText = "Incluir";
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // btIncluirEntrada
            // 
            this.btIncluirEntrada.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btIncluirEntrada.Image = global::FensaFen.Properties.Resources.page_white_get;
            this.btIncluirEntrada.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btIncluirEntrada.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btIncluirEntrada.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btIncluirEntrada.Name = "btIncluirEntrada";
            this.btIncluirEntrada.Size = new System.Drawing.Size(86, 41);
            this.btIncluirEntrada.Text = "Incluir Entrada";
            this.btIncluirEntrada.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btIncluirEntrada.ToolTipText = "Incluir Entrada (Ins)";
            this.btIncluirEntrada.Click += new System.EventHandler(this.btIncluirEntrada_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterar.Image = ((System.Drawing.Image)(resources.GetObject("btAlterar.Image")));
            this.btAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAlterar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAlterar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(45, 41);
            this.btAlterar.Text = "Alterar";
            this.btAlterar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btAlterar.ToolTipText = "Alterar (F2)";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 41);
            // 
            // btGerarPdf
            // 
            this.btGerarPdf.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGerarPdf.Image = global::FensaFen.Properties.Resources.page_white_acrobat;
            this.btGerarPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btGerarPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btGerarPdf.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btGerarPdf.Name = "btGerarPdf";
            this.btGerarPdf.Size = new System.Drawing.Size(59, 41);
            this.btGerarPdf.Text = "Gerar Pdf";
            this.btGerarPdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btGerarPdf.Click += new System.EventHandler(this.btGerarPdf_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 41);
            // 
            // btFiltrar
            // 
            this.btFiltrar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btFiltrar.Image")));
            this.btFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFiltrar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(50, 41);
            this.btFiltrar.Text = "Filtrar";
            this.btFiltrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btFiltrar.ToolTipText = "Filtrar";
            this.btFiltrar.DropDownOpening += new System.EventHandler(this.btFiltrar_DropDownOpening);
            this.btFiltrar.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.btFiltrar_DropDownItemClicked);
            // 
            // btAtualizar
            // 
            this.btAtualizar.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 41);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 41);
            // 
            // btMaisAcoes
            // 
            this.btMaisAcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnConsultar,
            this.mnExcluir,
            this.mnImportarRomaneiosAgraria,
            this.toolStripMenuItem8,
            this.mnConsultarLancamentoContabilDaCarga,
            this.mnConsultarLancamentoContabilDoFrete,
            this.toolStripMenuItem1,
            this.mnSelecionarColunas,
            this.mnConsultarLog});
            this.btMaisAcoes.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btMaisAcoes.Image = global::FensaFen.Properties.Resources.baseline_menu_black_18dp;
            this.btMaisAcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btMaisAcoes.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btMaisAcoes.Margin = new System.Windows.Forms.Padding(0, 1, 4, 0);
            this.btMaisAcoes.Name = "btMaisAcoes";
            this.btMaisAcoes.Size = new System.Drawing.Size(77, 41);
            this.btMaisAcoes.Text = "Mais Ações";
            this.btMaisAcoes.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnConsultar
            // 
            this.mnConsultar.Image = global::FensaFen.Properties.Resources.page_white_find;
            this.mnConsultar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultar.Name = "mnConsultar";
            this.mnConsultar.Size = new System.Drawing.Size(288, 22);
            this.mnConsultar.Text = "Consultar...";
            this.mnConsultar.Click += new System.EventHandler(this.mnConsultar_Click);
            // 
            // mnExcluir
            // 
            this.mnExcluir.Image = global::FensaFen.Properties.Resources.page_white_delete;
            this.mnExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnExcluir.Name = "mnExcluir";
            this.mnExcluir.Size = new System.Drawing.Size(288, 22);
            this.mnExcluir.Text = "Excluir...";
            this.mnExcluir.Click += new System.EventHandler(this.mnExcluir_Click);
            // 
            // mnImportarRomaneiosAgraria
            // 
            this.mnImportarRomaneiosAgraria.Image = global::FensaFen.Properties.Resources.page_code;
            this.mnImportarRomaneiosAgraria.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnImportarRomaneiosAgraria.Name = "mnImportarRomaneiosAgraria";
            this.mnImportarRomaneiosAgraria.Size = new System.Drawing.Size(288, 22);
            this.mnImportarRomaneiosAgraria.Text = "Importar romaneios Agrária...";
            this.mnImportarRomaneiosAgraria.Click += new System.EventHandler(this.mnImportarRomaneiosAgraria_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(285, 6);
            // 
            // mnConsultarLancamentoContabilDaCarga
            // 
            this.mnConsultarLancamentoContabilDaCarga.Name = "mnConsultarLancamentoContabilDaCarga";
            this.mnConsultarLancamentoContabilDaCarga.Size = new System.Drawing.Size(288, 22);
            this.mnConsultarLancamentoContabilDaCarga.Text = "Consultar lançamento contábil da carga...";
            this.mnConsultarLancamentoContabilDaCarga.Click += new System.EventHandler(this.mnConsultarLancamentoContabilDaCarga_Click);
            // 
            // mnConsultarLancamentoContabilDoFrete
            // 
            this.mnConsultarLancamentoContabilDoFrete.Name = "mnConsultarLancamentoContabilDoFrete";
            this.mnConsultarLancamentoContabilDoFrete.Size = new System.Drawing.Size(288, 22);
            this.mnConsultarLancamentoContabilDoFrete.Text = "Consultar lançamento contábil do frete...";
            this.mnConsultarLancamentoContabilDoFrete.Click += new System.EventHandler(this.mnConsultarLancamentoContabilDoFrete_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(285, 6);
            // 
            // mnSelecionarColunas
            // 
            this.mnSelecionarColunas.Image = global::FensaFen.Properties.Resources.text_columns;
            this.mnSelecionarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnSelecionarColunas.Name = "mnSelecionarColunas";
            this.mnSelecionarColunas.Size = new System.Drawing.Size(288, 22);
            this.mnSelecionarColunas.Text = "Selecionar colunas...";
            this.mnSelecionarColunas.Click += new System.EventHandler(this.mnSelecionarColunas_Click);
            // 
            // mnConsultarLog
            // 
            this.mnConsultarLog.Image = global::FensaFen.Properties.Resources.script;
            this.mnConsultarLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnConsultarLog.Name = "mnConsultarLog";
            this.mnConsultarLog.Size = new System.Drawing.Size(288, 22);
            this.mnConsultarLog.Text = "Consultar log...";
            this.mnConsultarLog.Click += new System.EventHandler(this.mnConsultarLog_Click);
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.ImageIndex = 0;
            this.treeView.ImageList = this.imageList;
            this.treeView.Location = new System.Drawing.Point(0, 0);
            this.treeView.Name = "treeView";
            this.treeView.SelectedImageIndex = 0;
            this.treeView.Size = new System.Drawing.Size(194, 413);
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
            this.imageList.Images.SetKeyName(3, "filter.png");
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
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer.Panel2.Controls.Add(this.panel1);
            this.splitContainer.Size = new System.Drawing.Size(1120, 413);
            this.splitContainer.SplitterDistance = 194;
            this.splitContainer.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grid);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(922, 413);
            this.panel1.TabIndex = 6;
            // 
            // grid
            // 
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToOrderColumns = true;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.None;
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
            this.Id,
            this.DataDaSaida,
            this.DataDaEntrada,
            this.DataEHoraDaEntrada,
            this.NumeroDoTicket,
            this.NumeroRomaneioOrigem,
            this.NumeroNotaFiscalOrigem,
            this.PlacaDoVeiculo1,
            this.NumeroRomaneioDestino,
            this.NumeroNotaFiscalDestino,
            this.Finalidade,
            this.IdDeterminacaoDeUmidade,
            this.DescricaoDoLocalDeOrigem,
            this.NomeDoLocalDeDestino,
            this.NumeroDoLote,
            this.PesoLiquidoOrigem,
            this.PesoDescontadoOrigem,
            this.PesoLiquidoFinalOrigem,
            this.NumeroDeContentores,
            this.PesoPorContentor,
            this.PesoLiquidoDestino,
            this.PesoDescontadoDestino,
            this.QuantidadeDescartePreLimpeza,
            this.QuantidadeDescarteDeColheita,
            this.QuantidadeDescarteDeEmbalamento,
            this.PesoLiquidoFinalDestino,
            this.DiferencaPesosLiquidosFinais,
            this.NomeDoCliente,
            this.DescricaoDoContrato,
            this.NomeDoProdutor,
            this.IdFatura,
            this.TextoDeclarouSojaIntacta,
            this.NumeroTesteSojaIntacta,
            this.TextoTesteSojaIntactaPositivo});
            this.grid.DataSource = this.RomaneioBindingSource;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.MenuHighlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid.DefaultCellStyle = dataGridViewCellStyle19;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridColor = System.Drawing.SystemColors.ControlLight;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Margin = new System.Windows.Forms.Padding(0);
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.RowTemplate.Height = 18;
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.ShowCellToolTips = false;
            this.grid.ShowEditingIcon = false;
            this.grid.Size = new System.Drawing.Size(920, 411);
            this.grid.StandardTab = true;
            this.grid.TabIndex = 1;
            this.grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.grid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grid_CellFormatting);
            this.grid.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
            this.grid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
            this.grid.KeyUp += new System.Windows.Forms.KeyEventHandler(this.grid_KeyUp);
            // 
            // RomaneioBindingSource
            // 
            this.RomaneioBindingSource.DataSource = typeof(DataTransfer.DTO.RomaneiosDTO.Item);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Location = new System.Drawing.Point(823, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Localizar :";
            // 
            // tbLocalizar
            // 
            this.tbLocalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbLocalizar.Location = new System.Drawing.Point(884, 15);
            this.tbLocalizar.Name = "tbLocalizar";
            this.tbLocalizar.Size = new System.Drawing.Size(234, 21);
            this.tbLocalizar.TabIndex = 8;
            this.tbLocalizar.TextChanged += new System.EventHandler(this.tbLocalizar_TextChanged);
            // 
            // ofArquivo
            // 
            this.ofArquivo.Filter = "Arquivos csv (.csv)|*.csv";
            // 
            // Id
            // 
            this.Id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Id.DataPropertyName = "Id";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "#,###";
            dataGridViewCellStyle20.NullValue = null;
            this.Id.DefaultCellStyle = dataGridViewCellStyle20;
            this.Id.HeaderText = "Sequência";
            this.Id.Name = "Id";
            this.Id.ReadOnly = true;
            this.Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Id.Width = 90;
            // 
            // DataDaSaida
            // 
            this.DataDaSaida.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDaSaida.DataPropertyName = "DataDaSaida";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "dd/MM/yy";
            dataGridViewCellStyle27.NullValue = null;
            this.DataDaSaida.DefaultCellStyle = dataGridViewCellStyle27;
            this.DataDaSaida.HeaderText = "Data_Saída";
            this.DataDaSaida.Name = "DataDaSaida";
            this.DataDaSaida.ReadOnly = true;
            this.DataDaSaida.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataDaSaida.Visible = false;
            this.DataDaSaida.Width = 70;
            // 
            // DataDaEntrada
            // 
            this.DataDaEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataDaEntrada.DataPropertyName = "DataDaEntrada";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Format = "dd/MM/yy";
            dataGridViewCellStyle28.NullValue = null;
            this.DataDaEntrada.DefaultCellStyle = dataGridViewCellStyle28;
            this.DataDaEntrada.HeaderText = "Data_Entrada";
            this.DataDaEntrada.Name = "DataDaEntrada";
            this.DataDaEntrada.ReadOnly = true;
            this.DataDaEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataDaEntrada.Width = 70;
            // 
            // DataEHoraDaEntrada
            // 
            this.DataEHoraDaEntrada.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DataEHoraDaEntrada.DataPropertyName = "DataEHoraDaEntrada";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DataEHoraDaEntrada.DefaultCellStyle = dataGridViewCellStyle29;
            this.DataEHoraDaEntrada.HeaderText = "Data e Hora_Entrada";
            this.DataEHoraDaEntrada.Name = "DataEHoraDaEntrada";
            this.DataEHoraDaEntrada.ReadOnly = true;
            this.DataEHoraDaEntrada.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataEHoraDaEntrada.Width = 110;
            // 
            // NumeroDoTicket
            // 
            this.NumeroDoTicket.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDoTicket.DataPropertyName = "NumeroDoTicket";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "#";
            this.NumeroDoTicket.DefaultCellStyle = dataGridViewCellStyle30;
            this.NumeroDoTicket.HeaderText = "Ticket";
            this.NumeroDoTicket.Name = "NumeroDoTicket";
            this.NumeroDoTicket.ReadOnly = true;
            this.NumeroDoTicket.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoTicket.Visible = false;
            this.NumeroDoTicket.Width = 60;
            // 
            // NumeroRomaneioOrigem
            // 
            this.NumeroRomaneioOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroRomaneioOrigem.DataPropertyName = "NumeroRomaneioOrigem";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroRomaneioOrigem.DefaultCellStyle = dataGridViewCellStyle31;
            this.NumeroRomaneioOrigem.HeaderText = "Romaneio_Origem";
            this.NumeroRomaneioOrigem.Name = "NumeroRomaneioOrigem";
            this.NumeroRomaneioOrigem.ReadOnly = true;
            this.NumeroRomaneioOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroRomaneioOrigem.Width = 60;
            // 
            // NumeroNotaFiscalOrigem
            // 
            this.NumeroNotaFiscalOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroNotaFiscalOrigem.DataPropertyName = "NumeroNotaFiscalOrigem";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroNotaFiscalOrigem.DefaultCellStyle = dataGridViewCellStyle32;
            this.NumeroNotaFiscalOrigem.HeaderText = "NF_Origem";
            this.NumeroNotaFiscalOrigem.Name = "NumeroNotaFiscalOrigem";
            this.NumeroNotaFiscalOrigem.ReadOnly = true;
            this.NumeroNotaFiscalOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroNotaFiscalOrigem.Visible = false;
            this.NumeroNotaFiscalOrigem.Width = 110;
            // 
            // PlacaDoVeiculo1
            // 
            this.PlacaDoVeiculo1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PlacaDoVeiculo1.DataPropertyName = "PlacaDoVeiculo1";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PlacaDoVeiculo1.DefaultCellStyle = dataGridViewCellStyle33;
            this.PlacaDoVeiculo1.HeaderText = "Placa_Veículo";
            this.PlacaDoVeiculo1.Name = "PlacaDoVeiculo1";
            this.PlacaDoVeiculo1.ReadOnly = true;
            this.PlacaDoVeiculo1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PlacaDoVeiculo1.Width = 70;
            // 
            // NumeroRomaneioDestino
            // 
            this.NumeroRomaneioDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroRomaneioDestino.DataPropertyName = "NumeroRomaneioDestino";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroRomaneioDestino.DefaultCellStyle = dataGridViewCellStyle34;
            this.NumeroRomaneioDestino.HeaderText = "Romaneio_Destino";
            this.NumeroRomaneioDestino.Name = "NumeroRomaneioDestino";
            this.NumeroRomaneioDestino.ReadOnly = true;
            this.NumeroRomaneioDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroRomaneioDestino.Visible = false;
            this.NumeroRomaneioDestino.Width = 60;
            // 
            // NumeroNotaFiscalDestino
            // 
            this.NumeroNotaFiscalDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroNotaFiscalDestino.DataPropertyName = "NumeroNotaFiscalDestino";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroNotaFiscalDestino.DefaultCellStyle = dataGridViewCellStyle35;
            this.NumeroNotaFiscalDestino.HeaderText = "NF_Destino";
            this.NumeroNotaFiscalDestino.Name = "NumeroNotaFiscalDestino";
            this.NumeroNotaFiscalDestino.ReadOnly = true;
            this.NumeroNotaFiscalDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroNotaFiscalDestino.Visible = false;
            this.NumeroNotaFiscalDestino.Width = 110;
            // 
            // Finalidade
            // 
            this.Finalidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Finalidade.DataPropertyName = "Finalidade";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.Finalidade.DefaultCellStyle = dataGridViewCellStyle36;
            this.Finalidade.HeaderText = "Finalidade";
            this.Finalidade.Name = "Finalidade";
            this.Finalidade.ReadOnly = true;
            this.Finalidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Finalidade.Visible = false;
            // 
            // IdDeterminacaoDeUmidade
            // 
            this.IdDeterminacaoDeUmidade.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdDeterminacaoDeUmidade.DataPropertyName = "IdDeterminacaoDeUmidade";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = "#,###";
            this.IdDeterminacaoDeUmidade.DefaultCellStyle = dataGridViewCellStyle37;
            this.IdDeterminacaoDeUmidade.HeaderText = "Determinação_Umidade";
            this.IdDeterminacaoDeUmidade.Name = "IdDeterminacaoDeUmidade";
            this.IdDeterminacaoDeUmidade.ReadOnly = true;
            this.IdDeterminacaoDeUmidade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IdDeterminacaoDeUmidade.Visible = false;
            // 
            // DescricaoDoLocalDeOrigem
            // 
            this.DescricaoDoLocalDeOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDoLocalDeOrigem.DataPropertyName = "DescricaoDoLocalDeOrigem";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DescricaoDoLocalDeOrigem.DefaultCellStyle = dataGridViewCellStyle38;
            this.DescricaoDoLocalDeOrigem.HeaderText = "Origem";
            this.DescricaoDoLocalDeOrigem.Name = "DescricaoDoLocalDeOrigem";
            this.DescricaoDoLocalDeOrigem.ReadOnly = true;
            this.DescricaoDoLocalDeOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescricaoDoLocalDeOrigem.Width = 47;
            // 
            // NomeDoLocalDeDestino
            // 
            this.NomeDoLocalDeDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoLocalDeDestino.DataPropertyName = "NomeDoLocalDeDestino";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoLocalDeDestino.DefaultCellStyle = dataGridViewCellStyle39;
            this.NomeDoLocalDeDestino.HeaderText = "Destino";
            this.NomeDoLocalDeDestino.Name = "NomeDoLocalDeDestino";
            this.NomeDoLocalDeDestino.ReadOnly = true;
            this.NomeDoLocalDeDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoLocalDeDestino.Width = 49;
            // 
            // NumeroDoLote
            // 
            this.NumeroDoLote.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NumeroDoLote.DataPropertyName = "NumeroDoLote";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NumeroDoLote.DefaultCellStyle = dataGridViewCellStyle40;
            this.NumeroDoLote.HeaderText = "Lote";
            this.NumeroDoLote.Name = "NumeroDoLote";
            this.NumeroDoLote.ReadOnly = true;
            this.NumeroDoLote.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDoLote.Visible = false;
            this.NumeroDoLote.Width = 34;
            // 
            // PesoLiquidoOrigem
            // 
            this.PesoLiquidoOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoLiquidoOrigem.DataPropertyName = "PesoLiquidoOrigem";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "#,###";
            dataGridViewCellStyle41.NullValue = null;
            this.PesoLiquidoOrigem.DefaultCellStyle = dataGridViewCellStyle41;
            this.PesoLiquidoOrigem.HeaderText = "Peso_Origem_(Kg)";
            this.PesoLiquidoOrigem.Name = "PesoLiquidoOrigem";
            this.PesoLiquidoOrigem.ReadOnly = true;
            this.PesoLiquidoOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoLiquidoOrigem.Visible = false;
            this.PesoLiquidoOrigem.Width = 85;
            // 
            // PesoDescontadoOrigem
            // 
            this.PesoDescontadoOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoDescontadoOrigem.DataPropertyName = "PesoDescontadoOrigem";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "#,###";
            this.PesoDescontadoOrigem.DefaultCellStyle = dataGridViewCellStyle42;
            this.PesoDescontadoOrigem.HeaderText = "Desconto_Origem_(Kg)";
            this.PesoDescontadoOrigem.Name = "PesoDescontadoOrigem";
            this.PesoDescontadoOrigem.ReadOnly = true;
            this.PesoDescontadoOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoDescontadoOrigem.Visible = false;
            this.PesoDescontadoOrigem.Width = 85;
            // 
            // PesoLiquidoFinalOrigem
            // 
            this.PesoLiquidoFinalOrigem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoLiquidoFinalOrigem.DataPropertyName = "PesoLiquidoFinalOrigem";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle43.Format = "#,###";
            dataGridViewCellStyle43.NullValue = null;
            this.PesoLiquidoFinalOrigem.DefaultCellStyle = dataGridViewCellStyle43;
            this.PesoLiquidoFinalOrigem.HeaderText = "Peso Final_Origem_(Kg)";
            this.PesoLiquidoFinalOrigem.Name = "PesoLiquidoFinalOrigem";
            this.PesoLiquidoFinalOrigem.ReadOnly = true;
            this.PesoLiquidoFinalOrigem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoLiquidoFinalOrigem.Visible = false;
            this.PesoLiquidoFinalOrigem.Width = 85;
            // 
            // NumeroDeContentores
            // 
            this.NumeroDeContentores.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroDeContentores.DataPropertyName = "NumeroDeContentores";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle44.Format = "#";
            this.NumeroDeContentores.DefaultCellStyle = dataGridViewCellStyle44;
            this.NumeroDeContentores.HeaderText = "Contentores";
            this.NumeroDeContentores.Name = "NumeroDeContentores";
            this.NumeroDeContentores.ReadOnly = true;
            this.NumeroDeContentores.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroDeContentores.Visible = false;
            // 
            // PesoPorContentor
            // 
            this.PesoPorContentor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoPorContentor.DataPropertyName = "PesoPorContentor";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "##0.00";
            this.PesoPorContentor.DefaultCellStyle = dataGridViewCellStyle2;
            this.PesoPorContentor.HeaderText = "Peso Por_Contentor_(Kg)";
            this.PesoPorContentor.Name = "PesoPorContentor";
            this.PesoPorContentor.ReadOnly = true;
            this.PesoPorContentor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoPorContentor.Visible = false;
            // 
            // PesoLiquidoDestino
            // 
            this.PesoLiquidoDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoLiquidoDestino.DataPropertyName = "PesoLiquidoDestino";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "#,###";
            dataGridViewCellStyle3.NullValue = null;
            this.PesoLiquidoDestino.DefaultCellStyle = dataGridViewCellStyle3;
            this.PesoLiquidoDestino.HeaderText = "Peso_Destino_(Kg)";
            this.PesoLiquidoDestino.Name = "PesoLiquidoDestino";
            this.PesoLiquidoDestino.ReadOnly = true;
            this.PesoLiquidoDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoLiquidoDestino.Width = 85;
            // 
            // PesoDescontadoDestino
            // 
            this.PesoDescontadoDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoDescontadoDestino.DataPropertyName = "PesoDescontadoDestino";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle45.Format = "#,###";
            this.PesoDescontadoDestino.DefaultCellStyle = dataGridViewCellStyle45;
            this.PesoDescontadoDestino.HeaderText = "Desconto_Destino_(Kg)";
            this.PesoDescontadoDestino.Name = "PesoDescontadoDestino";
            this.PesoDescontadoDestino.ReadOnly = true;
            this.PesoDescontadoDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoDescontadoDestino.Width = 85;
            // 
            // QuantidadeDescartePreLimpeza
            // 
            this.QuantidadeDescartePreLimpeza.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.QuantidadeDescartePreLimpeza.DataPropertyName = "QuantidadeDescartePreLimpeza";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle46.Format = "#,##0.00";
            this.QuantidadeDescartePreLimpeza.DefaultCellStyle = dataGridViewCellStyle46;
            this.QuantidadeDescartePreLimpeza.HeaderText = "Descarte_Pré Limpeza_(Kg)";
            this.QuantidadeDescartePreLimpeza.Name = "QuantidadeDescartePreLimpeza";
            this.QuantidadeDescartePreLimpeza.ReadOnly = true;
            this.QuantidadeDescartePreLimpeza.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QuantidadeDescartePreLimpeza.Visible = false;
            this.QuantidadeDescartePreLimpeza.Width = 110;
            // 
            // QuantidadeDescarteDeColheita
            // 
            this.QuantidadeDescarteDeColheita.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.QuantidadeDescarteDeColheita.DataPropertyName = "QuantidadeDescarteDeColheita";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle47.Format = "#,##0.00";
            this.QuantidadeDescarteDeColheita.DefaultCellStyle = dataGridViewCellStyle47;
            this.QuantidadeDescarteDeColheita.HeaderText = "Descarte_Colheita_(Kg)";
            this.QuantidadeDescarteDeColheita.Name = "QuantidadeDescarteDeColheita";
            this.QuantidadeDescarteDeColheita.ReadOnly = true;
            this.QuantidadeDescarteDeColheita.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QuantidadeDescarteDeColheita.Visible = false;
            this.QuantidadeDescarteDeColheita.Width = 110;
            // 
            // QuantidadeDescarteDeEmbalamento
            // 
            this.QuantidadeDescarteDeEmbalamento.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.QuantidadeDescarteDeEmbalamento.DataPropertyName = "QuantidadeDescarteDeEmbalamento";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle48.Format = "#,##0.00";
            this.QuantidadeDescarteDeEmbalamento.DefaultCellStyle = dataGridViewCellStyle48;
            this.QuantidadeDescarteDeEmbalamento.HeaderText = "Descarte_Embalamento_(Kg)";
            this.QuantidadeDescarteDeEmbalamento.Name = "QuantidadeDescarteDeEmbalamento";
            this.QuantidadeDescarteDeEmbalamento.ReadOnly = true;
            this.QuantidadeDescarteDeEmbalamento.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QuantidadeDescarteDeEmbalamento.Visible = false;
            this.QuantidadeDescarteDeEmbalamento.Width = 110;
            // 
            // PesoLiquidoFinalDestino
            // 
            this.PesoLiquidoFinalDestino.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.PesoLiquidoFinalDestino.DataPropertyName = "PesoLiquidoFinalDestino";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle49.Format = "#,###";
            dataGridViewCellStyle49.NullValue = null;
            this.PesoLiquidoFinalDestino.DefaultCellStyle = dataGridViewCellStyle49;
            this.PesoLiquidoFinalDestino.HeaderText = "Peso Final_Destino_(Kg)";
            this.PesoLiquidoFinalDestino.Name = "PesoLiquidoFinalDestino";
            this.PesoLiquidoFinalDestino.ReadOnly = true;
            this.PesoLiquidoFinalDestino.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PesoLiquidoFinalDestino.Width = 85;
            // 
            // DiferencaPesosLiquidosFinais
            // 
            this.DiferencaPesosLiquidosFinais.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.DiferencaPesosLiquidosFinais.DataPropertyName = "DiferencaPesosLiquidosFinais";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle50.Format = "#,###";
            dataGridViewCellStyle50.NullValue = null;
            this.DiferencaPesosLiquidosFinais.DefaultCellStyle = dataGridViewCellStyle50;
            this.DiferencaPesosLiquidosFinais.HeaderText = "Diferença_(Kg)";
            this.DiferencaPesosLiquidosFinais.Name = "DiferencaPesosLiquidosFinais";
            this.DiferencaPesosLiquidosFinais.ReadOnly = true;
            this.DiferencaPesosLiquidosFinais.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DiferencaPesosLiquidosFinais.Visible = false;
            this.DiferencaPesosLiquidosFinais.Width = 80;
            // 
            // NomeDoCliente
            // 
            this.NomeDoCliente.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoCliente.DataPropertyName = "NomeDoCliente";
            this.NomeDoCliente.HeaderText = "Cliente";
            this.NomeDoCliente.MinimumWidth = 65;
            this.NomeDoCliente.Name = "NomeDoCliente";
            this.NomeDoCliente.ReadOnly = true;
            this.NomeDoCliente.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoCliente.Visible = false;
            this.NomeDoCliente.Width = 65;
            // 
            // DescricaoDoContrato
            // 
            this.DescricaoDoContrato.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DescricaoDoContrato.DataPropertyName = "DescricaoDoContrato";
            this.DescricaoDoContrato.HeaderText = "Contrato";
            this.DescricaoDoContrato.MinimumWidth = 65;
            this.DescricaoDoContrato.Name = "DescricaoDoContrato";
            this.DescricaoDoContrato.ReadOnly = true;
            this.DescricaoDoContrato.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DescricaoDoContrato.Visible = false;
            this.DescricaoDoContrato.Width = 65;
            // 
            // NomeDoProdutor
            // 
            this.NomeDoProdutor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NomeDoProdutor.DataPropertyName = "NomeDoProdutor";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.NomeDoProdutor.DefaultCellStyle = dataGridViewCellStyle51;
            this.NomeDoProdutor.HeaderText = "Produtor";
            this.NomeDoProdutor.Name = "NomeDoProdutor";
            this.NomeDoProdutor.ReadOnly = true;
            this.NomeDoProdutor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NomeDoProdutor.Visible = false;
            this.NomeDoProdutor.Width = 55;
            // 
            // IdFatura
            // 
            this.IdFatura.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IdFatura.DataPropertyName = "IdFatura";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle52.Format = "N0";
            dataGridViewCellStyle52.NullValue = null;
            this.IdFatura.DefaultCellStyle = dataGridViewCellStyle52;
            this.IdFatura.HeaderText = "Número_Fatura";
            this.IdFatura.Name = "IdFatura";
            this.IdFatura.ReadOnly = true;
            this.IdFatura.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IdFatura.Visible = false;
            this.IdFatura.Width = 60;
            // 
            // TextoDeclarouSojaIntacta
            // 
            this.TextoDeclarouSojaIntacta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TextoDeclarouSojaIntacta.DataPropertyName = "TextoDeclarouSojaIntacta";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TextoDeclarouSojaIntacta.DefaultCellStyle = dataGridViewCellStyle53;
            this.TextoDeclarouSojaIntacta.HeaderText = "Declarou_Intacta";
            this.TextoDeclarouSojaIntacta.Name = "TextoDeclarouSojaIntacta";
            this.TextoDeclarouSojaIntacta.ReadOnly = true;
            this.TextoDeclarouSojaIntacta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TextoDeclarouSojaIntacta.Visible = false;
            this.TextoDeclarouSojaIntacta.Width = 70;
            // 
            // NumeroTesteSojaIntacta
            // 
            this.NumeroTesteSojaIntacta.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.NumeroTesteSojaIntacta.DataPropertyName = "NumeroTesteSojaIntacta";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NumeroTesteSojaIntacta.DefaultCellStyle = dataGridViewCellStyle54;
            this.NumeroTesteSojaIntacta.HeaderText = "Nr Teste_Intacta";
            this.NumeroTesteSojaIntacta.Name = "NumeroTesteSojaIntacta";
            this.NumeroTesteSojaIntacta.ReadOnly = true;
            this.NumeroTesteSojaIntacta.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NumeroTesteSojaIntacta.Visible = false;
            this.NumeroTesteSojaIntacta.Width = 80;
            // 
            // TextoTesteSojaIntactaPositivo
            // 
            this.TextoTesteSojaIntactaPositivo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.TextoTesteSojaIntactaPositivo.DataPropertyName = "TextoTesteSojaIntactaPositivo";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TextoTesteSojaIntactaPositivo.DefaultCellStyle = dataGridViewCellStyle55;
            this.TextoTesteSojaIntactaPositivo.HeaderText = "Teste_Intacta";
            this.TextoTesteSojaIntactaPositivo.Name = "TextoTesteSojaIntactaPositivo";
            this.TextoTesteSojaIntactaPositivo.ReadOnly = true;
            this.TextoTesteSojaIntactaPositivo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TextoTesteSojaIntactaPositivo.Visible = false;
            this.TextoTesteSojaIntactaPositivo.Width = 70;
            // 
            // FListaCargas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 463);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbLocalizar);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.toolBar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FListaCargas";
            this.ShowInTaskbar = false;
            this.Text = "049 - Cargas de grãos";
            this.Load += new System.EventHandler(this.view_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.view_KeyDown);
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RomaneioBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Usados
        private ToolStrip toolBar;
        private ToolStripButton btAtualizar;
        private TreeView treeView;
        private SplitContainer splitContainer;
        private ImageList imageList;
        private Panel panel1;
        private DataGridView grid;
        private ToolStripDropDownButton btFiltrar;
        private Label label1;
        private TextBox tbLocalizar;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btAlterar;
        private ToolStripButton btIncluir;
        private ToolStripButton btIncluirEntrada;
        private ToolStripButton btGerarPdf;
        private ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.OpenFileDialog ofArquivo;
        private ToolStripDropDownButton btExportar;
        private ToolStripMenuItem mnExportarParaExcel;
        private ToolStripMenuItem mnExportarParaPdf;
        private ToolStripDropDownButton btMaisAcoes;
        private ToolStripMenuItem mnConsultar;
        private ToolStripMenuItem mnExcluir;
        private ToolStripMenuItem mnImportarRomaneiosAgraria;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mnSelecionarColunas;
        private ToolStripMenuItem mnConsultarLog;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnConsultarLancamentoContabilDaCarga;
        private ToolStripMenuItem mnConsultarLancamentoContabilDoFrete;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn DataDaSaida;
        private DataGridViewTextBoxColumn DataDaEntrada;
        private DataGridViewTextBoxColumn DataEHoraDaEntrada;
        private DataGridViewTextBoxColumn NumeroDoTicket;
        private DataGridViewTextBoxColumn NumeroRomaneioOrigem;
        private DataGridViewTextBoxColumn NumeroNotaFiscalOrigem;
        private DataGridViewTextBoxColumn PlacaDoVeiculo1;
        private DataGridViewTextBoxColumn NumeroRomaneioDestino;
        private DataGridViewTextBoxColumn NumeroNotaFiscalDestino;
        private DataGridViewTextBoxColumn Finalidade;
        private DataGridViewTextBoxColumn IdDeterminacaoDeUmidade;
        private DataGridViewTextBoxColumn DescricaoDoLocalDeOrigem;
        private DataGridViewTextBoxColumn NomeDoLocalDeDestino;
        private DataGridViewTextBoxColumn NumeroDoLote;
        private DataGridViewTextBoxColumn PesoLiquidoOrigem;
        private DataGridViewTextBoxColumn PesoDescontadoOrigem;
        private DataGridViewTextBoxColumn PesoLiquidoFinalOrigem;
        private DataGridViewTextBoxColumn NumeroDeContentores;
        private DataGridViewTextBoxColumn PesoPorContentor;
        private DataGridViewTextBoxColumn PesoLiquidoDestino;
        private DataGridViewTextBoxColumn PesoDescontadoDestino;
        private DataGridViewTextBoxColumn QuantidadeDescartePreLimpeza;
        private DataGridViewTextBoxColumn QuantidadeDescarteDeColheita;
        private DataGridViewTextBoxColumn QuantidadeDescarteDeEmbalamento;
        private DataGridViewTextBoxColumn PesoLiquidoFinalDestino;
        private DataGridViewTextBoxColumn DiferencaPesosLiquidosFinais;
        private DataGridViewTextBoxColumn NomeDoCliente;
        private DataGridViewTextBoxColumn DescricaoDoContrato;
        private DataGridViewTextBoxColumn NomeDoProdutor;
        private DataGridViewTextBoxColumn IdFatura;
        private DataGridViewTextBoxColumn TextoDeclarouSojaIntacta;
        private DataGridViewTextBoxColumn NumeroTesteSojaIntacta;
        private DataGridViewTextBoxColumn TextoTesteSojaIntactaPositivo;
        #endregion
    }
}
