// Framework: dialog to pick one item of a list, under an optional message, with a search box.
using System;
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    public class FSelecionaItem : Form
    {
        private readonly ExtendedSelectableList itens;
        public TextBox tbLocalizar = new TextBox { Dock = DockStyle.Top };
        public ListBox lbItens = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = "Caption" };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };

        /// <summary>
        /// Set only by OK or a double-click; stays null on Cancelar.
        /// </summary>
        public SelectableItem ItemSelecionado { get; private set; }

        public Label lbMensagem = new Label { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6) };

        public FSelecionaItem(string titulo, ExtendedSelectableList itens) : this(titulo, null, itens) { }

        public FSelecionaItem(string titulo, string mensagem, ExtendedSelectableList itens)
        {
            lbMensagem.Text = mensagem;
            // A null message hides the band; an empty one still takes its 36 pixels.
            lbMensagem.Visible = mensagem != null;
            this.itens = itens;
            Text = titulo;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ClientSize = new System.Drawing.Size(420, 380);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.Add(lbItens);
            Controls.Add(tbLocalizar);
            Controls.Add(lbMensagem);
            // Docking from the last added: buttons at the bottom, message above the search box at
            // the top, list filling the rest.
            Controls.Add(botoes);
            // Run once before any typing: an empty search matches every caption, so the list opens
            // full.
            filtra();
            tbLocalizar.TextChanged += (s, e) => filtra();
            // With no match nothing is selected, so OK closes with a null item, which
            // GenericForm.SelecionaItem returns just as for a cancel.
            btOk.Click += (s, e) => ItemSelecionado = lbItens.SelectedItem as SelectableItem;
            lbItens.DoubleClick += (s, e) => { if (lbItens.SelectedItem != null) { ItemSelecionado = (SelectableItem)lbItens.SelectedItem; DialogResult = DialogResult.OK; } };
        }

        private void filtra()
        {
            lbItens.Items.Clear();
            // Rebuilt from the full list on each keystroke; case is ignored under the current
            // culture, and a null caption counts as empty, matching only an empty search.
            foreach (var item in itens.Where(i => (i.Caption ?? "").IndexOf(tbLocalizar.Text, StringComparison.CurrentCultureIgnoreCase) >= 0))
                lbItens.Items.Add(item);
            // Selecting the first match lets Enter accept it at once.
            if (lbItens.Items.Count > 0) lbItens.SelectedIndex = 0;
        }
    }
}
