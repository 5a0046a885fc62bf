// Framework: the change log of one object (its inclusion, changes and deletion, by whom and when), read from the server.
using System;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
using WebserviceClients.Services;

namespace GRBase.generico
{
    /// <summary>
    /// Read-only log viewer: objeto and idObjeto select the records asked of the server, while
    /// descricao only goes into the title.
    /// </summary>
    public class FHistoricoDeTransacoesPorObjeto : GenericFormModal
    {
        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        public TextBox tbConteudo = new TextBox { Dock = DockStyle.Bottom, Height = 140, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = true };
        public Button btFechar = new Button { Text = "&Fechar", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };

        public FHistoricoDeTransacoesPorObjeto(string objeto, int idObjeto, string descricao)
        {
            Text = "Log de transações - " + descricao;
            ClientSize = new System.Drawing.Size(640, 420);
            // Time to the second, so several changes within one minute stay apart.
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Data", HeaderText = "Data", Width = 130, DefaultCellStyle = { Format = "dd/MM/yyyy HH:mm:ss" } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Operacao", HeaderText = "Operação", Width = 100 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Usuario", HeaderText = "Usuário", Width = 120 });
            // Objeto takes the width the other three columns leave.
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Objeto", HeaderText = "Objeto", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            Controls.Add(grid);
            Controls.Add(tbConteudo);
            // The last added docks first, so btFechar sits at the very bottom, tbConteudo above it
            // and the grid fills the rest.
            Controls.Add(btFechar);
            CancelButton = btFechar;
            // Shows the full Conteudo of the selected log line; with no current row, or an item
            // that isn't a Transacao, the text box is cleared.
            grid.SelectionChanged += (s, e) => tbConteudo.Text = (grid.CurrentRow?.DataBoundItem as WebserviceClients.Transacao)?.Conteudo;
            // The server is asked when the form loads rather than in the constructor; if that call
            // throws, the message shows and the grid stays empty.
            Load += (s, e) =>
            {
                try
                {
                    grid.DataSource = Ferramentas.ListaTransacoesPorObjeto(Login.SessionId, objeto, idObjeto);
                }
                catch (Exception ex)
                {
                    showMessage(ex);
                }
            };
        }
    }
}
