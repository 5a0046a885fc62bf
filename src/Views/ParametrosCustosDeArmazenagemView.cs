/*
 * Builds the parameter form in code and binds its controls to
 * ParametrosCustosDeArmazenagemViewModel, which the constructor creates with the form and the DTO.
 * On Load, data sources are set before bindings, and the numeric boxes and combos are bound to the
 * view model. The storage places are copied by hand into a CheckedListBox and rebuilt on each
 * ListChanged of the view model's list. User toggles go back to the view model by index, and a
 * flag keeps rebuilds from being read as toggles. Calcular hands the parameters over to
 * AplicaParametros.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using FensaFen.ViewModels;

namespace FensaFen.Views
{
    /// <summary>
    /// Parameters of the storage cost calculation: period, product, reception-cost table, charging
    /// forms and rates, places. Edits the DTO in place through its view model; Calcular saves them
    /// as preferences and closes with OK.
    /// </summary>
    public class ParametrosCustosDeArmazenagemView : GenericFormModal
    {
        private readonly ParametrosCustosDeArmazenagemViewModel viewModel;
        /// <summary>
        /// True only while mostraLocais refills the list, so ItemCheck events raised during a
        /// refill are not sent to the view model as user toggles.
        /// </summary>
        private bool atualizandoLocais;

        private TableLayoutPanel panelDados;
        private NumericUpDown nuNumeroDaQuinzenaInicial;
        private NumericUpDown nuMesDaQuinzenaInicial;
        private NumericUpDown nuAnoDaQuinzenaInicial;
        private NumericUpDown nuNumeroDaQuinzenaFinal;
        private NumericUpDown nuMesDaQuinzenaFinal;
        private NumericUpDown nuAnoDaQuinzenaFinal;
        private ComboBox cbItemDeEstoque;
        private ComboBox cbTabelaDeCustosDeRecepcao;
        private ComboBox cbFormaDeCobrancaDosCustosDeRecepcao;
        private ComboBox cbFormaDeCobrancaDosCustosDeArmazenagem;
        private NumericUpDown nuTaxaDeArmazenagem;
        private Label lbUnidadeDeMedidaTaxaDeArmazenagem;
        private NumericUpDown nuPercentagemDeQuebraTecnica;
        private CheckedListBox lbLocaisDeArmazenagem;
        private Button btInverterSelecao;
        private Button btCalcular;
        private Button btCancelar;

        public ParametrosCustosDeArmazenagemView(ParametrosCustosDeArmazenagemDTO parametros)
        {
            InitializeComponent();
            viewModel = new ParametrosCustosDeArmazenagemViewModel(this, parametros);
        }

        public override void AtribuiDataSources()
        {
            cbItemDeEstoque.DataSource = viewModel.ItensDeEstoque;
            cbTabelaDeCustosDeRecepcao.DataSource = viewModel.TabelasDeCustosDeRecepcao;
            cbFormaDeCobrancaDosCustosDeRecepcao.DataSource = viewModel.FormasDeCobrancaDosCustosDeRecepcao;
            cbFormaDeCobrancaDosCustosDeArmazenagem.DataSource = viewModel.FormasDeCobrancaDosCustosDeArmazenagem;
            // Any change to the view model's list rebuilds the whole checked list, so what the box
            // shows follows the view model rather than the clicks.
            viewModel.LocaisDeArmazenagem.ListChanged += (s, e) => mostraLocais();
            mostraLocais();
        }

        public override void AtribuiDataBindings()
        {
            nuNumeroDaQuinzenaInicial.DataBindings.Add("Value", viewModel, "NumeroDaQuinzenaInicial", true, DataSourceUpdateMode.OnPropertyChanged);
            nuMesDaQuinzenaInicial.DataBindings.Add("Value", viewModel, "MesDaQuinzenaInicial", true, DataSourceUpdateMode.OnPropertyChanged);
            nuAnoDaQuinzenaInicial.DataBindings.Add("Value", viewModel, "AnoDaQuinzenaInicial", true, DataSourceUpdateMode.OnPropertyChanged);
            nuNumeroDaQuinzenaFinal.DataBindings.Add("Value", viewModel, "NumeroDaQuinzenaFinal", true, DataSourceUpdateMode.OnPropertyChanged);
            nuMesDaQuinzenaFinal.DataBindings.Add("Value", viewModel, "MesDaQuinzenaFinal", true, DataSourceUpdateMode.OnPropertyChanged);
            nuAnoDaQuinzenaFinal.DataBindings.Add("Value", viewModel, "AnoDaQuinzenaFinal", true, DataSourceUpdateMode.OnPropertyChanged);
            cbItemDeEstoque.DataBindings.Add("SelectedValue", viewModel, "IdItemDeEstoque", true, DataSourceUpdateMode.OnPropertyChanged);
            cbTabelaDeCustosDeRecepcao.DataBindings.Add("SelectedValue", viewModel, "IdTabelaDeCustosDeRecepcao", true, DataSourceUpdateMode.OnPropertyChanged);
            // Property names are matched by string at run time, so they must stay spelled exactly
            // as the view model declares them.
            cbFormaDeCobrancaDosCustosDeRecepcao.DataBindings.Add("SelectedItem", viewModel, "FormaDeCobrancaoDosCustosDeRecepcao", true, DataSourceUpdateMode.OnPropertyChanged);
            cbFormaDeCobrancaDosCustosDeArmazenagem.DataBindings.Add("SelectedItem", viewModel, "FormaDeCobrancaoDosCustosDeArmazenagem", true, DataSourceUpdateMode.OnPropertyChanged);
            nuTaxaDeArmazenagem.DataBindings.Add("Value", viewModel, "TaxaDeArmazenagem", true, DataSourceUpdateMode.OnPropertyChanged);
            // Display only: no update mode is given, because the label never writes back.
            lbUnidadeDeMedidaTaxaDeArmazenagem.DataBindings.Add("Text", viewModel, "UnidadeDeMedidaTaxaDeArmazenagem");
            nuPercentagemDeQuebraTecnica.DataBindings.Add("Value", viewModel, "PercentagemDeQuebraTecnica", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Items are added in the view model's order, so an index in the box is the same index in
        /// LocaisDeArmazenagem, which ItemCheck relies on.
        /// </summary>
        private void mostraLocais()
        {
            atualizandoLocais = true;
            lbLocaisDeArmazenagem.Items.Clear();
            foreach (var local in viewModel.LocaisDeArmazenagem)
                lbLocaisDeArmazenagem.Items.Add(local.Caption, local.Selected);
            atualizandoLocais = false;
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void lbLocaisDeArmazenagem_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (atualizandoLocais) return;
            // ItemCheck fires before the box changes its check, and only the index is sent, so the
            // view model does the toggling.
            viewModel.ComutaSelecaoDeLocalDeArmazenagem(e.Index);
        }

        private void btInverterSelecao_Click(object sender, EventArgs e)
        {
            // The box shows the result only through ListChanged, because nothing here updates it
            // directly.
            viewModel.ComutaSelecaoDeLocaisDeArmazenagem();
        }

        private void btCalcular_Click(object sender, EventArgs e)
        {
            // Reached by a click or by Enter, since btCalcular is the AcceptButton, and the button
            // stays greyed while AplicaParametros runs.
            btCalcular.Enabled = false;
            viewModel.AplicaParametros();
            btCalcular.Enabled = true;
        }

        /// <summary>On leaving, the typed text becomes the value: Mono's box misses the first edit after it rewrote its text unchanged (a fortnight typed over 1).</summary>
        private static NumericUpDown numero(decimal minimo, decimal maximo, int casas, int largura)
        {
            // Thousands separators appear only on boxes with decimal places, such as the rate and
            // percentage boxes.
            var caixa = new NumericUpDown { Minimum = minimo, Maximum = maximo, DecimalPlaces = casas, Width = largura, ThousandsSeparator = casas > 0 };
            // Text that does not parse leaves Value as it was, and an out-of-range number is
            // clamped: 3 typed in a fortnight box (1 to 2) becomes 2, and 0 becomes 1.
            caixa.Leave += (s, e) => { if (decimal.TryParse(caixa.Text, out decimal valor)) caixa.Value = Math.Max(minimo, Math.Min(maximo, valor)); };
            return caixa;
        }

        private static Label rotulo(string texto) => new Label { Text = texto, AutoSize = true, Anchor = AnchorStyles.Left, ForeColor = Color.DimGray };

        private static FlowLayoutPanel linha(params Control[] controles)
        {
            // No wrapping and no margin keep the grouped controls on one line inside a single
            // table cell.
            var painel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = new Padding(0) };
            painel.Controls.AddRange(controles);
            return painel;
        }

        /// <summary>
        /// Each row of the two-column table holds a label in column 0 and its control in column 1,
        /// for ten rows down to Inverter seleção. The button bar flows right to left, so Cancelar,
        /// added first, sits rightmost. The table is added before the bottom bar so its fill takes
        /// only the space the bar leaves. Handlers are attached here, while binding waits for the
        /// Load event.
        /// </summary>
        private void InitializeComponent()
        {
            nuNumeroDaQuinzenaInicial = numero(1, 2, 0, 50);
            nuMesDaQuinzenaInicial = numero(1, 12, 0, 55);
            nuAnoDaQuinzenaInicial = numero(1900, 2999, 0, 75);
            nuNumeroDaQuinzenaFinal = numero(1, 2, 0, 50);
            nuMesDaQuinzenaFinal = numero(1, 12, 0, 55);
            nuAnoDaQuinzenaFinal = numero(1900, 2999, 0, 75);
            cbItemDeEstoque = new ComboBox { Name = "cbItemDeEstoque", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome", ValueMember = "Id", Width = 300 };
            cbTabelaDeCustosDeRecepcao = new ComboBox { Name = "cbTabelaDeCustosDeRecepcao", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Nome", ValueMember = "Id", Width = 300 };
            cbFormaDeCobrancaDosCustosDeRecepcao = new ComboBox { Name = "cbFormaDeCobrancaDosCustosDeRecepcao", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            cbFormaDeCobrancaDosCustosDeArmazenagem = new ComboBox { Name = "cbFormaDeCobrancaDosCustosDeArmazenagem", DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
            nuTaxaDeArmazenagem = numero(0, 1000000, 4, 110);
            nuTaxaDeArmazenagem.Name = "nuTaxaDeArmazenagem";
            lbUnidadeDeMedidaTaxaDeArmazenagem = new Label { AutoSize = true, Anchor = AnchorStyles.Left };
            nuPercentagemDeQuebraTecnica = numero(-1000, 1000, 4, 110);
            nuPercentagemDeQuebraTecnica.Name = "nuPercentagemDeQuebraTecnica";
            lbLocaisDeArmazenagem = new CheckedListBox { Name = "lbLocaisDeArmazenagem", CheckOnClick = true, Width = 300, Height = 90, IntegralHeight = false };
            btInverterSelecao = new Button { Text = "Inverter seleção", AutoSize = true };
            btCalcular = new Button { Name = "btCalcular", Text = "&Calcular", Width = 75 };
            btCancelar = new Button { Name = "btCancelar", Text = "C&ancelar", Width = 75, DialogResult = DialogResult.Cancel };

            panelDados = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Padding = new Padding(10), BackColor = Color.White, Dock = DockStyle.Fill };
            panelDados.Controls.Add(rotulo("Quinzena inicial (nº/mês/ano): *"), 0, 0);
            panelDados.Controls.Add(linha(nuNumeroDaQuinzenaInicial, nuMesDaQuinzenaInicial, nuAnoDaQuinzenaInicial), 1, 0);
            panelDados.Controls.Add(rotulo("Quinzena final (nº/mês/ano): *"), 0, 1);
            panelDados.Controls.Add(linha(nuNumeroDaQuinzenaFinal, nuMesDaQuinzenaFinal, nuAnoDaQuinzenaFinal), 1, 1);
            panelDados.Controls.Add(rotulo("Produto: *"), 0, 2);
            panelDados.Controls.Add(cbItemDeEstoque, 1, 2);
            panelDados.Controls.Add(rotulo("Tabela de custos de recepção: *"), 0, 3);
            panelDados.Controls.Add(cbTabelaDeCustosDeRecepcao, 1, 3);
            panelDados.Controls.Add(rotulo("Cobrança dos custos de recepção:"), 0, 4);
            panelDados.Controls.Add(cbFormaDeCobrancaDosCustosDeRecepcao, 1, 4);
            panelDados.Controls.Add(rotulo("Cobrança dos custos de armazenagem:"), 0, 5);
            panelDados.Controls.Add(cbFormaDeCobrancaDosCustosDeArmazenagem, 1, 5);
            panelDados.Controls.Add(rotulo("Taxa de armazenagem:"), 0, 6);
            panelDados.Controls.Add(linha(nuTaxaDeArmazenagem, lbUnidadeDeMedidaTaxaDeArmazenagem), 1, 6);
            panelDados.Controls.Add(rotulo("Quebra técnica (%/quinzena):"), 0, 7);
            panelDados.Controls.Add(nuPercentagemDeQuebraTecnica, 1, 7);
            panelDados.Controls.Add(rotulo("Locais de armazenagem: *"), 0, 8);
            panelDados.Controls.Add(lbLocaisDeArmazenagem, 1, 8);
            panelDados.Controls.Add(btInverterSelecao, 1, 9);

            var panelBotoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            panelBotoes.Controls.AddRange(new Control[] { btCancelar, btCalcular });

            lbLocaisDeArmazenagem.ItemCheck += lbLocaisDeArmazenagem_ItemCheck;
            btInverterSelecao.Click += btInverterSelecao_Click;
            btCalcular.Click += btCalcular_Click;

            AcceptButton = btCalcular;
            CancelButton = btCancelar;
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(560, 470);
            Controls.Add(panelDados);
            Controls.Add(panelBotoes);
            Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ParametrosCustosDeArmazenagemView";
            ShowIcon = false;
            Text = "162 - Parâmetros do cálculo de custos de recepção e armazenagem";
            Load += view_Load;
        }
    }
}
