/*
 * Shows product classifications in a read-only grid bound to the view model's Itens, with a filter
 * bar of FilterButton chips and a toolbar for include, alter, delete, print, PDF, export and log.
 * The view model is built with this form as its view and calls back through EditaClassificacao and
 * SelecionaTipos to open modal dialogs. On Load, data sources are set first, then bindings,
 * permissions, header wrapping and saved column preferences. Search text is debounced by a 700 ms
 * timer before reaching the view model. Row actions pass the selected grid indexes and afterwards
 * restore the grid's scroll position.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GRBase.anexos.Views;
using GRBase.components;
using GRBase.generico;
using GRBase.selecao;
using DataTransfer.DTO;
using Domain.selectable;
using ExcelUtility;
using Facilities.classes;
using GRBase.auditoria;
using GRBase.generico.Views;
using PelvoVo.Views;
using FensaFen.Interfaces;
using FensaFen.ViewModels;
using PdfUtility;
using Presentation.Infra.Context;
using FileWriter = Facilities.classes.FileWriter;

namespace FensaFen.Views
{
	/// <summary>
	/// Holds no row data itself: rows live in viewModel.Itens, and each event handler forwards to a
	/// view model method or dialog.
	/// </summary>
	public class ClassificacoesDeProdutosView : GenericFormChild, IClassificacoesDeProdutosView
	{

		// ViewModel
		private readonly ClassificacoesDeProdutosViewModel viewModel;

		// Componentes

		private IContainer components;
		private ToolStrip tsDireitaSuperior;
		private ToolStripButton btAtualizar;
		private DataGridView grid;
		private BindingSource bindingSource;
		private TextBox tbLocalizar;
		public ImageList imageList;
		private OpenFileDialog ofArquivo;
		private TableLayoutPanel layoutPanel;
		private ToolTip toolTip;
		private FlowLayoutPanel panelBotoesDoFiltro;
		private Button btAplicarFiltro;
		private Button btCancelarFiltro;
		/// <summary>
		/// Debounce for the search box, restarted on every text change; Interval is 700 in
		/// InitializeComponent.
		/// </summary>
		private System.Windows.Forms.Timer timer;
		private ContextMenuStrip mnFiltros;
		private ToolStripMenuItem miPeriodo;
		private ToolStripMenuItem miCulturas;
		private ToolStripMenuItem miFazendas;
		private FlowLayoutPanel panelFiltros;
		private Button btAdicionarFiltro;
		private ToolStripSeparator toolStripSeparator1;
		/// <summary>
		/// Filter chips: the chip's inner Text is bound to a view model name list and its Visible
		/// to an IsFiltrar flag. Clicking the text reopens the selection; the close icon clears the
		/// flag.
		/// </summary>
		private FilterButton lbPeriodo;
		private FilterButton lbCultura;
		private FilterButton lbFazenda;
		private FilterButton lbTabela;
		private ToolStripMenuItem miTabelas;
		private ToolStripButton btIncluir;
		private ToolStripButton btAlterar;
		private ToolStripButton btExcluir;
		private ToolStripSeparator toolStripSeparator3;
		private FilterButton lbTipos;
		private ToolStripMenuItem miTipos;
		private ToolStripDropDownButton btExportar;
		private ToolStripMenuItem mnExportarParaExcel;
		private ToolStripMenuItem mnExportarParaPdf;
		private ToolStripDropDownButton btMaisAcoes;
		private ToolStripMenuItem mnSelecionarColunas;
		private ToolStripMenuItem mnConsultarLog;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripButton btGerarPdf;
		private ToolStripSeparator toolStripSeparator4;
		private DataGridViewTextBoxColumn DataEHora;
		private DataGridViewTextBoxColumn Id;
		private DataGridViewTextBoxColumn Tipo;
		private DataGridViewTextBoxColumn NomeDaFazenda;
		private DataGridViewTextBoxColumn NomeDoFornecedor;
		private DataGridViewTextBoxColumn NomeDoCliente;
		private DataGridViewTextBoxColumn DescricaoDaPesagem;
		private DataGridViewTextBoxColumn PlacaDoVeiculo;
		private DataGridViewTextBoxColumn NomeDaCultura;
		private DataGridViewTextBoxColumn NomeDaTabela;
		private DataGridViewTextBoxColumn QuantidadeBase;
		private DataGridViewTextBoxColumn Descontos;
		private DataGridViewTextBoxColumn QuantidadeLiquida;
		private DataGridViewTextBoxColumn DocumentoVinculado;
		private DataGridViewTextBoxColumn DeclarouSojaIntacta;
		private DataGridViewTextBoxColumn NumeroTesteSojaIntacta;
		private DataGridViewTextBoxColumn TesteSojaIntactaPositivo;
		/// <summary>
		/// Shown as "Imprimir" and wired to btImprimir_Click.
		/// </summary>
		private ToolStripButton toolStripButton1;

		// Construtor

		public ClassificacoesDeProdutosView()
		{
			// Controls exist before the view model receives this view; bindings are only attached
			// later, in view_Load.
			InitializeComponent();
			viewModel = new ClassificacoesDeProdutosViewModel(this);
		}

		// Data binding

		public override void AtribuiDataSources()
		{
			// Replaces the designer's bindingSource. AutoGenerateColumns is false, so only
			// designer columns whose DataPropertyName matches an item property show values.
			grid.DataSource = viewModel.Itens;
		}

		public override void AtribuiDataBindings()
		{
			// Bound through the chip's inner Text control, not the chip itself.
			lbPeriodo.Text.DataBindings.Add("Text", viewModel, "Periodo");
			lbTipos.Text.DataBindings.Add("Text", viewModel, "NomesDosTipos");
			lbCultura.Text.DataBindings.Add("Text", viewModel, "NomesDasCulturas");
			lbFazenda.Text.DataBindings.Add("Text", viewModel, "NomesDasFazendas");
			lbTabela.Text.DataBindings.Add("Text", viewModel, "NomesDasTabelas");

			// The Ok/Cancelar pair shows only while the view model reports pending filter changes
			// via IsBotoesDoFiltroVisiveis.
			panelBotoesDoFiltro.DataBindings.Add("Visible", viewModel, "IsBotoesDoFiltroVisiveis");
			lbPeriodo.DataBindings.Add("Visible", viewModel, "IsFiltrarData");
			lbTipos.DataBindings.Add("Visible", viewModel, "IsFiltrarTipos");
			lbCultura.DataBindings.Add("Visible", viewModel, "IsFiltrarCulturas");
			lbFazenda.DataBindings.Add("Visible", viewModel, "IsFiltrarFazendas");
			lbTabela.DataBindings.Add("Visible", viewModel, "IsFiltrarTabelas");
		}

		public override void AtribuiPermissoes()
		{
			// Plain assignments, not bindings: buttons reflect the permission flags only as they
			// were when this ran.
			btIncluir.Enabled = viewModel.IsInclusaoPermitida;
			btAlterar.Enabled = viewModel.IsAlteracaoPermitida;
			btExcluir.Enabled = viewModel.IsExclusaoPermitida;
		}

		// Interface

		public bool EditaClassificacao(ClassificacaoDeProdutoDTO classificacao, bool isModoConsulta)
		{
			Form view = new ClassificacaoDeProdutoView(classificacao, isModoConsulta);
			view.ShowDialog();

			// True only when the editor closes with OK; any other close counts as not edited.
			return view.DialogResult == DialogResult.OK;
		}

		public List<string> SelecionaTipos(string titulo, ExtendedSelectableList opcoes, bool selecaoObrigatoria)
		{
			var view = new SelecionaMultiplosItensView(titulo, opcoes, selecaoObrigatoria);
			view.ShowDialog();

			// Cancel yields null rather than an empty list, so callers can tell "cancelled" from
			// "nothing chosen".
			return view.DialogResult == DialogResult.OK ? view.Itens.SelectedCaptions() : null;
		}

		// Eventos

		private void view_Load(object sender, EventArgs e)
		{
			// Bindings and permissions read the view model, so they come after the grid has its
			// source.
			AtribuiDataSources();
			AtribuiDataBindings();
			AtribuiPermissoes();

			DataGridFacilities.WrapColumnHeaders(grid);
			// Preferences are keyed by the form's type name, the same key FSelecionaColunas uses.
			PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
		}

		private void view_KeyDown(object sender, KeyEventArgs e)
		{
			// Shortcuts fire only with no Ctrl, Alt or Shift held; KeyPreview lets the form see
			// keys before the focused control.
			if (e.Modifiers != Keys.None) return;

			switch (e.KeyCode)
			{
				// Insert and Delete are ignored while the search box has focus, so they keep
				// working as text keys there.
				case Keys.Insert: if (!tbLocalizar.Focused) btIncluir_Click(btIncluir, null); break;
				case Keys.F2: btAlterar_Click(btAlterar, null); break;
				case Keys.F5: btAtualizar_Click(btAtualizar, null); break;
				case Keys.Delete: if (!tbLocalizar.Focused) btExcluir_Click(btExcluir, null); break;
				case Keys.Escape: Close(); break;
			}
		}

		private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Sorting is delegated by property name. For example, clicking "Placa do Veículo"
			// passes "PlacaDoVeiculo".
			viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
		}

		private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Edits the selected rows, not necessarily the double-clicked cell's row index.
			viewModel.AlteraClassificacao(DataGridFacilities.SelectedIndexes(grid));
		}

		private void btAtualizar_Click(object sender, EventArgs e)
		{
			viewModel.Atualiza();
		}

		private void tbLocalizar_KeyDown(object sender, KeyEventArgs e)
		{
			// With no rows there is nothing to move to, so the arrows stay in the text box.
			if (grid.RowCount == 0) return;

			switch (e.KeyCode)
			{
				case Keys.Up:
					grid.Focus();
					// Focus moves to the grid and the arrow is replayed, so the current row
					// changes without the user leaving the keyboard.
					SendKeys.Send("{UP}");
					break;
				case Keys.Down:
					grid.Focus();
					SendKeys.Send("{DOWN}");
					break;
			}

			e.Handled = false;
		}

		private void tbLocalizar_TextChanged(object sender, EventArgs e)
		{
			// Stop then Start resets the countdown. Typing "soja" quickly produces a single tick,
			// 700 ms after the last letter.
			timer.Stop();
			timer.Start();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			try
			{
				// Stopped first so one pause yields one search.
				timer.Stop();
				showWaitCursor();

				// Assigning the property hands the search to the view model. Errors are shown, and
				// the cursor is reset in finally.
				viewModel.TextoParaBusca = tbLocalizar.Text;
			}
			catch (Exception ex)
			{
				showMessage(ex);
			}
			finally
			{
				showDefaultCursor();
			}
		}

		private void btAplicarFiltro_Click(object sender, EventArgs e)
		{
			viewModel.AplicaFiltro();
		}

		private void btCancelarFiltro_Click(object sender, EventArgs e)
		{
			viewModel.CancelaFiltro();
		}

		private void btAdicionarFiltro_Click(object sender, EventArgs e)
		{
			var button = (Button)sender;

			// The button's bottom-left corner, converted to screen coordinates, so the menu drops
			// just below it.
			var point = new Point(0, button.Height);
			point = button.PointToScreen(point);

			mnFiltros.Show(point);
		}

		private void mnFiltros_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// The handler is chosen by comparing item references; an item not listed does nothing.
			if (e.ClickedItem == miPeriodo) viewModel.SelecionaPeriodo();
			else if (e.ClickedItem == miTipos) viewModel.SelecionaTipos();
			else if (e.ClickedItem == miCulturas) viewModel.SelecionaCulturas();
			else if (e.ClickedItem == miFazendas) viewModel.SelecionaFazendas();
			else if (e.ClickedItem == miTabelas) viewModel.SelecionaTabelas();
		}

		private void lbPeriodo_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaPeriodo();
		}

		private void lbTipos_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaTipos();
		}

		private void lbCultura_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaCulturas();
		}

		private void lbFazenda_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaFazendas();
		}

		private void lbTabela_TextClick(object sender, EventArgs e)
		{
			viewModel.SelecionaTabelas();
		}

		private void lbPeriodo_CloseIconClick(object sender, EventArgs e)
		{
			// Only the flag is cleared; the chip hides itself through its Visible binding.
			viewModel.IsFiltrarData = false;
		}

		private void lbTipos_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.IsFiltrarTipos = false;
		}

		private void lbCultura_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.IsFiltrarCulturas = false;
		}

		private void lbFazenda_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.IsFiltrarFazendas = false;
		}

		private void lbTabela_CloseIconClick(object sender, EventArgs e)
		{
			viewModel.IsFiltrarTabelas = false;
		}

		private void btIncluir_Click(object sender, EventArgs e)
		{
			// -1 when no row is displayed, hence the >= 0 guard before restoring.
			var firstScrolledDisplayedRow = grid.FirstDisplayedScrollingRowIndex;

			// Runs the view model action between the capture above and the restore below, so the
			// visible window stays where it was.
			viewModel.IncluiClassificacao();

			if (firstScrolledDisplayedRow >= 0)
				grid.FirstDisplayedScrollingRowIndex =
					firstScrolledDisplayedRow;
		}

		private void btAlterar_Click(object sender, EventArgs e)
		{
			var firstScrolledDisplayedRow = grid.FirstDisplayedScrollingRowIndex;

			viewModel.AlteraClassificacao(DataGridFacilities.SelectedIndexes(grid));

			if (firstScrolledDisplayedRow >= 0)
				grid.FirstDisplayedScrollingRowIndex =
					firstScrolledDisplayedRow;
		}

		private void btExcluir_Click(object sender, EventArgs e)
		{
			var firstScrolledDisplayedRow = grid.FirstDisplayedScrollingRowIndex;

			viewModel.ExcluiClassificacoes(DataGridFacilities.SelectedIndexes(grid));

			if (firstScrolledDisplayedRow >= 0)
				grid.FirstDisplayedScrollingRowIndex =
					firstScrolledDisplayedRow;
		}

		private void mnExportarParaExcel_Click(object sender, EventArgs e)
		{
			try
			{
				showWaitCursor();

				// Exports the grid as shown, titled with the application name and the form
				// caption.
				XlsViewer.View(grid, Context.NomeDoAplicativo, Text);

				showDefaultCursor();
			}
			catch (Exception ex)
			{
				showMessage(ex);
			}
		}

		private void mnExportarParaPdf_Click(object sender, EventArgs e)
		{
			try
			{
				var fConfiguraImpressao = new FConfiguraImpressao();
				// Cancelling the print settings exits before any work; finally still resets the
				// cursor.
				if (fConfiguraImpressao.ShowDialog() != DialogResult.OK)
					return;

				showWaitCursor();

				// The paper is passed as the combo box index. Landscape applies only when the text
				// equals "Paisagem" exactly.
				var papel = fConfiguraImpressao.cbPapel.SelectedIndex;
				var isPaisagem = fConfiguraImpressao.cbOrientacao.Text == @"Paisagem";

				showWaitCursor();

				// The PDF is built from the grid, written to a file, and that file is opened in
				// the viewer.
				PdfViewer.View(Facilities.classes.FileWriter.Write(PdfBuilder.Build(papel, grid, Text, null, Context.NomeDoAplicativo,
					isPaisagem)));
			}
			catch (Exception ex)
			{
				showMessage(ex);
			}
			finally
			{
				showDefaultCursor();
			}
		}

		private void mnSelecionarColunas_Click(object sender, EventArgs e)
		{
			var fSelecionaColunas = new FSelecionaColunas(GetType().Name, grid.Columns);
			if (fSelecionaColunas.ShowDialog() != DialogResult.OK) return;

			// Refresh lets the column visibility chosen in the dialog show up.
			grid.Refresh();
		}

		private void mnConsultarLog_Click(object sender, EventArgs e)
		{
			var firstScrolledDisplayedRow = grid.FirstDisplayedScrollingRowIndex;

			// Opens the log for the selected rows, keeping the scroll position like the edit
			// actions.
			viewModel.ConsultaLog(DataGridFacilities.SelectedIndexes(grid));

			if (firstScrolledDisplayedRow >= 0)
				grid.FirstDisplayedScrollingRowIndex = firstScrolledDisplayedRow;
		}

		private void btGerarPdf_Click(object sender, EventArgs e)
		{
			// Same selected-index input as Imprime; the view model decides the output.
			viewModel.GeraPdf(
				DataGridFacilities.SelectedIndexes(grid)
			);
		}

		private void btImprimir_Click(object sender, EventArgs e)
		{
			viewModel.Imprime(
				DataGridFacilities.SelectedIndexes(grid)
			);
		}

		// Designer

		protected override void Dispose(bool disposing)
		{
			// components owns the image list, tooltip, timer, filter menu and binding source
			// created with it.
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Grid columns map to ItemVM properties through DataPropertyName and use
		/// NotSortable, leaving ordering to grid_ColumnHeaderMouseClick. The filter chips and
		/// Ok/Cancelar panel sit in a flow panel above the grid.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			var resources = new ComponentResourceManager(typeof(ClassificacoesDeProdutosView));
			var columnHeadersStyle = new DataGridViewCellStyle();
			var defaultCellStyle = new DataGridViewCellStyle();
			var tipoStyle = new DataGridViewCellStyle();
			var nomeDaFazendaStyle = new DataGridViewCellStyle();
			var nomeDoFornecedorStyle = new DataGridViewCellStyle();
			var nomeDoClienteStyle = new DataGridViewCellStyle();
			var descricaoDaPesagemStyle = new DataGridViewCellStyle();
			var nomeDaTabelaStyle = new DataGridViewCellStyle();
			var documentoVinculadoStyle = new DataGridViewCellStyle();
			var declarouSojaIntactaStyle = new DataGridViewCellStyle();
			var numeroTesteSojaIntactaStyle = new DataGridViewCellStyle();
			var testeSojaIntactaPositivoStyle = new DataGridViewCellStyle();
			var dataEHoraStyle = new DataGridViewCellStyle();
			var idStyle = new DataGridViewCellStyle();
			var placaDoVeiculoStyle = new DataGridViewCellStyle();
			var nomeDaCulturaStyle = new DataGridViewCellStyle();
			var quantidadeBaseStyle = new DataGridViewCellStyle();
			var descontosStyle = new DataGridViewCellStyle();
			var quantidadeLiquidaStyle = new DataGridViewCellStyle();
			imageList = new ImageList(components);
			tbLocalizar = new TextBox();
			grid = new DataGridView();
			Tipo = new DataGridViewTextBoxColumn();
			NomeDaFazenda = new DataGridViewTextBoxColumn();
			NomeDoFornecedor = new DataGridViewTextBoxColumn();
			NomeDoCliente = new DataGridViewTextBoxColumn();
			DescricaoDaPesagem = new DataGridViewTextBoxColumn();
			NomeDaTabela = new DataGridViewTextBoxColumn();
			DocumentoVinculado = new DataGridViewTextBoxColumn();
			DeclarouSojaIntacta = new DataGridViewTextBoxColumn();
			NumeroTesteSojaIntacta = new DataGridViewTextBoxColumn();
			TesteSojaIntactaPositivo = new DataGridViewTextBoxColumn();
			tsDireitaSuperior = new ToolStrip();
			toolStripSeparator3 = new ToolStripSeparator();
			toolStripSeparator4 = new ToolStripSeparator();
			toolStripSeparator1 = new ToolStripSeparator();
			toolStripSeparator2 = new ToolStripSeparator();
			ofArquivo = new OpenFileDialog();
			layoutPanel = new TableLayoutPanel();
			panelFiltros = new FlowLayoutPanel();
			lbPeriodo = new FilterButton();
			lbTipos = new FilterButton();
			lbCultura = new FilterButton();
			lbFazenda = new FilterButton();
			lbTabela = new FilterButton();
			panelBotoesDoFiltro = new FlowLayoutPanel();
			btAplicarFiltro = new Button();
			btCancelarFiltro = new Button();
			toolTip = new ToolTip(components);
			timer = new System.Windows.Forms.Timer(components);
			mnFiltros = new ContextMenuStrip(components);
			miPeriodo = new ToolStripMenuItem();
			miTipos = new ToolStripMenuItem();
			miCulturas = new ToolStripMenuItem();
			miFazendas = new ToolStripMenuItem();
			miTabelas = new ToolStripMenuItem();
			DataEHora = new DataGridViewTextBoxColumn();
			Id = new DataGridViewTextBoxColumn();
			PlacaDoVeiculo = new DataGridViewTextBoxColumn();
			NomeDaCultura = new DataGridViewTextBoxColumn();
			QuantidadeBase = new DataGridViewTextBoxColumn();
			Descontos = new DataGridViewTextBoxColumn();
			QuantidadeLiquida = new DataGridViewTextBoxColumn();
			bindingSource = new BindingSource(components);
			btAdicionarFiltro = new Button();
			btIncluir = new ToolStripButton();
			btAlterar = new ToolStripButton();
			btExcluir = new ToolStripButton();
			toolStripButton1 = new ToolStripButton();
			btGerarPdf = new ToolStripButton();
			btAtualizar = new ToolStripButton();
			btExportar = new ToolStripDropDownButton();
			mnExportarParaExcel = new ToolStripMenuItem();
			mnExportarParaPdf = new ToolStripMenuItem();
			btMaisAcoes = new ToolStripDropDownButton();
			mnSelecionarColunas = new ToolStripMenuItem();
			mnConsultarLog = new ToolStripMenuItem();
			((ISupportInitialize)grid).BeginInit();
			tsDireitaSuperior.SuspendLayout();
			layoutPanel.SuspendLayout();
			panelFiltros.SuspendLayout();
			panelBotoesDoFiltro.SuspendLayout();
			mnFiltros.SuspendLayout();
			((ISupportInitialize)bindingSource).BeginInit();
			SuspendLayout();
			//
			// imageList
			//
			imageList.ImageStream = (ImageListStreamer)resources.GetObject("imageList.ImageStream");
			imageList.TransparentColor = Color.Transparent;
			imageList.Images.SetKeyName(0, "search_16.png");
			//
			// tbLocalizar
			//
			tbLocalizar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			tbLocalizar.Location = new Point(673, 15);
			tbLocalizar.Margin = new Padding(3, 3, 0, 3);
			tbLocalizar.Name = "tbLocalizar";
			tbLocalizar.Size = new Size(261, 21);
			tbLocalizar.TabIndex = 1;
			tbLocalizar.TabStop = false;
			tbLocalizar.TextChanged += tbLocalizar_TextChanged;
			tbLocalizar.KeyDown += tbLocalizar_KeyDown;
			//
			// grid
			//
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = false;
			grid.AllowUserToResizeRows = false;
			grid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			grid.AutoGenerateColumns = false;
			grid.BackgroundColor = Color.White;
			grid.BorderStyle = BorderStyle.Fixed3D;
			grid.CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical;
			grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
			grid.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
			columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			columnHeadersStyle.BackColor = Color.WhiteSmoke;
			columnHeadersStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			columnHeadersStyle.ForeColor = SystemColors.WindowText;
			columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
			columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
			columnHeadersStyle.WrapMode = DataGridViewTriState.True;
			grid.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
			grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grid.Columns.AddRange(new DataGridViewColumn[]
			{
				DataEHora, Id, Tipo, NomeDaFazenda, NomeDoFornecedor, NomeDoCliente, DescricaoDaPesagem, PlacaDoVeiculo,
				NomeDaCultura, NomeDaTabela, QuantidadeBase, Descontos, QuantidadeLiquida, DocumentoVinculado,
				DeclarouSojaIntacta, NumeroTesteSojaIntacta, TesteSojaIntactaPositivo
			});
			grid.Cursor = Cursors.Default;
			grid.DataSource = bindingSource;
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = SystemColors.Window;
			defaultCellStyle.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			defaultCellStyle.ForeColor = SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = SystemColors.MenuHighlight;
			defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			defaultCellStyle.WrapMode = DataGridViewTriState.False;
			grid.DefaultCellStyle = defaultCellStyle;
			grid.GridColor = SystemColors.ControlLight;
			grid.Location = new Point(3, 33);
			grid.Name = "grid";
			grid.ReadOnly = true;
			grid.RowHeadersVisible = false;
			grid.RowHeadersWidth = 51;
			grid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			grid.RowTemplate.Height = 18;
			grid.RowTemplate.ReadOnly = true;
			grid.RowTemplate.Resizable = DataGridViewTriState.False;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.ShowCellErrors = false;
			grid.ShowCellToolTips = false;
			grid.ShowEditingIcon = false;
			grid.ShowRowErrors = false;
			grid.Size = new Size(932, 338);
			grid.TabIndex = 1;
			grid.CellDoubleClick += grid_CellDoubleClick;
			grid.ColumnHeaderMouseClick += grid_ColumnHeaderMouseClick;
			//
			// Tipo
			//
			Tipo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			Tipo.DataPropertyName = "Tipo";
			tipoStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			Tipo.DefaultCellStyle = tipoStyle;
			Tipo.HeaderText = "Operação";
			Tipo.MinimumWidth = 6;
			Tipo.Name = "Tipo";
			Tipo.ReadOnly = true;
			Tipo.SortMode = DataGridViewColumnSortMode.NotSortable;
			Tipo.Width = 60;
			//
			// NomeDaFazenda
			//
			NomeDaFazenda.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			NomeDaFazenda.DataPropertyName = "NomeDaFazenda";
			nomeDaFazendaStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			NomeDaFazenda.DefaultCellStyle = nomeDaFazendaStyle;
			NomeDaFazenda.HeaderText = "Fazenda";
			NomeDaFazenda.MinimumWidth = 6;
			NomeDaFazenda.Name = "NomeDaFazenda";
			NomeDaFazenda.ReadOnly = true;
			NomeDaFazenda.SortMode = DataGridViewColumnSortMode.NotSortable;
			NomeDaFazenda.Width = 54;
			//
			// NomeDoFornecedor
			//
			NomeDoFornecedor.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			NomeDoFornecedor.DataPropertyName = "NomeDoFornecedor";
			nomeDoFornecedorStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			NomeDoFornecedor.DefaultCellStyle = nomeDoFornecedorStyle;
			NomeDoFornecedor.HeaderText = "Fornecedor";
			NomeDoFornecedor.MinimumWidth = 6;
			NomeDoFornecedor.Name = "NomeDoFornecedor";
			NomeDoFornecedor.ReadOnly = true;
			NomeDoFornecedor.SortMode = DataGridViewColumnSortMode.NotSortable;
			NomeDoFornecedor.Width = 68;
			//
			// NomeDoCliente
			//
			NomeDoCliente.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			NomeDoCliente.DataPropertyName = "NomeDoCliente";
			nomeDoClienteStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			NomeDoCliente.DefaultCellStyle = nomeDoClienteStyle;
			NomeDoCliente.HeaderText = "Cliente";
			NomeDoCliente.Name = "NomeDoCliente";
			NomeDoCliente.ReadOnly = true;
			NomeDoCliente.SortMode = DataGridViewColumnSortMode.NotSortable;
			NomeDoCliente.Width = 46;
			//
			// DescricaoDaPesagem
			//
			DescricaoDaPesagem.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DescricaoDaPesagem.DataPropertyName = "DescricaoDaPesagem";
			descricaoDaPesagemStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DescricaoDaPesagem.DefaultCellStyle = descricaoDaPesagemStyle;
			DescricaoDaPesagem.HeaderText = "Ticket";
			DescricaoDaPesagem.MinimumWidth = 6;
			DescricaoDaPesagem.Name = "DescricaoDaPesagem";
			DescricaoDaPesagem.ReadOnly = true;
			DescricaoDaPesagem.Width = 125;
			//
			// NomeDaTabela
			//
			NomeDaTabela.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			NomeDaTabela.DataPropertyName = "NomeDaTabela";
			nomeDaTabelaStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			NomeDaTabela.DefaultCellStyle = nomeDaTabelaStyle;
			NomeDaTabela.HeaderText = "Tabela";
			NomeDaTabela.MinimumWidth = 6;
			NomeDaTabela.Name = "NomeDaTabela";
			NomeDaTabela.ReadOnly = true;
			NomeDaTabela.SortMode = DataGridViewColumnSortMode.NotSortable;
			NomeDaTabela.Width = 45;
			//
			// DocumentoVinculado
			//
			DocumentoVinculado.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			DocumentoVinculado.DataPropertyName = "DocumentoVinculado";
			documentoVinculadoStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DocumentoVinculado.DefaultCellStyle = documentoVinculadoStyle;
			DocumentoVinculado.HeaderText = "Documento_Vinculado";
			DocumentoVinculado.MinimumWidth = 6;
			DocumentoVinculado.Name = "DocumentoVinculado";
			DocumentoVinculado.ReadOnly = true;
			DocumentoVinculado.SortMode = DataGridViewColumnSortMode.NotSortable;
			DocumentoVinculado.Width = 118;
			//
			// DeclarouSojaIntacta
			//
			DeclarouSojaIntacta.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DeclarouSojaIntacta.DataPropertyName = "DeclarouSojaIntacta";
			declarouSojaIntactaStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DeclarouSojaIntacta.DefaultCellStyle = declarouSojaIntactaStyle;
			DeclarouSojaIntacta.HeaderText = "Declarou_Intacta";
			DeclarouSojaIntacta.MinimumWidth = 6;
			DeclarouSojaIntacta.Name = "DeclarouSojaIntacta";
			DeclarouSojaIntacta.ReadOnly = true;
			DeclarouSojaIntacta.SortMode = DataGridViewColumnSortMode.NotSortable;
			DeclarouSojaIntacta.Width = 80;
			//
			// NumeroTesteSojaIntacta
			//
			NumeroTesteSojaIntacta.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			NumeroTesteSojaIntacta.DataPropertyName = "NumeroTesteSojaIntacta";
			numeroTesteSojaIntactaStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			NumeroTesteSojaIntacta.DefaultCellStyle = numeroTesteSojaIntactaStyle;
			NumeroTesteSojaIntacta.HeaderText = "Nr Teste_Intacta";
			NumeroTesteSojaIntacta.MinimumWidth = 6;
			NumeroTesteSojaIntacta.Name = "NumeroTesteSojaIntacta";
			NumeroTesteSojaIntacta.ReadOnly = true;
			NumeroTesteSojaIntacta.SortMode = DataGridViewColumnSortMode.NotSortable;
			NumeroTesteSojaIntacta.Width = 80;
			//
			// TesteSojaIntactaPositivo
			//
			TesteSojaIntactaPositivo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			TesteSojaIntactaPositivo.DataPropertyName = "TesteSojaIntactaPositivo";
			testeSojaIntactaPositivoStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			TesteSojaIntactaPositivo.DefaultCellStyle = testeSojaIntactaPositivoStyle;
			TesteSojaIntactaPositivo.HeaderText = "Teste_Positivo";
			TesteSojaIntactaPositivo.MinimumWidth = 6;
			TesteSojaIntactaPositivo.Name = "TesteSojaIntactaPositivo";
			TesteSojaIntactaPositivo.ReadOnly = true;
			TesteSojaIntactaPositivo.SortMode = DataGridViewColumnSortMode.NotSortable;
			TesteSojaIntactaPositivo.Width = 80;
			//
			// tsDireitaSuperior
			//
			tsDireitaSuperior.AutoSize = false;
			tsDireitaSuperior.BackColor = Color.LightSteelBlue;
			tsDireitaSuperior.GripStyle = ToolStripGripStyle.Hidden;
			tsDireitaSuperior.ImageScalingSize = new Size(20, 20);
			tsDireitaSuperior.Items.AddRange(new ToolStripItem[]
			{
				btIncluir, btAlterar, btExcluir, toolStripSeparator3, toolStripButton1, btGerarPdf, toolStripSeparator4,
				btAtualizar, toolStripSeparator1, btExportar, toolStripSeparator2, btMaisAcoes
			});
			tsDireitaSuperior.Location = new Point(0, 0);
			tsDireitaSuperior.Margin = new Padding(0, 1, 4, 0);
			tsDireitaSuperior.MinimumSize = new Size(0, 50);
			tsDireitaSuperior.Name = "tsDireitaSuperior";
			tsDireitaSuperior.Padding = new Padding(4);
			tsDireitaSuperior.RenderMode = ToolStripRenderMode.System;
			tsDireitaSuperior.Size = new Size(938, 50);
			tsDireitaSuperior.TabIndex = 0;
			//
			// toolStripSeparator3
			//
			toolStripSeparator3.Margin = new Padding(0, 1, 4, 0);
			toolStripSeparator3.Name = "toolStripSeparator3";
			toolStripSeparator3.Size = new Size(6, 41);
			//
			// toolStripSeparator4
			//
			toolStripSeparator4.Margin = new Padding(0, 1, 4, 0);
			toolStripSeparator4.Name = "toolStripSeparator4";
			toolStripSeparator4.Size = new Size(6, 41);
			//
			// toolStripSeparator1
			//
			toolStripSeparator1.Margin = new Padding(0, 1, 4, 0);
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 41);
			//
			// toolStripSeparator2
			//
			toolStripSeparator2.Margin = new Padding(0, 1, 4, 0);
			toolStripSeparator2.Name = "toolStripSeparator2";
			toolStripSeparator2.Size = new Size(6, 41);
			//
			// ofArquivo
			//
			ofArquivo.Filter = "Arquivos XML (.xml)|*.XML";
			//
			// layoutPanel
			//
			layoutPanel.AutoSize = true;
			layoutPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			layoutPanel.ColumnCount = 1;
			layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			layoutPanel.Controls.Add(grid, 0, 1);
			layoutPanel.Controls.Add(panelFiltros, 0, 0);
			layoutPanel.Dock = DockStyle.Fill;
			layoutPanel.Location = new Point(0, 50);
			layoutPanel.Name = "layoutPanel";
			layoutPanel.RowCount = 2;
			layoutPanel.RowStyles.Add(new RowStyle());
			layoutPanel.RowStyles.Add(new RowStyle());
			layoutPanel.Size = new Size(938, 362);
			layoutPanel.TabIndex = 9;
			//
			// panelFiltros
			//
			panelFiltros.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			panelFiltros.AutoSize = true;
			panelFiltros.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			panelFiltros.Controls.Add(lbPeriodo);
			panelFiltros.Controls.Add(lbTipos);
			panelFiltros.Controls.Add(lbCultura);
			panelFiltros.Controls.Add(lbFazenda);
			panelFiltros.Controls.Add(lbTabela);
			panelFiltros.Controls.Add(btAdicionarFiltro);
			panelFiltros.Controls.Add(panelBotoesDoFiltro);
			panelFiltros.Location = new Point(0, 0);
			panelFiltros.Margin = new Padding(0);
			panelFiltros.Name = "panelFiltros";
			panelFiltros.Size = new Size(938, 30);
			panelFiltros.TabIndex = 6;
			//
			// lbPeriodo
			//
			lbPeriodo.Anchor = AnchorStyles.Left;
			lbPeriodo.AutoSize = true;
			lbPeriodo.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			lbPeriodo.Location = new Point(0, 0);
			lbPeriodo.Margin = new Padding(0);
			lbPeriodo.Name = "lbPeriodo";
			lbPeriodo.Size = new Size(73, 30);
			lbPeriodo.TabIndex = 13;
			lbPeriodo.TextClick += lbPeriodo_TextClick;
			lbPeriodo.CloseIconClick += lbPeriodo_CloseIconClick;
			//
			// lbTipos
			//
			lbTipos.Anchor = AnchorStyles.Left;
			lbTipos.AutoSize = true;
			lbTipos.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			lbTipos.Location = new Point(73, 0);
			lbTipos.Margin = new Padding(0);
			lbTipos.Name = "lbTipos";
			lbTipos.Size = new Size(73, 30);
			lbTipos.TabIndex = 17;
			lbTipos.TextClick += lbTipos_TextClick;
			lbTipos.CloseIconClick += lbTipos_CloseIconClick;
			//
			// lbCultura
			//
			lbCultura.Anchor = AnchorStyles.Left;
			lbCultura.AutoSize = true;
			lbCultura.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			lbCultura.Location = new Point(146, 0);
			lbCultura.Margin = new Padding(0);
			lbCultura.Name = "lbCultura";
			lbCultura.Size = new Size(73, 30);
			lbCultura.TabIndex = 14;
			lbCultura.TextClick += lbCultura_TextClick;
			lbCultura.CloseIconClick += lbCultura_CloseIconClick;
			//
			// lbFazenda
			//
			lbFazenda.Anchor = AnchorStyles.Left;
			lbFazenda.AutoSize = true;
			lbFazenda.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			lbFazenda.Location = new Point(219, 0);
			lbFazenda.Margin = new Padding(0);
			lbFazenda.Name = "lbFazenda";
			lbFazenda.Size = new Size(73, 30);
			lbFazenda.TabIndex = 15;
			lbFazenda.TextClick += lbFazenda_TextClick;
			lbFazenda.CloseIconClick += lbFazenda_CloseIconClick;
			//
			// lbTabela
			//
			lbTabela.Anchor = AnchorStyles.Left;
			lbTabela.AutoSize = true;
			lbTabela.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			lbTabela.Location = new Point(292, 0);
			lbTabela.Margin = new Padding(0);
			lbTabela.Name = "lbTabela";
			lbTabela.Size = new Size(73, 30);
			lbTabela.TabIndex = 16;
			lbTabela.TextClick += lbTabela_TextClick;
			lbTabela.CloseIconClick += lbTabela_CloseIconClick;
			//
			// panelBotoesDoFiltro
			//
			panelBotoesDoFiltro.Anchor = AnchorStyles.Left;
			panelBotoesDoFiltro.AutoSize = true;
			panelBotoesDoFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			panelBotoesDoFiltro.Controls.Add(btAplicarFiltro);
			panelBotoesDoFiltro.Controls.Add(btCancelarFiltro);
			panelBotoesDoFiltro.Location = new Point(393, 0);
			panelBotoesDoFiltro.Margin = new Padding(0);
			panelBotoesDoFiltro.Name = "panelBotoesDoFiltro";
			panelBotoesDoFiltro.Size = new Size(117, 29);
			panelBotoesDoFiltro.TabIndex = 4;
			panelBotoesDoFiltro.WrapContents = false;
			//
			// btAplicarFiltro
			//
			btAplicarFiltro.BackColor = SystemColors.MenuHighlight;
			btAplicarFiltro.FlatStyle = FlatStyle.Flat;
			btAplicarFiltro.ForeColor = Color.White;
			btAplicarFiltro.Location = new Point(3, 3);
			btAplicarFiltro.Margin = new Padding(3, 3, 1, 3);
			btAplicarFiltro.Name = "btAplicarFiltro";
			btAplicarFiltro.Size = new Size(49, 23);
			btAplicarFiltro.TabIndex = 0;
			btAplicarFiltro.Text = "Ok";
			btAplicarFiltro.UseVisualStyleBackColor = false;
			btAplicarFiltro.Click += btAplicarFiltro_Click;
			//
			// btCancelarFiltro
			//
			btCancelarFiltro.BackColor = SystemColors.MenuHighlight;
			btCancelarFiltro.FlatStyle = FlatStyle.Flat;
			btCancelarFiltro.ForeColor = Color.White;
			btCancelarFiltro.Location = new Point(54, 3);
			btCancelarFiltro.Margin = new Padding(1, 3, 3, 3);
			btCancelarFiltro.Name = "btCancelarFiltro";
			btCancelarFiltro.Size = new Size(60, 23);
			btCancelarFiltro.TabIndex = 1;
			btCancelarFiltro.Text = "Cancelar";
			btCancelarFiltro.UseVisualStyleBackColor = false;
			btCancelarFiltro.Click += btCancelarFiltro_Click;
			//
			// timer
			//
			timer.Interval = 700;
			timer.Tick += timer_Tick;
			//
			// mnFiltros
			//
			mnFiltros.ImageScalingSize = new Size(20, 20);
			mnFiltros.Items.AddRange(new ToolStripItem[] { miPeriodo, miTipos, miCulturas, miFazendas, miTabelas });
			mnFiltros.Name = "mnAcoes";
			mnFiltros.Size = new Size(131, 114);
			mnFiltros.ItemClicked += mnFiltros_ItemClicked;
			//
			// miPeriodo
			//
			miPeriodo.Name = "miPeriodo";
			miPeriodo.Size = new Size(130, 22);
			miPeriodo.Text = "Data";
			//
			// miTipos
			//
			miTipos.Name = "miTipos";
			miTipos.Size = new Size(130, 22);
			miTipos.Text = "Operações";
			//
			// miCulturas
			//
			miCulturas.Name = "miCulturas";
			miCulturas.Size = new Size(130, 22);
			miCulturas.Text = "Culturas";
			//
			// miFazendas
			//
			miFazendas.Name = "miFazendas";
			miFazendas.Size = new Size(130, 22);
			miFazendas.Text = "Fazendas";
			//
			// miTabelas
			//
			miTabelas.Name = "miTabelas";
			miTabelas.Size = new Size(130, 22);
			miTabelas.Text = "Tabelas";
			//
			// DataEHora
			//
			DataEHora.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			DataEHora.DataPropertyName = "DataEHora";
			dataEHoraStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataEHoraStyle.Format = "dd/MM/yyyy HH:mm";
			DataEHora.DefaultCellStyle = dataEHoraStyle;
			DataEHora.HeaderText = "Data e Hora";
			DataEHora.MinimumWidth = 6;
			DataEHora.Name = "DataEHora";
			DataEHora.ReadOnly = true;
			DataEHora.SortMode = DataGridViewColumnSortMode.NotSortable;
			DataEHora.Width = 125;
			//
			// Id
			//
			Id.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			Id.DataPropertyName = "Id";
			idStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			idStyle.Format = "#";
			Id.DefaultCellStyle = idStyle;
			Id.HeaderText = "Sequência";
			Id.MinimumWidth = 6;
			Id.Name = "Id";
			Id.ReadOnly = true;
			Id.SortMode = DataGridViewColumnSortMode.NotSortable;
			Id.Width = 60;
			//
			// PlacaDoVeiculo
			//
			PlacaDoVeiculo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			PlacaDoVeiculo.DataPropertyName = "PlacaDoVeiculo";
			placaDoVeiculoStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			PlacaDoVeiculo.DefaultCellStyle = placaDoVeiculoStyle;
			PlacaDoVeiculo.HeaderText = "Placa do Veículo";
			PlacaDoVeiculo.MinimumWidth = 6;
			PlacaDoVeiculo.Name = "PlacaDoVeiculo";
			PlacaDoVeiculo.ReadOnly = true;
			PlacaDoVeiculo.SortMode = DataGridViewColumnSortMode.NotSortable;
			PlacaDoVeiculo.Width = 125;
			//
			// NomeDaCultura
			//
			NomeDaCultura.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			NomeDaCultura.DataPropertyName = "NomeDaCultura";
			nomeDaCulturaStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			NomeDaCultura.DefaultCellStyle = nomeDaCulturaStyle;
			NomeDaCultura.HeaderText = "Cultura";
			NomeDaCultura.MinimumWidth = 6;
			NomeDaCultura.Name = "NomeDaCultura";
			NomeDaCultura.ReadOnly = true;
			NomeDaCultura.SortMode = DataGridViewColumnSortMode.NotSortable;
			NomeDaCultura.Width = 48;
			//
			// QuantidadeBase
			//
			QuantidadeBase.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			QuantidadeBase.DataPropertyName = "QuantidadeBase";
			quantidadeBaseStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			quantidadeBaseStyle.Format = "#,###";
			quantidadeBaseStyle.Padding = new Padding(0, 0, 4, 0);
			QuantidadeBase.DefaultCellStyle = quantidadeBaseStyle;
			QuantidadeBase.HeaderText = "Quantidade_Base";
			QuantidadeBase.MinimumWidth = 6;
			QuantidadeBase.Name = "QuantidadeBase";
			QuantidadeBase.ReadOnly = true;
			QuantidadeBase.SortMode = DataGridViewColumnSortMode.NotSortable;
			QuantidadeBase.Width = 125;
			//
			// Descontos
			//
			Descontos.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			Descontos.DataPropertyName = "Descontos";
			descontosStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			descontosStyle.Format = "#,###";
			descontosStyle.Padding = new Padding(0, 0, 4, 0);
			Descontos.DefaultCellStyle = descontosStyle;
			Descontos.HeaderText = "Descontos";
			Descontos.MinimumWidth = 6;
			Descontos.Name = "Descontos";
			Descontos.ReadOnly = true;
			Descontos.SortMode = DataGridViewColumnSortMode.NotSortable;
			Descontos.Width = 125;
			//
			// QuantidadeLiquida
			//
			QuantidadeLiquida.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			QuantidadeLiquida.DataPropertyName = "QuantidadeLiquida";
			quantidadeLiquidaStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			quantidadeLiquidaStyle.Format = "#,###";
			quantidadeLiquidaStyle.Padding = new Padding(0, 0, 4, 0);
			QuantidadeLiquida.DefaultCellStyle = quantidadeLiquidaStyle;
			QuantidadeLiquida.HeaderText = "Quantidade_Líquida";
			QuantidadeLiquida.MinimumWidth = 6;
			QuantidadeLiquida.Name = "QuantidadeLiquida";
			QuantidadeLiquida.ReadOnly = true;
			QuantidadeLiquida.SortMode = DataGridViewColumnSortMode.NotSortable;
			QuantidadeLiquida.Width = 125;
			//
			// bindingSource
			//
			bindingSource.DataSource = typeof(ClassificacoesDeProdutosViewModel.ItemVM);
			//
			// btAdicionarFiltro
			//
			btAdicionarFiltro.Anchor = AnchorStyles.Left;
			btAdicionarFiltro.AutoSize = true;
			btAdicionarFiltro.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			btAdicionarFiltro.FlatAppearance.BorderSize = 0;
			btAdicionarFiltro.FlatStyle = FlatStyle.Flat;
			btAdicionarFiltro.Image = Properties.Resources.filter_add;
			btAdicionarFiltro.Location = new Point(368, 4);
			btAdicionarFiltro.Name = "btAdicionarFiltro";
			btAdicionarFiltro.Size = new Size(22, 22);
			btAdicionarFiltro.TabIndex = 1;
			toolTip.SetToolTip(btAdicionarFiltro, "Adicionar filtro");
			btAdicionarFiltro.UseVisualStyleBackColor = true;
			btAdicionarFiltro.Click += btAdicionarFiltro_Click;
			//
			// btIncluir
			//
			btIncluir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btIncluir.Image = Properties.Resources.page_white_add;
			btIncluir.ImageScaling = ToolStripItemImageScaling.None;
			btIncluir.ImageTransparentColor = Color.Magenta;
			btIncluir.Margin = new Padding(0, 1, 4, 0);
			btIncluir.Name = "btIncluir";
			btIncluir.Size = new Size(43, 41);
			btIncluir.Text = "Incluir";
			btIncluir.TextImageRelation = TextImageRelation.ImageAboveText;
			btIncluir.ToolTipText = "Inluir (Ins)";
			btIncluir.Click += btIncluir_Click;
			//
			// btAlterar
			//
			btAlterar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btAlterar.Image = Properties.Resources.page_white_edit;
			btAlterar.ImageScaling = ToolStripItemImageScaling.None;
			btAlterar.ImageTransparentColor = Color.Magenta;
			btAlterar.Margin = new Padding(0, 1, 4, 0);
			btAlterar.Name = "btAlterar";
			btAlterar.Size = new Size(45, 41);
			btAlterar.Text = "Alterar";
			btAlterar.TextImageRelation = TextImageRelation.ImageAboveText;
			btAlterar.ToolTipText = "Alterar (F2)";
			btAlterar.Click += btAlterar_Click;
			//
			// btExcluir
			//
			btExcluir.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btExcluir.Image = Properties.Resources.page_white_delete;
			btExcluir.ImageScaling = ToolStripItemImageScaling.None;
			btExcluir.ImageTransparentColor = Color.Magenta;
			btExcluir.Margin = new Padding(0, 1, 4, 0);
			btExcluir.Name = "btExcluir";
			btExcluir.Size = new Size(44, 41);
			btExcluir.Text = "Excluir";
			btExcluir.TextImageRelation = TextImageRelation.ImageAboveText;
			btExcluir.ToolTipText = "Excluir (Del)";
			btExcluir.Click += btExcluir_Click;
			//
			// toolStripButton1
			//
			toolStripButton1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			toolStripButton1.Image = Properties.Resources.impressora;
			toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
			toolStripButton1.ImageTransparentColor = Color.Magenta;
			toolStripButton1.Margin = new Padding(0, 1, 4, 0);
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new Size(53, 41);
			toolStripButton1.Text = "Imprimir";
			toolStripButton1.TextImageRelation = TextImageRelation.ImageAboveText;
			toolStripButton1.ToolTipText = "Gerar Pdf";
			toolStripButton1.Click += btImprimir_Click;
			//
			// btGerarPdf
			//
			btGerarPdf.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btGerarPdf.Image = Properties.Resources.page_white_acrobat;
			btGerarPdf.ImageScaling = ToolStripItemImageScaling.None;
			btGerarPdf.ImageTransparentColor = Color.Magenta;
			btGerarPdf.Margin = new Padding(0, 1, 4, 0);
			btGerarPdf.Name = "btGerarPdf";
			btGerarPdf.Size = new Size(59, 41);
			btGerarPdf.Text = "Gerar Pdf";
			btGerarPdf.TextImageRelation = TextImageRelation.ImageAboveText;
			btGerarPdf.ToolTipText = "Gerar Pdf";
			btGerarPdf.Click += btGerarPdf_Click;
			//
			// btAtualizar
			//
			btAtualizar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btAtualizar.Image = (Image)resources.GetObject("btAtualizar.Image");
			btAtualizar.ImageScaling = ToolStripItemImageScaling.None;
			btAtualizar.ImageTransparentColor = Color.Magenta;
			btAtualizar.Margin = new Padding(0, 1, 4, 0);
			btAtualizar.Name = "btAtualizar";
			btAtualizar.Size = new Size(56, 41);
			btAtualizar.Text = "Atualizar";
			btAtualizar.TextImageRelation = TextImageRelation.ImageAboveText;
			btAtualizar.ToolTipText = "Atualizar (F5)";
			btAtualizar.Click += btAtualizar_Click;
			//
			// btExportar
			//
			btExportar.DropDownItems.AddRange(new ToolStripItem[] { mnExportarParaExcel, mnExportarParaPdf });
			btExportar.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btExportar.Image = Properties.Resources.baseline_get_app_black_18dp;
			btExportar.ImageScaling = ToolStripItemImageScaling.None;
			btExportar.ImageTransparentColor = Color.Magenta;
			btExportar.Margin = new Padding(0, 1, 4, 0);
			btExportar.Name = "btExportar";
			btExportar.Size = new Size(63, 41);
			btExportar.Text = "Exportar";
			btExportar.TextImageRelation = TextImageRelation.ImageAboveText;
			//
			// mnExportarParaExcel
			//
			mnExportarParaExcel.Image = Properties.Resources.page_white_excel;
			mnExportarParaExcel.ImageScaling = ToolStripItemImageScaling.None;
			mnExportarParaExcel.Name = "mnExportarParaExcel";
			mnExportarParaExcel.ShortcutKeys = Keys.F6;
			mnExportarParaExcel.Size = new Size(118, 22);
			mnExportarParaExcel.Text = "Excel";
			mnExportarParaExcel.Click += mnExportarParaExcel_Click;
			//
			// mnExportarParaPdf
			//
			mnExportarParaPdf.Image = Properties.Resources.page_white_acrobat;
			mnExportarParaPdf.ImageScaling = ToolStripItemImageScaling.None;
			mnExportarParaPdf.Name = "mnExportarParaPdf";
			mnExportarParaPdf.ShortcutKeys = Keys.F7;
			mnExportarParaPdf.Size = new Size(118, 22);
			mnExportarParaPdf.Text = "Pdf";
			mnExportarParaPdf.Click += mnExportarParaPdf_Click;
			//
			// btMaisAcoes
			//
			btMaisAcoes.DropDownItems.AddRange(new ToolStripItem[] { mnSelecionarColunas, mnConsultarLog });
			btMaisAcoes.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btMaisAcoes.Image = Properties.Resources.baseline_menu_black_18dp;
			btMaisAcoes.ImageScaling = ToolStripItemImageScaling.None;
			btMaisAcoes.ImageTransparentColor = Color.Magenta;
			btMaisAcoes.Margin = new Padding(0, 1, 4, 0);
			btMaisAcoes.Name = "btMaisAcoes";
			btMaisAcoes.Size = new Size(77, 41);
			btMaisAcoes.Text = "Mais Ações";
			btMaisAcoes.TextImageRelation = TextImageRelation.ImageAboveText;
			//
			// mnSelecionarColunas
			//
			mnSelecionarColunas.Image = Properties.Resources.text_columns;
			mnSelecionarColunas.ImageScaling = ToolStripItemImageScaling.None;
			mnSelecionarColunas.Name = "mnSelecionarColunas";
			mnSelecionarColunas.Size = new Size(179, 22);
			mnSelecionarColunas.Text = "Selecionar colunas...";
			mnSelecionarColunas.Click += mnSelecionarColunas_Click;
			//
			// mnConsultarLog
			//
			mnConsultarLog.Image = Properties.Resources.script;
			mnConsultarLog.ImageScaling = ToolStripItemImageScaling.None;
			mnConsultarLog.Name = "mnConsultarLog";
			mnConsultarLog.Size = new Size(179, 22);
			mnConsultarLog.Text = "Consultar log...";
			mnConsultarLog.Click += mnConsultarLog_Click;
			//
			// ClassificacoesDeProdutosView
			//
			AllowDrop = true;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(938, 412);
			Controls.Add(tbLocalizar);
			Controls.Add(layoutPanel);
			Controls.Add(tsDireitaSuperior);
			Cursor = Cursors.Default;
			Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			KeyPreview = true;
			MinimizeBox = false;
			Name = "ClassificacoesDeProdutosView";
			ShowInTaskbar = false;
			Tag = "";
			Text = "217 - Classificações de produtos";
			Load += view_Load;
			KeyDown += view_KeyDown;
			((ISupportInitialize)grid).EndInit();
			tsDireitaSuperior.ResumeLayout(false);
			tsDireitaSuperior.PerformLayout();
			layoutPanel.ResumeLayout(false);
			layoutPanel.PerformLayout();
			panelFiltros.ResumeLayout(false);
			panelFiltros.PerformLayout();
			panelBotoesDoFiltro.ResumeLayout(false);
			mnFiltros.ResumeLayout(false);
			((ISupportInitialize)bindingSource).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
