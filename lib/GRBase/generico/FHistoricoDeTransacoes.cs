// Framework: dialog listing the change log (inclusions, changes, deletions) of one record.
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
using WebserviceClients.Services;

namespace GRBase.generico
{
    public class FHistoricoDeTransacoes : GenericFormModal
    {
        public DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        public FHistoricoDeTransacoes(string titulo, int idDoObjeto, string subTitulo)
        {
            Text = "Histórico de transações - " + titulo;
            ClientSize = new System.Drawing.Size(760, 360);
            var btFechar = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel };
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.Add(btFechar);
            CancelButton = btFechar;
            Controls.Add(grid);
            Controls.Add(botoes);
            Controls.Add(new Label { Text = subTitulo, Dock = DockStyle.Top, Height = 24, Font = Fontes.Bold, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            grid.DataSource = Ferramentas.ListaTransacoes(Login.SessionId, titulo, idDoObjeto)
                .Select(t => new { t.Data, t.Operacao, t.Usuario, t.Conteudo }).ToList();
        }
    }
}
