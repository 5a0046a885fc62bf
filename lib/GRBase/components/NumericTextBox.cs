// Framework: a text box that accepts only a number (digits, the decimal places allowed, group separator, sign).
using System.Globalization;
using System.Windows.Forms;

namespace GRBase.components
{
    public class NumericTextBox : TextBox
    {
        public int AllowedDecimalPlaces { get; set; } = 2;
        public bool AllowGroupSeparator { get; set; } = true;
        public bool AllowNegative { get; set; } = true;
        public bool AllowSpace { get; set; }
        public string CustomFormat { get; set; } = "";

        public NumericTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var formato = CultureInfo.CurrentCulture.NumberFormat;
            string c = e.KeyChar.ToString();
            bool aceito = char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar)
                || (AllowedDecimalPlaces > 0 && c == formato.NumberDecimalSeparator && !Text.Contains(formato.NumberDecimalSeparator))
                || (AllowGroupSeparator && c == formato.NumberGroupSeparator)
                || (AllowNegative && c == formato.NegativeSign && SelectionStart == 0)
                || (AllowSpace && e.KeyChar == ' ');
            if (!aceito) e.Handled = true;
            base.OnKeyPress(e);
        }
    }
}
