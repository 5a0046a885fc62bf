// Framework: a date box (dd/MM/yyyy) with a calendar button.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace GRBase.components
{
    public class DateTextBox : UserControl
    {
        /// <summary>
        /// Ten characters is exactly the length of dd/MM/yyyy.
        /// </summary>
        private readonly TextBox textBox = new TextBox { Dock = DockStyle.Fill, MaxLength = 10 };
        private readonly Button btCalendario = new Button { Dock = DockStyle.Right, Width = 20, Text = "…", TabStop = false, FlatStyle = FlatStyle.Flat };

        public DateTextBox()
        {
            Controls.Add(textBox);
            // The button is added after the filling text box, so it is docked first and keeps its
            // strip on the right.
            Controls.Add(btCalendario);
            Height = 21;
            btCalendario.Click += btCalendario_Click;
        }

        public TextBox TextBox => textBox;

        /// <summary>
        /// Only text in exactly that format gives a date; empty text, partial text or an impossible
        /// day such as 31/02 gives null.
        /// </summary>
        public DateTime? Value => DateTime.TryParseExact(textBox.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var data) ? data : (DateTime?)null;

        private void btCalendario_Click(object sender, EventArgs e)
        {
            var calendario = new MonthCalendar { MaxSelectionCount = 1 };
            // The calendar opens on the typed date when it is valid, otherwise on its own default.
            if (Value.HasValue) calendario.SetDate(Value.Value);
            var form = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false, Text = "Data" };
            form.Controls.Add(calendario);
            form.ClientSize = calendario.Size;
            form.Location = PointToScreen(new Point(0, Height));
            // Choosing a date writes it in the box's format and closes the popup; closing the
            // popup any other way leaves the text unchanged.
            calendario.DateSelected += (s, a) => { textBox.Text = a.Start.ToString("dd/MM/yyyy"); form.Close(); };
            form.ShowDialog(FindForm());
            textBox.Focus();
        }
    }
}
