// Framework: a text box for numbers (decimal places, group separator, sign), whose Value binds to numeric properties.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace GRBase.components
{
    public class NumericTextBox : TextBox
    {
        private decimal? valor;
        private bool formatando;

        public int AllowedDecimalPlaces { get; set; }
        public bool AllowGroupSeparator { get; set; }
        public bool AllowNegative { get; set; }
        public bool AllowSpace { get; set; }
        public string CustomFormat { get; set; }

        public event EventHandler ValueChanged;

        public NumericTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal? Value
        {
            get => valor;
            set
            {
                valor = value;
                formatando = true;
                Text = Formata(value);
                formatando = false;
            }
        }

        private string Formata(decimal? v)
        {
            if (v == null) return string.Empty;
            if (!string.IsNullOrEmpty(CustomFormat)) return v.Value.ToString(CustomFormat, CultureInfo.CurrentCulture);
            return v.Value.ToString((AllowGroupSeparator ? "N" : "F") + AllowedDecimalPlaces, CultureInfo.CurrentCulture);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            char c = e.KeyChar;
            bool permitido = char.IsControl(c) || char.IsDigit(c)
                || (AllowedDecimalPlaces > 0 && nf.NumberDecimalSeparator.IndexOf(c) >= 0)
                || (AllowGroupSeparator && nf.NumberGroupSeparator.IndexOf(c) >= 0)
                || (AllowNegative && c == '-')
                || (AllowSpace && c == ' ');
            if (!permitido) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (formatando) return;
            var texto = Text.Trim();
            decimal? novo = texto.Length == 0 ? (decimal?)null
                : decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) ? d : valor;
            if (novo != valor)
            {
                valor = novo;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            formatando = true;
            Text = Formata(valor);
            formatando = false;
        }
    }
}
