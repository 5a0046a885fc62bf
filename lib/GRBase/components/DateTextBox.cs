// Framework: a date entry ("dd/MM/yyyy") with a calendar button.
using System.Drawing;
using System.Windows.Forms;

namespace GRBase.components
{
    public class DateTextBox : UserControl
    {
        public TextBox TextBox { get; } = new TextBox { Dock = DockStyle.Fill, MaxLength = 10 };
        private readonly Button btCalendario = new Button { Text = "▾", Dock = DockStyle.Right, Width = 20, FlatStyle = FlatStyle.Flat, TabStop = false };
        private readonly MonthCalendar calendario = new MonthCalendar { MaxSelectionCount = 1, Visible = false };

        public DateTextBox()
        {
            Size = new Size(104, 21);
            Controls.Add(TextBox);
            Controls.Add(btCalendario);
            btCalendario.Click += (s, e) =>
            {
                if (System.DateTime.TryParse(TextBox.Text, out var data)) calendario.SetDate(data);
                var form = FindForm();
                if (form == null) return;
                if (calendario.Parent != form) form.Controls.Add(calendario);
                calendario.Location = form.PointToClient(PointToScreen(new Point(0, Height)));
                calendario.Visible = true;
                calendario.BringToFront();
                calendario.Focus();
            };
            calendario.Leave += (s, e) => calendario.Visible = false;
            calendario.DateSelected += (s, e) =>
            {
                calendario.Visible = false;
                TextBox.Text = e.Start.ToString("dd/MM/yyyy");
                TextBox.Focus();
            };
        }
    }
}
