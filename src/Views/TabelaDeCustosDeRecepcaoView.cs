/*
 * Builds the editor for one reception-cost table in code, then creates its view model with this
 * form and the table. On Load it assigns the data sources, then the bindings, and only then locks
 * the controls if the view model is in consultation mode. Including, deleting and saving are
 * passed to the view model, and the grid's current row is the band to delete. Saving first commits
 * any cell still being edited so the view model sees the typed value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.components;
using GRBase.generico;
using FensaFen.ViewModels;

namespace FensaFen.Views
{
    /// <summary>
    /// Editor of one reception-cost table: name, product and the moisture bands (moisture limit,
    /// cost per ton, retention %), with include and delete of a band. Consultation mode shows the
    /// table read-only.
    /// </summary>
    public class TabelaDeCustosDeRecepcaoView : GenericFormModal
    {
        /// <summary>
        /// Created after InitializeComponent, so view_Load can rely on it when Load fires.
        /// </summary>
        private readonly TabelaDeCustosDeRecepcaoViewModel viewModel;

        private TextBox tbId;
        private Label lbId;
        private TextBox tbNome;
        private LookupTextBox lookupItemDeEstoque;
        private DataGridView gridFaixas;
        private Button btIncluirFaixa;
        private Button btExcluirFaixa;
        private Button btSalvar;
        private Button btCancelar;

        public TabelaDeCustosDeRecepcaoView(TabelaDeCustosDeRecepcaoDTO tabela, bool isModoConsulta)
        {
            InitializeComponent();
            viewModel = new TabelaDeCustosDeRecepcaoViewModel(this, tabela, isModoConsulta);
        }

        public override void AtribuiDataSources()
        {
            lookupItemDeEstoque.DataSource = viewModel.ItensDeEstoque;
            gridFaixas.DataSource = viewModel.DetalhesFaixas;
        }

        /// <summary>
        /// Nome and the product id are written to the view model on every change, not on leaving
        /// the field. The lookup's text uses Never, so typing in it never writes
        /// NomeDoItemDeEstoque; only the view model feeds that text. IsIdVisivel shows or hides
        /// both the id label and the id box.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            tbId.DataBindings.Add("Text", viewModel, "Id");
            tbId.DataBindings.Add("Visible", viewModel, "IsIdVisivel");
            lbId.DataBindings.Add("Visible", viewModel, "IsIdVisivel");
            tbNome.DataBindings.Add("Text", viewModel, "Nome", true, DataSourceUpdateMode.OnPropertyChanged);
            lookupItemDeEstoque.DataBindings.Add("SelectedId", viewModel, "IdItemDeEstoque", true, DataSourceUpdateMode.OnPropertyChanged);
            lookupItemDeEstoque.TextBox.DataBindings.Add("Text", viewModel, "NomeDoItemDeEstoque", true, DataSourceUpdateMode.Never);
        }

        /// <summary>
        /// Data sources come before bindings, so the lookup already has its items when SelectedId
        /// is bound.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            if (!viewModel.IsModoConsulta) return;
            Text += " (consulta)";
            tbNome.ReadOnly = true;
            lookupItemDeEstoque.Enabled = false;
            gridFaixas.ReadOnly = true;
            btIncluirFaixa.Visible = btExcluirFaixa.Visible = btSalvar.Visible = false;
            btCancelar.Text = "&Fechar";
        }

        /// <summary>
        /// Moves the current cell to the first column of the last row, so the new band is ready to
        /// type into. The RowCount check avoids indexing an empty grid.
        /// </summary>
        private void btIncluirFaixa_Click(object sender, EventArgs e)
        {
            viewModel.IncluiItem();
            if (gridFaixas.RowCount > 0) gridFaixas.CurrentCell = gridFaixas.Rows[gridFaixas.RowCount - 1].Cells[0];
        }

        /// <summary>
        /// Passes -1 when the grid has no current row.
        /// </summary>
        private void btExcluirFaixa_Click(object sender, EventArgs e)
        {
            viewModel.ExcluiItem(gridFaixas.CurrentRow?.Index ?? -1);
        }

        /// <summary>
        /// The button stays disabled while Salva runs, which blocks a second click. EndEdit pushes
        /// a cell still in edit mode into its bound band first.
        /// </summary>
        private void btSalvar_Click(object sender, EventArgs e)
        {
            btSalvar.Enabled = false;
            gridFaixas.EndEdit();
            viewModel.Salva();
            btSalvar.Enabled = true;
        }

        /// <summary>
        /// Raised when a cell's text cannot become the bound type, such as letters typed as
        /// moisture. Setting Cancel keeps the bad value out of the band after the message.
        /// </summary>
        private void gridFaixas_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            showMessage("Valor inválido!");
            e.Cancel = true;
        }

        private static Label rotulo(string texto) => new Label { Text = texto, AutoSize = true, Anchor = AnchorStyles.Left, ForeColor = Color.DimGray };

        /// <summary>
        /// Every band column is 130 wide, right-aligned and shows two decimals; a moisture limit of
        /// 14.5 reads 14.50 (or 14,50).
        /// </summary>
        private static DataGridViewTextBoxColumn coluna(string propriedade, string titulo, string formato) => new DataGridViewTextBoxColumn
        {
            Name = propriedade, DataPropertyName = propriedade, HeaderText = titulo, Width = 130, SortMode = DataGridViewColumnSortMode.NotSortable,
            DefaultCellStyle = { Format = formato, Alignment = DataGridViewContentAlignment.MiddleRight }
        };

        /// <summary>
        /// The labels go in column 0 and the fields in column 1 of a two-column table. The Fill
        /// data panel is added before the bottom button panel so the buttons dock first. The name
        /// accepts at most 60 characters, and the product lookup does not allow an empty id.
        /// </summary>
        private void InitializeComponent()
        {
            lbId = rotulo("Código:");
            tbId = new TextBox { Name = "tbId", ReadOnly = true, TabStop = false, Width = 70 };
            tbNome = new TextBox { Name = "tbNome", Width = 380, MaxLength = 60 };
            lookupItemDeEstoque = new LookupTextBox { Name = "lookupItemDeEstoque", Width = 380, IsIdVisible = false, IsNullableId = false, LookupHeight = 120 };
            gridFaixas = new DataGridView
            {
                Name = "gridFaixas", AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, RowHeadersVisible = false, Width = 420, Height = 170, BackgroundColor = Color.White,
                SelectionMode = DataGridViewSelectionMode.CellSelect, MultiSelect = false
            };
            gridFaixas.RowTemplate.Height = 18;
            gridFaixas.Columns.AddRange(new DataGridViewColumn[]
            {
                coluna("Umidade", "Umidade até (%)", "#,##0.00"),
                coluna("CustoPorTonelada", "Custo por tonelada (R$)", "#,##0.00"),
                coluna("PercDeRetencao", "Retenção (%)", "#,##0.00")
            });
            gridFaixas.DataError += gridFaixas_DataError;
            // Under Mono, once Tab has left an edited cell nothing holds the focus and a click on a cell does not give it back.
            gridFaixas.MouseDown += (s, e) => gridFaixas.Focus();
            btIncluirFaixa = new Button { Name = "btIncluirFaixa", Text = "Incluir faixa", AutoSize = true };
            btExcluirFaixa = new Button { Name = "btExcluirFaixa", Text = "Excluir faixa", AutoSize = true };
            btSalvar = new Button { Name = "btSalvar", Text = "&Salvar", Width = 75 };
            btCancelar = new Button { Name = "btCancelar", Text = "&Cancelar", Width = 75, DialogResult = DialogResult.Cancel };

            var panelDados = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(10), BackColor = Color.White, Dock = DockStyle.Fill };
            panelDados.Controls.Add(lbId, 0, 0);
            panelDados.Controls.Add(tbId, 1, 0);
            panelDados.Controls.Add(rotulo("Nome: *"), 0, 1);
            panelDados.Controls.Add(tbNome, 1, 1);
            panelDados.Controls.Add(rotulo("Produto: *"), 0, 2);
            panelDados.Controls.Add(lookupItemDeEstoque, 1, 2);
            panelDados.Controls.Add(rotulo("Faixas de umidade:"), 0, 3);
            panelDados.Controls.Add(gridFaixas, 1, 3);
            var panelFaixas = new FlowLayoutPanel { AutoSize = true, Margin = new Padding(0) };
            panelFaixas.Controls.AddRange(new Control[] { btIncluirFaixa, btExcluirFaixa });
            panelDados.Controls.Add(panelFaixas, 1, 4);
            var panelBotoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            panelBotoes.Controls.AddRange(new Control[] { btCancelar, btSalvar });

            btIncluirFaixa.Click += btIncluirFaixa_Click;
            btExcluirFaixa.Click += btExcluirFaixa_Click;
            btSalvar.Click += btSalvar_Click;

            CancelButton = btCancelar;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(560, 340);
            Controls.Add(panelDados);
            Controls.Add(panelBotoes);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TabelaDeCustosDeRecepcaoView";
            ShowIcon = false;
            Text = "162 - Tabela de custos de recepção";
            Load += view_Load;
        }
    }
}
