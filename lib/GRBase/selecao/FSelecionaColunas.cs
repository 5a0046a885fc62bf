// Framework: dialog to choose which of a grid's columns are shown and in what order; the choice is kept for the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
using GRBase.generico;

namespace GRBase.selecao
{
    /// <summary>
    /// Works on a grid's own column objects: nothing changes while the dialog is open, and only OK
    /// applies visibility and order to them and saves the preferences; Cancelar leaves the grid
    /// untouched.
    /// </summary>
    public class FSelecionaColunas : GenericFormModal
    {
        private readonly string nomeDaTela;
        private readonly DataGridViewColumnCollection colunas;
        /// <summary>
        /// The columns in displayed order, kept index for index in step with the items of
        /// lbColunas.
        /// </summary>
        private readonly List<DataGridViewColumn> ordem;
        public CheckedListBox lbColunas = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
        public Button btSubir = new Button { Text = "Subir", AutoSize = true };
        public Button btDescer = new Button { Text = "Descer", AutoSize = true };

        public FSelecionaColunas(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            this.nomeDaTela = nomeDaTela;
            this.colunas = colunas;
            Text = "Selecione as colunas";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ClientSize = new System.Drawing.Size(340, 400);
            AcceptButton = btOk;
            CancelButton = btCancelar;

            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk, btDescer, btSubir });
            Controls.Add(lbColunas);
            Controls.Add(botoes);

            // Starts from DisplayIndex, not the collection order, so the list matches what the
            // grid shows; each item's check is the column's current visibility.
            ordem = colunas.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
            foreach (var coluna in ordem)
                lbColunas.Items.Add(titulo(coluna), coluna.Visible);

            btSubir.Click += (s, e) => move(-1);
            btDescer.Click += (s, e) => move(1);
            btOk.Click += btOk_Click;
        }

        /// <summary>
        /// Blank headers fall back to Name; line breaks and underscores become spaces, so
        /// "Valor\nPago" shows as "Valor Pago".
        /// </summary>
        private static string titulo(DataGridViewColumn coluna) =>
            string.IsNullOrWhiteSpace(coluna.HeaderText) ? coluna.Name : coluna.HeaderText.Replace("\n", " ").Replace("_", " ");

        private void move(int passo)
        {
            int i = lbColunas.SelectedIndex;
            int j = i + passo;
            // No selection, or a step past either end, does nothing: in a list of 3, moving index
            // 2 down gives j = 3 and returns.
            if (i < 0 || j < 0 || j >= ordem.Count) return;
            bool marcado = lbColunas.GetItemChecked(i);
            var coluna = ordem[i];
            ordem.RemoveAt(i);
            ordem.Insert(j, coluna);
            // An item reinserted into a CheckedListBox comes back unchecked, so the saved mark is
            // restored, and the selection follows the moved item for repeated clicks.
            lbColunas.Items.RemoveAt(i);
            lbColunas.Items.Insert(j, titulo(coluna));
            lbColunas.SetItemChecked(j, marcado);
            lbColunas.SelectedIndex = j;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ordem.Count; i++)
            {
                ordem[i].Visible = lbColunas.GetItemChecked(i);
                // Assigning 0, 1, 2… in list order leaves the grid showing the columns in that
                // order.
                ordem[i].DisplayIndex = i;
            }
            PreferenciasDeColunasCache.SalvaPreferencias(nomeDaTela, colunas);
        }
    }
}
