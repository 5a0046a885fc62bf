// Framework: a text box for numbers (decimal places, group separator, sign), whose Value binds to numeric properties.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace GRBase.components
{
    /// <summary>
    /// valor is the number held; Text is rewritten from it with formatando set, so OnTextChanged
    /// can tell these rewrites from the user's typing.
    /// </summary>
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
            DataBindings.CollectionChanged += (s, e) =>
            {
                // Only bindings on Value get the converters; if the binding is already live,
                // ReadValue pulls the current value again, now through them.
                if (e.Action == CollectionChangeAction.Add && e.Element is Binding b && b.PropertyName == nameof(Value))
                {
                    b.Format += formataValor;
                    b.Parse += converteValor;
                    if (b.BindingManagerBase != null) b.ReadValue();
                }
            };
        }

        /// <summary>A bound number of any type (int, long, decimal, nullable or not) shows as a decimal.</summary>
        private static void formataValor(object sender, ConvertEventArgs e)
        {
            // An int 5 and a long 5 both arrive as 5m; null and DBNull arrive as null.
            e.Value = e.Value == null || e.Value is DBNull ? null : (object)Convert.ToDecimal(e.Value, CultureInfo.InvariantCulture);
        }

        /// <summary>The decimal typed goes back as the bound property's type; empty is null, or 0 where null can't be held.</summary>
        private static void converteValor(object sender, ConvertEventArgs e)
        {
            var anulavel = Nullable.GetUnderlyingType(e.DesiredType);
            var tipo = anulavel ?? e.DesiredType;
            // Empty goes back as null for int? or a reference type, and as the type's default, 0,
            // for a plain int; otherwise Convert.ChangeType rounds into integer types: 3.7 becomes
            // 4 and 2.5 becomes 2.
            if (e.Value == null || e.Value is DBNull)
                e.Value = anulavel != null || !tipo.IsValueType ? null : Activator.CreateInstance(tipo);
            else if (tipo != typeof(object) && tipo != typeof(string))
                e.Value = Convert.ChangeType(e.Value, tipo, CultureInfo.InvariantCulture);
        }

        /// <summary>While the box has the focus, the value it already holds (coming back from the bound property) leaves the typed text and caret alone.</summary>
        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public decimal? Value
        {
            get => valor;
            set
            {
                // Anything else, including an equal value while unfocused, rewrites the text in
                // the display format.
                if (Focused && value == valor) return;
                valor = value;
                formatando = true;
                Text = Formata(value);
                formatando = false;
            }
        }

        private string Formata(decimal? v)
        {
            if (v == null) return string.Empty;
            // A CustomFormat takes precedence over the two standard formats.
            if (!string.IsNullOrEmpty(CustomFormat)) return v.Value.ToString(CustomFormat, CultureInfo.CurrentCulture);
            // With two places and '.' as the decimal separator, 1234.5 shows as "1,234.50" with
            // the group separator and as "1234.50" without it.
            return v.Value.ToString((AllowGroupSeparator ? "N" : "F") + AllowedDecimalPlaces, CultureInfo.CurrentCulture);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            char c = e.KeyChar;
            // Control characters stay allowed, so Backspace works; text that arrives without a key
            // press, such as a paste, is judged only in OnTextChanged.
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
            // Text that does not parse, such as a lone "-", keeps the last good number; empty text
            // means null.
            decimal? novo = texto.Length == 0 ? (decimal?)null
                : decimal.TryParse(texto, NumberStyles.Number, CultureInfo.CurrentCulture, out decimal d) ? d : valor;
            // ValueChanged is raised only when the number really changes.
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
            // On leaving, the text is rewritten from valor, so unparsable typing reverts to the
            // last good number, shown in the display format.
            Text = Formata(valor);
            formatando = false;
        }
    }
}
