// Framework: a text box to pick one entry of a lookup list (LookupItem): F4, Down or the button opens the list, filtered by the text typed.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Presentation.Infra.Lookup;

namespace GRBase.components
{
    public class LookupTextBox : UserControl
    {
        private int? selectedId;
        private readonly Button btLista = new Button { Text = "▾", Dock = DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat, TabStop = false };
        private readonly ListBox lbItens = new ListBox { IntegralHeight = false, Visible = false };

        public TextBox TextBox { get; } = new TextBox { Dock = DockStyle.Fill };
        public object DataSource { get; set; }
        public bool IsIdVisible { get; set; }
        public bool IsNullableId { get; set; }
        public int LookupHeight { get; set; } = 198;
        public Control NextControl { get; set; }

        public event EventHandler SelectedIdChanged;

        [Bindable(true)]
        public int? SelectedId
        {
            get => selectedId;
            set
            {
                if (Nullable.Equals(selectedId, value)) return;
                selectedId = value;
                SelectedIdChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public LookupTextBox()
        {
            Size = new Size(200, 21);
            Controls.Add(TextBox);
            Controls.Add(btLista);
            btLista.Click += (s, e) => abreLista(null);
            TextBox.KeyDown += textBox_KeyDown;
            TextBox.Validating += textBox_Validating;
            lbItens.Click += (s, e) => escolhe();
            lbItens.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) escolhe(); else if (e.KeyCode == Keys.Escape) fechaLista(); };
            lbItens.Leave += (s, e) => fechaLista();
        }

        private IEnumerable itens => (DataSource as IEnumerable) ?? new LookupItem[0];

        private string texto(LookupItem item) => IsIdVisible ? $"{item.Id} - {item.Descricao}" : item.Descricao;

        private void abreLista(string filtro)
        {
            var lista = itens.OfType<LookupItem>()
                .Where(i => string.IsNullOrEmpty(filtro) || (texto(i) ?? "").IndexOf(filtro, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
            lbItens.DisplayMember = null;
            lbItens.Items.Clear();
            foreach (var item in lista) lbItens.Items.Add(new Opcao(item, texto(item)));
            int atual = lista.FindIndex(i => i.Id == SelectedId);
            if (lbItens.Items.Count > 0) lbItens.SelectedIndex = Math.Max(0, atual);
            var form = FindForm();
            if (form == null) return;
            if (lbItens.Parent != form) form.Controls.Add(lbItens);
            lbItens.Bounds = new Rectangle(form.PointToClient(PointToScreen(new Point(0, Height))), new Size(Width, LookupHeight));
            lbItens.Visible = true;
            lbItens.BringToFront();
            lbItens.Focus();
        }

        private void escolhe()
        {
            if (!(lbItens.SelectedItem is Opcao opcao)) return;
            fechaLista();
            SelectedId = opcao.Item.Id;
            TextBox.Text = opcao.Item.Descricao;
            (NextControl ?? (Control)TextBox).Focus();
        }

        private void fechaLista() => lbItens.Visible = false;

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 || e.KeyCode == Keys.Down)
            {
                abreLista(null);
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Enter && TextBox.Text.Length > 0)
            {
                abreLista(TextBox.Text);
                e.Handled = true;
            }
        }

        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            if (TextBox.Text.Length == 0) SelectedId = IsNullableId ? (int?)null : 0;
        }

        private class Opcao
        {
            public LookupItem Item { get; }
            private readonly string texto;
            public Opcao(LookupItem item, string texto) { Item = item; this.texto = texto; }
            public override string ToString() => texto;
        }
    }
}
