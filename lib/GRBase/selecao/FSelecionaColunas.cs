// Framework: dialog to choose the visible columns of a grid; the choice is kept in the user's preferences.
using System;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;

namespace GRBase.selecao
{
    public class FSelecionaColunas : Form
    {
        private readonly string tela;
        private readonly DataGridViewColumnCollection colunas;
        public CheckedListBox lbColunas = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public FSelecionaColunas(string tela, DataGridViewColumnCollection colunas)
        {
            this.tela = tela;
            this.colunas = colunas;
            Text = "Selecionar colunas";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ClientSize = new System.Drawing.Size(300, 380);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.Add(lbColunas);
            Controls.Add(botoes);
            foreach (DataGridViewColumn coluna in colunas)
                lbColunas.Items.Add(coluna.HeaderText.Replace("\n", " ").Trim(), coluna.Visible);
            btOk.Click += btOk_Click;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < colunas.Count; i++) colunas[i].Visible = lbColunas.GetItemChecked(i);
            PreferenciasDeColunasCache.SalvaPreferencias(tela, colunas);
        }
    }
}
