// Framework: dialog showing the change log (inclusions, changes, deletions) of one record.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WebserviceClients;

namespace GRBase.auditoria
{
    public class FHistoricoDeTransacoes : Form
    {
        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        public Label lbTitulo = new Label { Dock = DockStyle.Top, Height = 24, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public FHistoricoDeTransacoes(string titulo, string subTitulo, List<Transacao> transacoes)
        {
            Text = "Histórico de transações - " + titulo;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(800, 360);
            ShowInTaskbar = false;
            lbTitulo.Text = subTitulo;
            Controls.Add(grid);
            Controls.Add(lbTitulo);
            grid.DataSource = transacoes.OrderBy(t => t.Data).Select(t => new { t.Data, t.Operacao, t.Usuario, t.Conteudo }).ToList();
        }
    }
}
