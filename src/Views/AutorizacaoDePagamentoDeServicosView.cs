/*
 * Fills the labels and inputs from the authorization the caller passes in and writes the user's
 * changes back into that same object, so the caller reads the result from it. Changing the
 * instalment count rebuilds the grid's instalments. On Autorizar, the instalments must add up to
 * the authorized value, the inputs are copied back, and the object is posted; the dialog result
 * becomes OK only if the post returns without throwing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;
using WebserviceClients.Rest;

namespace FensaFen.Views
{
    /// <summary>
    /// Payment authorization of services: shows the company, supplier and value the caller filled,
    /// lets the user set the date, charging form, instalments and notes, and on Autorizar posts it
    /// to the server, which gives its id; closes with OK only when the server took it.
    /// </summary>
    public class AutorizacaoDePagamentoDeServicosView : GenericFormModal
    {
        private readonly AutorizacaoDePagamentoDeServicosDTO autorizacao;
        private readonly BindingList<AutorizacaoDePagamentoDeServicosDTO.Parcela> parcelas;

        private Label lbEmpresa;
        private Label lbFornecedor;
        private Label lbTipoDeServico;
        private Label lbValorAutorizado;
        private DateTimePicker dtData;
        private TextBox tbFormaDeCobranca;
        private NumericUpDown nuNumeroDeParcelas;
        private DataGridView gridParcelas;
        private TextBox tbObservacoes;
        private Button btAutorizar;
        private Button btCancelar;

        public AutorizacaoDePagamentoDeServicosView(AutorizacaoDePagamentoDeServicosDTO autorizacao)
        {
            this.autorizacao = autorizacao;
            // BindingList wraps the DTO's own list rather than copying it, so grid edits and
            // geraParcelas change autorizacao.Parcelas directly.
            this.parcelas = new BindingList<AutorizacaoDePagamentoDeServicosDTO.Parcela>(autorizacao.Parcelas);
            InitializeComponent();
            lbEmpresa.Text = autorizacao.NomeDaEmpresa;
            lbFornecedor.Text = autorizacao.NomeDoFornecedor;
            lbTipoDeServico.Text = autorizacao.TipoDeServico;
            lbValorAutorizado.Text = autorizacao.ValorAutorizado.ToString("#,##0.00");
            dtData.Value = autorizacao.Data;
            tbFormaDeCobranca.Text = autorizacao.FormaDeCobranca;
            // A stored count of 0 would fall below the control's Minimum of 1. The handler is
            // attached on the next line, after this, so setting the value does not rebuild the
            // loaded instalments.
            nuNumeroDeParcelas.Value = Math.Max(1, autorizacao.NumeroDeParcelas);
            nuNumeroDeParcelas.ValueChanged += (s, e) => geraParcelas();
            gridParcelas.DataSource = parcelas;
            tbObservacoes.Text = autorizacao.Observacoes;
        }

        /// <summary>Splits the value in equal monthly instalments from the authorization's date; the last takes the cents left.</summary>
        private void geraParcelas()
        {
            int numeroDeParcelas = (int)nuNumeroDeParcelas.Value;
            // Example: 100.00 in 3 gives 33.33 and 33.33, then 100.00 − 66.66 = 33.34 for the last
            // instalment.
            decimal valor = Math.Round(autorizacao.ValorAutorizado / numeroDeParcelas, 2);
            parcelas.Clear();
            for (int i = 1; i <= numeroDeParcelas; i++)
                parcelas.Add(new AutorizacaoDePagamentoDeServicosDTO.Parcela
                {
                    NumeroParcela = i,
                    DataVencimento = dtData.Value.Date.AddMonths(i - 1),
                    Valor = i < numeroDeParcelas ? valor : autorizacao.ValorAutorizado - valor * (numeroDeParcelas - 1)
                });
        }

        private void btAutorizar_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited, so the sum below includes the typed value.
                gridParcelas.EndEdit();
                // Decimal comparison is exact, so manually edited values must match to the cent.
                if (parcelas.Sum(p => p.Valor) != autorizacao.ValorAutorizado)
                    throw new Exception($"A soma das parcelas ({parcelas.Sum(p => p.Valor):#,##0.00}) difere do valor autorizado ({autorizacao.ValorAutorizado:#,##0.00})!");
                // The DTO is updated before the post, so it keeps these values even when the post
                // throws and the dialog stays open.
                autorizacao.Data = dtData.Value.Date;
                autorizacao.FormaDeCobranca = tbFormaDeCobranca.Text;
                autorizacao.NumeroDeParcelas = parcelas.Count;
                autorizacao.Parcelas = parcelas.ToList();
                autorizacao.Observacoes = tbObservacoes.Text;
                showWaitCursor();
                autorizacao.Id = RestClient.Post<int>("GraosAPI/Fretes/AutorizaPagamento", autorizacao);
                DialogResult = DialogResult.OK;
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

        private void InitializeComponent()
        {
            lbEmpresa = valor(0);
            lbFornecedor = valor(1);
            lbTipoDeServico = valor(2);
            lbValorAutorizado = valor(3);
            dtData = new DateTimePicker { Name = "dtData", Format = DateTimePickerFormat.Short, Location = new Point(130, 110), Width = 100 };
            tbFormaDeCobranca = new TextBox { Name = "tbFormaDeCobranca", Location = new Point(130, 137), Width = 200 };
            nuNumeroDeParcelas = new NumericUpDown { Name = "nuNumeroDeParcelas", Minimum = 1, Maximum = 36, Location = new Point(130, 164), Width = 60 };
            gridParcelas = new DataGridView
            {
                Name = "gridParcelas", AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
                Location = new Point(130, 191), Size = new Size(330, 110), BackgroundColor = SystemColors.Window
            };
            gridParcelas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NumeroParcela", HeaderText = "Parcela", Width = 60, ReadOnly = true });
            gridParcelas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DataVencimento", HeaderText = "Vencimento", Width = 110, DefaultCellStyle = { Format = "dd/MM/yyyy", Alignment = DataGridViewContentAlignment.MiddleCenter } });
            gridParcelas.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Valor", HeaderText = "Valor", Width = 120, DefaultCellStyle = { Format = "#,##0.00", Alignment = DataGridViewContentAlignment.MiddleRight } });
            tbObservacoes = new TextBox { Name = "tbObservacoes", Multiline = true, Location = new Point(130, 308), Size = new Size(330, 50) };
            btAutorizar = new Button { Name = "btAutorizar", Text = "&Autorizar", Location = new Point(304, 368), Width = 75 };
            btCancelar = new Button { Name = "btCancelar", Text = "C&ancelar", Location = new Point(385, 368), Width = 75, DialogResult = DialogResult.Cancel };
            btAutorizar.Click += btAutorizar_Click;

            string[] rotulos = { "Contratante:", "Fornecedor:", "Serviço:", "Valor autorizado:", "Data:", "Forma de cobrança:", "Parcelas:", "", "Observações:" };
            int[] alturas = { 10, 35, 60, 85, 113, 140, 167, 0, 311 };
            for (int i = 0; i < rotulos.Length; i++)
                if (rotulos[i].Length > 0) Controls.Add(new Label { Text = rotulos[i], AutoSize = true, Location = new Point(10, alturas[i]) });
            Controls.AddRange(new Control[] { lbEmpresa, lbFornecedor, lbTipoDeServico, lbValorAutorizado, dtData, tbFormaDeCobranca, nuNumeroDeParcelas, gridParcelas, tbObservacoes, btAutorizar, btCancelar });

            AcceptButton = btAutorizar;
            CancelButton = btCancelar;
            ClientSize = new Size(475, 402);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AutorizacaoDePagamentoDeServicosView";
            Text = "Autorização de pagamento de serviços";
        }

        /// <summary>
        /// Value label for row linha, 25 pixels apart; for example, row 3 lands at y = 85, beside
        /// "Valor autorizado:".
        /// </summary>
        private Label valor(int linha) => new Label { AutoSize = true, Font = Fontes.Bold, Location = new Point(130, 10 + linha * 25) };
    }
}
