// Framework: dialog to edit a period (first and last day).
using System;
using System.Windows.Forms;
using DataTransfer.DTO;

namespace GRBase.selecao
{
    public class FSelecionaPeriodo : Form
    {
        private readonly PeriodoDTO periodo;
        public DateTimePicker dtInicial = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        public DateTimePicker dtFinal = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public FSelecionaPeriodo(PeriodoDTO periodo)
        {
            this.periodo = periodo;
            Text = "Período";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(340, 90);
            AcceptButton = btOk;
            CancelButton = btCancelar;

            var campos = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 44, Padding = new Padding(8), WrapContents = false };
            campos.Controls.AddRange(new Control[] { new Label { Text = "De", AutoSize = true, Margin = new Padding(3, 6, 3, 3) }, dtInicial,
                new Label { Text = "até", AutoSize = true, Margin = new Padding(3, 6, 3, 3) }, dtFinal });
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.Add(campos);
            Controls.Add(botoes);

            dtInicial.Value = periodo.DataInicial;
            dtFinal.Value = periodo.DataFinal;
            btOk.Click += btOk_Click;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            periodo.DataInicial = dtInicial.Value.Date;
            periodo.DataFinal = dtFinal.Value.Date;
        }
    }
}
