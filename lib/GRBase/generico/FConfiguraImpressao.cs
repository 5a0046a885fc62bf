// Framework: the print setup dialog: paper (A4, Carta, Ofício, the order of PdfBuilder's papers) and orientation.
using System.Drawing;
using System.Windows.Forms;

namespace GRBase.generico
{
    public class FConfiguraImpressao : GenericFormModal
    {
        public ComboBox cbPapel;
        public ComboBox cbOrientacao;
        private Button btOk;
        private Button btCancelar;

        public FConfiguraImpressao()
        {
            cbPapel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 12), Width = 150 };
            cbPapel.Items.AddRange(new object[] { "A4", "Carta", "Ofício" });
            cbPapel.SelectedIndex = 0;
            cbOrientacao = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 40), Width = 150 };
            cbOrientacao.Items.AddRange(new object[] { "Retrato", "Paisagem" });
            cbOrientacao.SelectedIndex = 0;
            btOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(84, 76) };
            btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(165, 76) };

            Controls.Add(new Label { Text = "Papel:", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "Orientação:", Location = new Point(12, 43), AutoSize = true });
            Controls.AddRange(new Control[] { cbPapel, cbOrientacao, btOk, btCancelar });
            AcceptButton = btOk;
            CancelButton = btCancelar;
            ClientSize = new Size(254, 112);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Configurar impressão";
        }
    }
}
