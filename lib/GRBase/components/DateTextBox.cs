// Framework: a date entry ("dd/MM/yyyy") with a calendar button.
using System.Drawing;
using System.Windows.Forms;

namespace GRBase.components
{
    public class DateTextBox : UserControl
    {
        public TextBox TextBox { get; } = new TextBox { Dock = DockStyle.Fill, MaxLength = 10 };
        private readonly Button btCalendario = new Button { Text = "▾", Dock = DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat, TabStop = false };
        private readonly MonthCalendar calendario = new MonthCalendar { MaxSelectionCount = 1 };
        private readonly ToolStripDropDown dropDown = new ToolStripDropDown { Padding = Padding.Empty };

        public DateTextBox()
        {
            Size = new Size(104, 21);
            Controls.Add(TextBox);
            Controls.Add(btCalendario);
            dropDown.Items.Add(new ToolStripControlHost(calendario) { Padding = Padding.Empty, Margin = Padding.Empty });
            btCalendario.Click += (s, e) =>
            {
                if (System.DateTime.TryParse(TextBox.Text, out var data)) calendario.SetDate(data);
                dropDown.Show(this, 0, Height);
            };
            calendario.DateSelected += (s, e) =>
            {
                dropDown.Close();
                TextBox.Text = e.Start.ToString("dd/MM/yyyy");
                TextBox.Focus();
            };
        }
    }
}
