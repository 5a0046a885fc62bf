/*
 * Builds the stock-lot dialog in code. The constructor lays out labels, text boxes and buttons and
 * copies the lot's number and date into the boxes. In consultation mode it makes both boxes
 * read-only and leaves only a Fechar button. OK checks the number and the date and writes both
 * back to the lot only when both pass.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DataTransfer.DTO;
using GRBase.generico;

namespace FensaFen.Views
{
    /// <summary>
    /// Dialog of a stock lot: its number and validity date. OK writes them into the lot given.
    /// </summary>
    public class LoteDeEstoqueView : GenericFormModal
    {
        /// <summary>
        /// The caller's DTO is changed only by a successful OK, so Cancel or a failed check leaves
        /// it as it was.
        /// </summary>
        private readonly LoteDeEstoqueDTO lote;
        /// <summary>
        /// Letters are upper-cased as they are typed.
        /// </summary>
        private readonly TextBox tbNumero = new TextBox { Location = new Point(110, 12), Width = 160, CharacterCasing = CharacterCasing.Upper };
        private readonly TextBox tbDataDeValidade = new TextBox { Location = new Point(110, 40), Width = 90 };
        private readonly Button btOk = new Button { Text = "&Ok", Location = new Point(116, 76) };
        /// <summary>
        /// Its DialogResult closes the dialog without any handler.
        /// </summary>
        private readonly Button btCancelar = new Button { Text = "&Cancelar", Location = new Point(197, 76), DialogResult = DialogResult.Cancel };

        public LoteDeEstoqueView(LoteDeEstoqueDTO lote, bool isModoConsulta)
        {
            this.lote = lote;
            Text = "Lote de estoque";
            Font = Fontes.Regular;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(284, 110);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            Controls.Add(new Label { Text = "Número: *", Location = new Point(10, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Validade:", Location = new Point(10, 43), AutoSize = true });
            Controls.AddRange(new Control[] { tbNumero, tbDataDeValidade, btOk, btCancelar });
            tbNumero.Text = lote.Numero;
            // A missing date leaves the box empty, and the format matches the one btOk_Click
            // parses, so an unedited date reads back the same.
            tbDataDeValidade.Text = lote.DataDeValidade?.ToString("dd/MM/yyyy");
            btOk.Click += btOk_Click;
            if (isModoConsulta)
            {
                tbNumero.ReadOnly = true;
                tbDataDeValidade.ReadOnly = true;
                btOk.Visible = false;
                btCancelar.Text = "Fechar";
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only number is refused and the dialog stays open.
            if (string.IsNullOrWhiteSpace(tbNumero.Text))
            {
                showMessage("Número do lote não informado!");
                return;
            }
            DateTime? validade = null;
            if (!string.IsNullOrWhiteSpace(tbDataDeValidade.Text))
            {
                // The text is trimmed and then parsed exactly as day/month/year with slashes,
                // under the invariant culture, so a dash-separated value is rejected.
                if (!DateTime.TryParseExact(tbDataDeValidade.Text.Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var data))
                {
                    showMessage("Data de validade inválida!");
                    return;
                }
                validade = data;
            }
            // Both values are written only after every check has passed.
            lote.Numero = tbNumero.Text.Trim();
            lote.DataDeValidade = validade;
            Fecha(true);
        }
    }
}
