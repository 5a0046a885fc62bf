/*
 * Lists the reception-cost tables in a grid bound to the view model's Detalhes. On Load it binds
 * the grid, applies the permissions and asks the view model to refresh. Toolbar buttons, shortcut
 * keys and double-clicks pass the current row index to the view model, or -1 when there is none.
 * The view model opens the editor through EditaTabela. Header clicks only report the column's
 * property to the view model, which does the sorting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using FensaFen.Interfaces;
using FensaFen.ViewModels;

namespace FensaFen.Views
{
    /// <summary>
    /// List of the reception-cost tables: include, alter, consult and delete through the editor
    /// dialog, refresh, and sort by a column header.
    /// </summary>
    public class TabelasDeCustosDeRecepcaoView : GenericFormChild, ITabelasDeCustosDeRecepcaoView
    {
        /// <summary>
        /// Created in the constructor after InitializeComponent, so Load and every handler can rely
        /// on it.
        /// </summary>
        private readonly TabelasDeCustosDeRecepcaoViewModel viewModel;

        private ToolStrip tsDireitaSuperior;
        private ToolStripButton btIncluir;
        private ToolStripButton btAlterar;
        private ToolStripButton btConsultar;
        private ToolStripButton btExcluir;
        private ToolStripButton btAtualizar;
        private DataGridView grid;
        private DataGridViewTextBoxColumn Id;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn NomeDoItemDeEstoque;
        private DataGridViewTextBoxColumn Situacao;

        public TabelasDeCustosDeRecepcaoView()
        {
            InitializeComponent();
            viewModel = new TabelasDeCustosDeRecepcaoViewModel(this);
        }

        public override void AtribuiDataSources()
        {
            grid.DataSource = viewModel.Detalhes;
        }

        /// <summary>
        /// Only Incluir, Alterar and Excluir depend on the view model; Consultar and Atualizar are
        /// always enabled here.
        /// </summary>
        public override void AtribuiPermissoes()
        {
            btIncluir.Enabled = viewModel.InclusaoHabilitada;
            btAlterar.Enabled = viewModel.AlteracaoHabilitada;
            btExcluir.Enabled = viewModel.ExclusaoHabilitada;
        }

        /// <summary>
        /// True only when the editor closes with OK; its Cancelar button and Esc close it with
        /// Cancel.
        /// </summary>
        public bool EditaTabela(TabelaDeCustosDeRecepcaoDTO tabela, bool isModoConsulta)
        {
            using (var view = new TabelaDeCustosDeRecepcaoView(tabela, isModoConsulta))
            {
                view.ShowDialog(this);
                return view.DialogResult == DialogResult.OK;
            }
        }

        /// <summary>
        /// -1 when the grid has no current row, such as an empty list.
        /// </summary>
        private int indiceSelecionado => grid.CurrentRow?.Index ?? -1;

        /// <summary>
        /// The grid is bound before AtualizaView, so the refreshed list is displayed at once.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiPermissoes();
            viewModel.AtualizaView();
        }

        /// <summary>
        /// KeyPreview lets the form see these keys before the grid, and any key combined with Ctrl,
        /// Alt or Shift is ignored. Delete acts only while the grid has focus. Insert, F2 and
        /// Delete first check that the matching button is enabled.
        /// </summary>
        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers != Keys.None) return;
            switch (e.KeyCode)
            {
                case Keys.Insert: if (btIncluir.Enabled) btIncluir.PerformClick(); break;
                case Keys.F2: if (btAlterar.Enabled) btAlterar.PerformClick(); break;
                case Keys.F5: btAtualizar.PerformClick(); break;
                case Keys.Delete: if (btExcluir.Enabled && grid.Focused) btExcluir.PerformClick(); break;
                case Keys.Escape: Close(); break;
            }
        }

        private void btIncluir_Click(object sender, EventArgs e) => viewModel.IncluiTabela();

        private void btAlterar_Click(object sender, EventArgs e) => viewModel.AlteraTabela(indiceSelecionado);

        private void btConsultar_Click(object sender, EventArgs e) => viewModel.ConsultaTabela(indiceSelecionado);

        private void btExcluir_Click(object sender, EventArgs e) => viewModel.ExcluiTabela(indiceSelecionado);

        private void btAtualizar_Click(object sender, EventArgs e) => viewModel.AtualizaView();

        /// <summary>
        /// A header double-click (RowIndex -1) does nothing. Otherwise the row opens for editing
        /// when altering is allowed, and read-only when it is not.
        /// </summary>
        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (viewModel.AlteracaoHabilitada) viewModel.AlteraTabela(e.RowIndex);
            else viewModel.ConsultaTabela(e.RowIndex);
        }

        /// <summary>
        /// Programmatic sort mode keeps the grid from sorting itself. Clicking "Produto", for
        /// example, sends "NomeDoItemDeEstoque" to Ordena.
        /// </summary>
        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            viewModel.Ordena(grid.Columns[e.ColumnIndex].DataPropertyName);
        }

        /// <summary>
        /// Toolbar buttons show the image unscaled above the text, with the shortcut in the
        /// tooltip.
        /// </summary>
        private static ToolStripButton botao(string nome, string texto, Image imagem, string dica) => new ToolStripButton
        {
            Name = nome, Text = texto, Image = imagem, ToolTipText = dica, ImageScaling = ToolStripItemImageScaling.None,
            TextImageRelation = TextImageRelation.ImageAboveText, Margin = new Padding(0, 1, 4, 0),
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0)
        };

        /// <summary>
        /// Columns are read-only and left-aligned unless told otherwise, and only the view model
        /// sorts them.
        /// </summary>
        private static DataGridViewTextBoxColumn coluna(string propriedade, string titulo, int largura, DataGridViewContentAlignment alinhamento = DataGridViewContentAlignment.MiddleLeft) => new DataGridViewTextBoxColumn
        {
            Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo, Width = largura, ReadOnly = true,
            SortMode = DataGridViewColumnSortMode.Programmatic, DefaultCellStyle = { Alignment = alinhamento }
        };

        /// <summary>
        /// Situacao fills whatever width the other columns leave. The Fill grid is added before the
        /// toolbar, so the toolbar docks at the top first and the grid takes the rest.
        /// </summary>
        private void InitializeComponent()
        {
            btIncluir = botao("btIncluir", "Incluir", Properties.Resources.page_white_add, "Incluir (Ins)");
            btAlterar = botao("btAlterar", "Alterar", Properties.Resources.page_white_edit, "Alterar (F2)");
            btConsultar = botao("btConsultar", "Consultar", Properties.Resources.page_white_find, "Consultar");
            btExcluir = botao("btExcluir", "Excluir", Properties.Resources.page_white_delete, "Excluir (Del)");
            btAtualizar = botao("btAtualizar", "Atualizar", Properties.Resources.refresh, "Atualizar (F5)");
            tsDireitaSuperior = new ToolStrip { Name = "tsDireitaSuperior", GripStyle = ToolStripGripStyle.Hidden, Padding = new Padding(4, 2, 4, 2) };
            tsDireitaSuperior.Items.AddRange(new ToolStripItem[] { btIncluir, btAlterar, btConsultar, btExcluir, new ToolStripSeparator(), btAtualizar });

            Id = coluna("Id", "Código", 70, DataGridViewContentAlignment.MiddleRight);
            Nome = coluna("Nome", "Nome", 320);
            NomeDoItemDeEstoque = coluna("NomeDoItemDeEstoque", "Produto", 220);
            Situacao = coluna("Situacao", "Situação", 90);
            Situacao.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            grid = new DataGridView
            {
                Name = "grid", Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false,
                AllowUserToDeleteRows = false, AllowUserToResizeRows = false, RowHeadersVisible = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = Color.White,
                CellBorderStyle = DataGridViewCellBorderStyle.SingleVertical, GridColor = SystemColors.ControlLight
            };
            grid.RowTemplate.Height = 18;
            grid.Columns.AddRange(new DataGridViewColumn[] { Id, Nome, NomeDoItemDeEstoque, Situacao });
            grid.CellDoubleClick += grid_CellDoubleClick;
            grid.ColumnHeaderMouseClick += grid_ColumnHeaderMouseClick;

            btIncluir.Click += btIncluir_Click;
            btAlterar.Click += btAlterar_Click;
            btConsultar.Click += btConsultar_Click;
            btExcluir.Click += btExcluir_Click;
            btAtualizar.Click += btAtualizar_Click;

            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(760, 400);
            Controls.Add(grid);
            Controls.Add(tsDireitaSuperior);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            KeyPreview = true;
            MinimizeBox = false;
            Name = "TabelasDeCustosDeRecepcaoView";
            ShowInTaskbar = false;
            Text = "162 - Tabelas de custos de recepção";
            Load += view_Load;
            KeyDown += view_KeyDown;
        }
    }
}
