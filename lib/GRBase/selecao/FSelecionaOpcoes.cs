// Framework: dialog to mark the options of a list (the values a column filter keeps).
using System;
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>
    /// Dialog that shows each option of the given list as a check box and, on OK, writes the marks
    /// back into the Selected flags of that same list; Cancel leaves the list as it was.
    /// </summary>
    public class FSelecionaOpcoes : Form
    {
        private readonly SelectableList opcoes;
        public CheckedListBox lbOpcoes = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
        public Button btMarcarTodos = new Button { Text = "Marcar todos", AutoSize = true };
        public Button btDesmarcarTodos = new Button { Text = "Desmarcar todos", AutoSize = true };

        public FSelecionaOpcoes(SelectableList opcoes)
        {
            this.opcoes = opcoes;
            Text = "Selecione as opções";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ClientSize = new System.Drawing.Size(420, 380);
            AcceptButton = btOk;
            CancelButton = btCancelar;

            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk, btDesmarcarTodos, btMarcarTodos });
            Controls.Add(lbOpcoes);
            Controls.Add(botoes);

            // Rows are added in the list's order, one per option, so row i of the box is option i;
            // btOk_Click depends on that pairing. An empty caption is shown as "(vazio)" so the
            // row is not blank; only the displayed text changes, not the option.
            foreach (var opcao in opcoes)
                lbOpcoes.Items.Add(opcao.Caption == "" ? "(vazio)" : opcao.Caption, opcao.Selected);

            btMarcarTodos.Click += (s, e) => marcaTodos(true);
            btDesmarcarTodos.Click += (s, e) => marcaTodos(false);
            btOk.Click += btOk_Click;
        }

        /// <summary>
        /// Checks or unchecks every row on screen only; the options themselves change only if OK is
        /// pressed afterwards.
        /// </summary>
        private void marcaTodos(bool marcado)
        {
            for (int i = 0; i < lbOpcoes.Items.Count; i++) lbOpcoes.SetItemChecked(i, marcado);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Copies each row's mark into the option with the same index; btOk carries
            // DialogResult OK, so the form is closed with OK after this handler.
            for (int i = 0; i < opcoes.Count; i++) opcoes[i].Selected = lbOpcoes.GetItemChecked(i);
        }
    }
}
