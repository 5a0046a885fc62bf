// Framework: dialog showing the change log (inclusions, changes, deletions) of one record.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
using WebserviceClients.Services;

namespace GRBase.auditoria
{
    public class HistoricoDeTransacoesView : GRBase.generico.GenericFormModal
    {
        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public HistoricoDeTransacoesView(string objeto, int id, string titulo)
        {
            Text = titulo;
            ClientSize = new Size(560, 300);
            // DialogResult.Cancel lets the button close the modal dialog, and CancelButton maps
            // Esc to it.
            var fechar = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            // Added before the button: docking runs from the last-added control, so the button
            // takes the bottom strip first and the grid fills the rest.
            Controls.Add(grid);
            Controls.Add(fechar);
            CancelButton = fechar;
            // Read once, when the dialog is built; the projection fixes the columns to Data,
            // Usuario and Operacao, with the date turned into text.
            grid.DataSource = Ferramentas.ListaTransacoes(Login.SessionId, objeto, id)
                .Select(t => new { Data = t.Data.ToString("dd/MM/yyyy HH:mm:ss"), t.Usuario, t.Operacao }).ToList();
        }
    }
}
