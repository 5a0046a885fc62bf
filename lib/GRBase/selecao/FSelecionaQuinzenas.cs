// Framework: dialog to edit a period of fortnights (first and last); OK copies the values into the given fortnights.
using System;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.classes.MessageBoxExt;

namespace GRBase.selecao
{
    /// <summary>
    /// Dialog that edits a period given by two fortnights, each a number (1st or 2nd), a month and
    /// a year. The two Quinzena objects passed in are changed in place, and only when OK passes the
    /// check.
    /// </summary>
    public class FSelecionaQuinzenas : Form
    {
        /// <summary>
        /// These are the caller's objects. They receive the edited values through Quinzena.Copia
        /// only after the period is accepted, so a cancelled or refused edit leaves them as they
        /// were.
        /// </summary>
        private readonly Quinzena inicial;
        private readonly Quinzena final;
        public ComboBox cbNumeroInicial = novoNumero(), cbNumeroFinal = novoNumero();
        public NumericUpDown nuMesInicial = novoMes(), nuMesFinal = novoMes(), nuAnoInicial = novoAno(), nuAnoFinal = novoAno();
        /// <summary>
        /// Unlike btCancelar, btOk has no DialogResult of its own: btOk_Click sets it only after
        /// the check passes, so an invalid period keeps the dialog open.
        /// </summary>
        public Button btOk = new Button { Text = "OK" };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public FSelecionaQuinzenas(Quinzena inicial, Quinzena final)
        {
            this.inicial = inicial;
            this.final = final;
            Text = "Período";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(300, 130);
            AcceptButton = btOk;
            CancelButton = btCancelar;

            var tabela = new TableLayoutPanel { ColumnCount = 4, Dock = DockStyle.Fill, Padding = new Padding(8) };
            tabela.Controls.Add(new Label { Text = "Quinzena", AutoSize = true }, 1, 0);
            tabela.Controls.Add(new Label { Text = "Mês", AutoSize = true }, 2, 0);
            tabela.Controls.Add(new Label { Text = "Ano", AutoSize = true }, 3, 0);
            tabela.Controls.Add(new Label { Text = "De:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            tabela.Controls.Add(cbNumeroInicial, 1, 1);
            tabela.Controls.Add(nuMesInicial, 2, 1);
            tabela.Controls.Add(nuAnoInicial, 3, 1);
            tabela.Controls.Add(new Label { Text = "Até:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 2);
            tabela.Controls.Add(cbNumeroFinal, 1, 2);
            tabela.Controls.Add(nuMesFinal, 2, 2);
            tabela.Controls.Add(nuAnoFinal, 3, 2);
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.Add(tabela);
            Controls.Add(botoes);

            // Fills the fields from the received fortnights before the dialog is shown.
            mostra(inicial, cbNumeroInicial, nuMesInicial, nuAnoInicial);
            mostra(final, cbNumeroFinal, nuMesFinal, nuAnoFinal);
            btOk.Click += btOk_Click;
        }

        /// <summary>
        /// Combo of the fortnight number: index 0 is the first and index 1 the second, the mapping
        /// that mostra and le both use.
        /// </summary>
        private static ComboBox novoNumero()
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 60 };
            combo.Items.AddRange(new object[] { "1ª", "2ª" });
            return combo;
        }

        private static NumericUpDown novoMes() => new NumericUpDown { Minimum = 1, Maximum = 12, Width = 50 };

        private static NumericUpDown novoAno() => new NumericUpDown { Minimum = 1900, Maximum = 2999, Width = 70 };

        /// <summary>
        /// Loads one fortnight into its three fields. Any Numero other than 2 shows as the first
        /// fortnight. Month and year are clamped to the boxes' ranges because NumericUpDown throws
        /// on a value outside Minimum..Maximum; for example Mes 0 shows 1 and Ano 3050 shows 2999.
        /// </summary>
        private static void mostra(Quinzena q, ComboBox numero, NumericUpDown mes, NumericUpDown ano)
        {
            numero.SelectedIndex = q.Numero == 2 ? 1 : 0;
            mes.Value = Math.Max(1, Math.Min(12, q.Mes));
            ano.Value = Math.Max(1900, Math.Min(2999, q.Ano));
        }

        /// <summary>
        /// Builds a new Quinzena from the fields; the combo index plus one gives Numero 1 or 2.
        /// </summary>
        private static Quinzena le(ComboBox numero, NumericUpDown mes, NumericUpDown ano) =>
            new Quinzena { Numero = numero.SelectedIndex + 1, Mes = (int)mes.Value, Ano = (int)ano.Value };

        private void btOk_Click(object sender, EventArgs e)
        {
            var novaInicial = le(cbNumeroInicial, nuMesInicial, nuAnoInicial);
            var novaFinal = le(cbNumeroFinal, nuMesFinal, nuAnoFinal);
            // When MaiorQue reports the start as greater than the end, a warning is shown and the
            // handler returns without setting DialogResult, so the form stays open and the
            // caller's objects stay unchanged.
            if (novaInicial.MaiorQue(novaFinal))
            {
                Mensagem.Exibe(this, "Quinzena inicial maior que quinzena final!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Copies into the objects received in the constructor instead of replacing them, so
            // the caller sees the new period through its own references.
            Quinzena.Copia(novaInicial, inicial);
            Quinzena.Copia(novaFinal, final);
            DialogResult = DialogResult.OK;
        }
    }
}
