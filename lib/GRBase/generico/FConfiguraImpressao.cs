// Framework: dialog to choose the paper (A4, Carta, Ofício, in PdfBuilder's order) and the orientation of a PDF export.
using System.Drawing;
using System.Windows.Forms;

namespace GRBase.generico
{
    public class FConfiguraImpressao : Form
    {
        public ComboBox cbPapel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 12), Width = 120 };
        public ComboBox cbOrientacao = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 42), Width = 120 };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(54, 80) };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(136, 80) };

        public FConfiguraImpressao()
        {
            Text = "Configurar impressão";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(225, 115);
            cbPapel.Items.AddRange(new object[] { "A4", "Carta", "Ofício" });
            cbOrientacao.Items.AddRange(new object[] { "Retrato", "Paisagem" });
            cbPapel.SelectedIndex = 0;
            cbOrientacao.SelectedIndex = 0;
            Controls.AddRange(new Control[] { new Label { Text = "Papel:", Location = new Point(10, 15), AutoSize = true }, cbPapel,
                new Label { Text = "Orientação:", Location = new Point(10, 45), AutoSize = true }, cbOrientacao, btOk, btCancelar });
            AcceptButton = btOk;
            CancelButton = btCancelar;
        }
    }
}
