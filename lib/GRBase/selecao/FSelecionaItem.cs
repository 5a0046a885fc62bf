// Framework: dialog to choose one item of a list, under a message.
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    public class FSelecionaItem : Form
    {
        public Label lbMensagem = new Label { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6) };
        public ListBox lbItens = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public ExtendedSelectableItem ItemSelecionado => DialogResult == DialogResult.OK ? lbItens.SelectedItem as ExtendedSelectableItem : null;

        public FSelecionaItem(string titulo, string mensagem, ExtendedSelectableList itens)
        {
            Text = titulo;
            lbMensagem.Text = mensagem;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(420, 320);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.Add(lbItens);
            Controls.Add(lbMensagem);
            Controls.Add(botoes);
            foreach (var item in itens)
                lbItens.Items.Add(item);
            if (lbItens.Items.Count > 0)
                lbItens.SelectedIndex = 0;
            lbItens.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; Close(); };
        }
    }
}
