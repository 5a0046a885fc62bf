// Framework: dialog to choose a grid's visible columns; the choice is saved with the user's column preferences.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Facilities.Caches;

namespace GRBase.selecao
{
    public class FSelecionaColunas : Form
    {
        private readonly string nomeDaTela;
        private readonly DataGridViewColumnCollection colunas;
        private readonly List<DataGridViewColumn> ordenadas;
        public CheckedListBox lbColunas = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public FSelecionaColunas(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            this.nomeDaTela = nomeDaTela;
            this.colunas = colunas;
            Text = "Selecione as colunas";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ClientSize = new System.Drawing.Size(320, 420);
            AcceptButton = btOk;
            CancelButton = btCancelar;

            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.Add(lbColunas);
            Controls.Add(botoes);

            ordenadas = colunas.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
            foreach (var coluna in ordenadas)
                lbColunas.Items.Add(coluna.HeaderText.Replace('\n', ' '), coluna.Visible);

            btOk.Click += btOk_Click;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ordenadas.Count; i++) ordenadas[i].Visible = lbColunas.GetItemChecked(i);
            PreferenciasDeColunasCache.SalvaPreferencias(nomeDaTela, colunas);
        }
    }
}
