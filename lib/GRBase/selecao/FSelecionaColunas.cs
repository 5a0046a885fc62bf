// Framework: dialog to choose a grid's visible columns; the choice is kept as the user's preference for the screen.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;

namespace GRBase.selecao
{
    public class FSelecionaColunas : Form
    {
        public CheckedListBox lbColunas = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public FSelecionaColunas(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            Text = "Selecionar colunas";
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ClientSize = new Size(300, 380);
            var lista = colunas.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
            foreach (var coluna in lista) lbColunas.Items.Add(coluna.HeaderText.Replace("\n", " "), coluna.Visible);
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.Add(lbColunas);
            Controls.Add(botoes);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            btOk.Click += (s, e) =>
            {
                for (int i = 0; i < lista.Count; i++) lista[i].Visible = lbColunas.GetItemChecked(i);
                PreferenciasDeColunasCache.SalvaPreferencias(nomeDaTela, colunas);
            };
        }
    }
}
