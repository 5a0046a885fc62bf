// Framework: a text box that finds an item of a list as the user types (drop-down of matches) and keeps the chosen item's id.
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
        private object dataSource;
        private int? selectedId;
        private bool isIdVisible = true;
        private bool mostrando;
        private readonly TextBox tbId = new TextBox { Dock = DockStyle.Left, Width = 50, ReadOnly = true, TabStop = false };
        private readonly Button btLista = new Button { Dock = DockStyle.Right, Width = 24, Text = "...", TabStop = false };
        private readonly ListBox lista = new ListBox { Visible = false, IntegralHeight = false, DisplayMember = "Descricao", BackColor = SystemColors.Window };

        public TextBox TextBox { get; } = new TextBox { Dock = DockStyle.Fill };

        public event EventHandler SelectedIdChanged;

        [DefaultValue(null)]
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; mostraSelecionado(); }
        }

        public bool IsIdVisible
        {
            get => isIdVisible;
            set { isIdVisible = value; tbId.Visible = value; }
        }

        public bool IsNullableId { get; set; } = true;

        public int LookupHeight { get; set; } = 120;

        public Control NextControl { get; set; }

        [Bindable(true)]
        public int? SelectedId
        {
            get => selectedId;
            set
            {
                if (selectedId == value) return;
                selectedId = value;
                mostraSelecionado();
                SelectedIdChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public LookupItem SelectedItem => itens().FirstOrDefault(i => i.Id == selectedId);

        public LookupTextBox()
        {
            Controls.Add(TextBox);
            Controls.Add(btLista);
            Controls.Add(tbId);
            Height = TextBox.PreferredHeight;
            TextBox.TextChanged += (s, e) => { if (TextBox.Focused && !mostrando) abreLista(TextBox.Text); };
            TextBox.KeyDown += textBox_KeyDown;
            TextBox.Leave += (s, e) => { if (!lista.Focused) fecha(); };
            btLista.Click += (s, e) => { if (lista.Visible) fechaLista(); else { TextBox.Focus(); abreLista(""); } };
            lista.Click += (s, e) => escolhe();
            lista.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) escolhe(); else if (e.KeyCode == Keys.Escape) fecha(); };
            lista.Leave += (s, e) => fecha();
        }

        private System.Collections.Generic.IEnumerable<LookupItem> itens() => (dataSource as IEnumerable)?.OfType<LookupItem>() ?? Enumerable.Empty<LookupItem>();

        private void mostraSelecionado()
        {
            var item = SelectedItem;
            mostrando = true;
            TextBox.Text = item?.Descricao ?? "";
            mostrando = false;
            tbId.Text = item?.Id.ToString() ?? "";
        }

        private void abreLista(string texto)
        {
            var form = FindForm();
            if (form == null) return;
            lista.Items.Clear();
            foreach (var item in itens().Where(i => (i.Descricao ?? "").IndexOf(texto, StringComparison.CurrentCultureIgnoreCase) >= 0))
                lista.Items.Add(item);
            if (lista.Items.Count == 0) { fechaLista(); return; }
            if (lista.Parent != form) form.Controls.Add(lista);
            var posicao = form.PointToClient(PointToScreen(new Point(TextBox.Left, Height)));
            lista.SetBounds(posicao.X, posicao.Y, TextBox.Width + btLista.Width, LookupHeight);
            lista.SelectedIndex = 0;
            lista.Visible = true;
            lista.BringToFront();
        }

        private void fechaLista() => lista.Visible = false;

        /// <summary>While the list is open, Enter and Escape belong to it, not to the dialog's accept and cancel buttons.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (lista.Visible && keyData == Keys.Enter) { escolhe(); return true; }
            if (lista.Visible && keyData == Keys.Escape) { fecha(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && lista.Visible) { lista.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter && lista.Visible) { escolhe(); e.Handled = true; }
            else if (e.KeyCode == Keys.Escape && lista.Visible) { fecha(); e.Handled = true; }
        }

        private void escolhe()
        {
            if (lista.SelectedItem is LookupItem item)
            {
                fechaLista();
                SelectedId = item.Id;
                mostraSelecionado();
                (NextControl ?? TextBox).Focus();
            }
        }

        /// <summary>Ends a search: an emptied text clears the id where it may be empty; otherwise the chosen item's name comes back.</summary>
        private void fecha()
        {
            fechaLista();
            if (TextBox.Text.Length == 0 && IsNullableId) SelectedId = null;
            else mostraSelecionado();
        }
    }
}
