// Framework: dialog to choose a period (first and last day).
using System;
using System.Drawing;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.generico.Views
{
    /// <summary>
    /// Edits the given period in place, and only when OK passes the check: Cancelar leaves both
    /// dates as they were.
    /// </summary>
    public class PeriodoView : GenericFormModal
    {
        private readonly BasicPeriodoDTO periodo;
        public DateTimePicker dtInicial = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(90, 12), Width = 110 };
        public DateTimePicker dtFinal = new DateTimePicker { Format = DateTimePickerFormat.Short, Location = new Point(90, 42), Width = 110 };
        public Button btOk = new Button { Text = "OK", Location = new Point(44, 80) };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(126, 80) };

        public PeriodoView(BasicPeriodoDTO periodo)
        {
            this.periodo = periodo;
            Text = "Período";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(215, 115);
            // An unset date, DateTime.MinValue, opens on today instead.
            dtInicial.Value = periodo.DataInicial == DateTime.MinValue ? DateTime.Today : periodo.DataInicial;
            dtFinal.Value = periodo.DataFinal == DateTime.MinValue ? DateTime.Today : periodo.DataFinal;
            Controls.AddRange(new Control[] { new Label { Text = "Data inicial:", Location = new Point(10, 15), AutoSize = true }, dtInicial,
                new Label { Text = "Data final:", Location = new Point(10, 45), AutoSize = true }, dtFinal, btOk, btCancelar });
            AcceptButton = btOk;
            CancelButton = btCancelar;
            // btOk has no DialogResult, so OK closes the dialog only through btOk_Click once the
            // range is valid.
            btOk.Click += btOk_Click;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Compared by day only, and equal days pass. Example: first day 10, last day 9 shows
            // the warning and the dialog stays open.
            if (dtFinal.Value.Date < dtInicial.Value.Date)
            {
                showMessage("A data final é anterior à inicial!");
                return;
            }
            // The time of day is dropped, so the period holds bare dates.
            periodo.DataInicial = dtInicial.Value.Date;
            periodo.DataFinal = dtFinal.Value.Date;
            // Sets DialogResult OK and closes, which is what GenericForm.EditaPeriodo checks.
            Fecha(true);
        }
    }
}
