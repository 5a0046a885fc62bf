// Framework: shows an accounting entry with its debit and credit lines; read-only when asked, otherwise its histories can be changed and saved.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using GRBase.generico;
using WebserviceClients.Services;

namespace GRBase.contabil.Views
{
    /// <summary>
    /// Modal dialog over one entry: with soConsulta true only Fechar shows; otherwise the entry's
    /// history and each line's Histórico can be edited and saved.
    /// </summary>
    public class LancamentoContabilView : GenericFormModal
    {
        private readonly LancamentoContabilDTO lancamento;
        public TextBox tbHistorico = new TextBox { Dock = DockStyle.Top };
        public Label lbCabecalho = new Label { Dock = DockStyle.Top, Height = 22, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        public Label lbTotais = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        public Button btSalvar = new Button { Text = "&Salvar", Width = 80 };
        public Button btFechar = new Button { Text = "&Fechar", Width = 80, DialogResult = DialogResult.Cancel };

        public LancamentoContabilView(LancamentoContabilDTO lancamento, bool soConsulta)
        {
            this.lancamento = lancamento;
            Text = "Lançamento contábil " + lancamento.Id;
            ClientSize = new System.Drawing.Size(720, 320);
            CancelButton = btFechar;
            lbCabecalho.Text = string.Format("Data: {0:dd/MM/yyyy}    Origem: {1} {2}", lancamento.Data, lancamento.Origem, lancamento.IdOrigem);
            tbHistorico.Text = lancamento.Historico;
            tbHistorico.ReadOnly = soConsulta;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Tipo", HeaderText = "D/C", Width = 40, ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeDaContaContabil", HeaderText = "Conta", Width = 220, ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeDoCentroDeCustos", HeaderText = "Centro de custos", Width = 120, ReadOnly = true });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Valor", HeaderText = "Valor", Width = 90, ReadOnly = true, DefaultCellStyle = { Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight } });
            // Only Histórico follows soConsulta; accounts, cost centres and amounts stay
            // read-only.
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Historico", HeaderText = "Histórico", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = soConsulta });
            // The BindingList wraps lancamento.Partidas without copying it, so Histórico edits
            // land on the entry's own lines.
            grid.DataSource = new BindingList<LancamentoContabilDTO.Partida>(lancamento.Partidas);
            // Computed once, as amounts can't be edited here; lines whose Tipo is neither "D" nor
            // "C" enter no total. Example: D 100 against C 60 and C 40 reads Débitos 100.00 and
            // Créditos 100.00.
            lbTotais.Text = string.Format("Débitos: {0:N2}   Créditos: {1:N2}", lancamento.Partidas.Where(p => p.Tipo == "D").Sum(p => p.Valor), lancamento.Partidas.Where(p => p.Tipo == "C").Sum(p => p.Valor));

            btSalvar.Visible = !soConsulta;
            btSalvar.Click += btSalvar_Click;
            // Right-to-left flow puts btFechar, added first, at the right edge with btSalvar to
            // its left.
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.RightToLeft, Width = 180 };
            botoes.Controls.Add(btFechar);
            botoes.Controls.Add(btSalvar);
            var rodape = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            rodape.Controls.Add(lbTotais);
            rodape.Controls.Add(botoes);
            // Docking starts from the last control added: footer at the bottom, header then
            // history at the top, grid filling the rest.
            Controls.Add(grid);
            Controls.Add(tbHistorico);
            Controls.Add(lbCabecalho);
            Controls.Add(rodape);
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a cell still being edited, so a Histórico typed but not yet left reaches
                // its line before sending.
                grid.EndEdit();
                // Written into the caller's object before the call, so it stays changed even if
                // saving fails.
                lancamento.Historico = tbHistorico.Text;
                ContabilidadeGerencial.SalvaLancamentoContabil(Login.SessionId, lancamento);
                // Setting OK closes the dialog only after the server call returned; on an
                // exception the message shows and the dialog stays open with the edits.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }
    }
}
