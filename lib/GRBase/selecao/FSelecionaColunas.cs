// Framework: dialog to choose a grid's visible columns; the choice is kept in the user's preferences for the screen.
using System;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;

namespace GRBase.selecao
{
    public class FSelecionaColunas : Form
    {
        private readonly string tela;
        private readonly DataGridViewColumn[] colunas;
        public CheckedListBox lbColunas = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public FSelecionaColunas(string tela, DataGridViewColumnCollection colunas)
        {
            this.tela = tela;
            this.colunas = colunas.Cast<DataGridViewColumn>().Where(c => !string.IsNullOrEmpty(c.HeaderText)).OrderBy(c => c.DisplayIndex).ToArray();
            Text = "Selecionar colunas";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ClientSize = new System.Drawing.Size(320, 420);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.Add(lbColunas);
            Controls.Add(botoes);
            foreach (var coluna in this.colunas)
                lbColunas.Items.Add(coluna.HeaderText.Replace("\n", " ").Replace("_", " "), coluna.Visible);
            btOk.Click += btOk_Click;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < colunas.Length; i++)
                colunas[i].Visible = lbColunas.GetItemChecked(i);
            var outrasOcultas = PreferenciasDeColunasCache.ColunasOcultas(tela).Where(n => !colunas.Any(c => c.Name == n));
            PreferenciasDeColunasCache.SalvaColunasOcultas(tela, outrasOcultas.Concat(colunas.Where(c => !c.Visible).Select(c => c.Name)));
        }
    }
}
