// Framework: a text box with a drop-down list of options (LookupItem: Id and Descricao); SelectedId binds to the chosen id.
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Presentation.Infra.Lookup;

namespace GRBase.components
{
    /// <summary>
    /// DataSource holds any enumerable, of which only the LookupItem entries are listed; Abre
    /// refreshes the list and shows it in a separate borderless form below the control, and picking
    /// an entry goes through Seleciona, which sets the text and SelectedId.
    /// </summary>
    public class LookupTextBox : UserControl
    {
        private readonly ListBox lista = new ListBox { IntegralHeight = false, Dock = DockStyle.Fill };
        /// <summary>
        /// A top-level form, so the list can reach past the edges of the owning form; here it is
        /// only hidden and shown again.
        /// </summary>
        private readonly Form dropDown = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, TopMost = true };
        private readonly Button botao = new Button { Text = "▼", Dock = DockStyle.Right, Width = 20, TabStop = false };
        private object dataSource;
        private int? selectedId;

        /// <summary>
        /// Read-only, so its text is set through Seleciona rather than typed.
        /// </summary>
        public TextBox TextBox { get; } = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
        public bool IsIdVisible { get; set; }
        public bool IsNullableId { get; set; }
        public int LookupHeight { get; set; } = 198;
        public Control NextControl { get; set; }

        /// <summary>Raised before the list opens, so the owner can fill an empty DataSource.</summary>
        public event EventHandler LookupOpening;
        public event EventHandler SelectedIdChanged;

        public delegate void DataSourceNeededHandler(object sender, EventArgs e);

        /// <summary>Raised before the list opens, so the owner can supply the DataSource for the form's state at that moment.</summary>
        public event DataSourceNeededHandler DataSourceNeeded;

        public LookupTextBox()
        {
            Height = 21;
            Controls.Add(TextBox);
            Controls.Add(botao);
            dropDown.Controls.Add(lista);
            // Clicking anywhere else deactivates the drop-down and hides it, keeping it for the
            // next opening.
            dropDown.Deactivate += (s, e) => dropDown.Hide();
            botao.Click += (s, e) => Abre();
            TextBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) Abre(); };
            lista.Click += (s, e) => Escolhe();
            lista.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Escolhe(); };
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                // Null empties the list; otherwise entries that are not LookupItem are left out.
                lista.DataSource = value == null ? null : Itens.ToList();
            }
        }

        [Bindable(true)]
        public int? SelectedId
        {
            get => selectedId;
            set
            {
                // Setting the same value raises nothing, which keeps a bound property and this
                // control from feeding each other endlessly.
                if (Nullable.Equals(selectedId, value)) return;
                selectedId = value;
                SelectedIdChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private LookupItem[] Itens => (dataSource as IEnumerable)?.OfType<LookupItem>().ToArray() ?? new LookupItem[0];

        public override bool Focused => TextBox.Focused || base.Focused;

        public void Abre()
        {
            // && binds tighter than ||: opening stops when the control is disabled, or when the
            // text box is both read-only and disabled.
            if (!Enabled || TextBox.ReadOnly && !TextBox.Enabled) return;
            LookupOpening?.Invoke(this, EventArgs.Empty);
            DataSourceNeeded?.Invoke(this, EventArgs.Empty);
            // Rebuilt after both events, so a DataSource swapped by their handlers shows up;
            // DisplayMember is set once the items are in.
            lista.DataSource = Itens.ToList();
            lista.DisplayMember = "Descricao";
            // Same width as the control, just below it, LookupHeight pixels tall.
            dropDown.Bounds = new System.Drawing.Rectangle(PointToScreen(new System.Drawing.Point(0, Height)), new System.Drawing.Size(Width, LookupHeight));
            if (!dropDown.Visible) dropDown.Show(FindForm());
            dropDown.Activate();
            lista.Focus();
        }

        /// <summary>Takes the option as if the user had picked it from the list.</summary>
        public void Seleciona(LookupItem item)
        {
            TextBox.Text = item?.Descricao;
            // Clearing with null gives a null id where IsNullableId is set and 0 otherwise, so a
            // non-nullable bound property gets 0.
            SelectedId = item == null ? (IsNullableId ? (int?)null : 0) : item.Id;
            NextControl?.Focus();
        }

        private void Escolhe()
        {
            var item = lista.SelectedItem as LookupItem;
            // Hidden before the focus moves; with nothing selected the list just closes and the
            // current choice stays.
            dropDown.Hide();
            TextBox.Focus();
            if (item != null) Seleciona(item);
        }
    }
}
