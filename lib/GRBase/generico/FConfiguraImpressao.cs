// Framework: dialog to choose the paper (in PdfBuilder's order: A4, Carta, Ofício) and the orientation of a PDF export.
using System.Windows.Forms;

namespace GRBase.generico
{
    /// <summary>
    /// Holds no logic of its own: OK and Cancelar close it through their DialogResult, and the
    /// choice is left in cbPapel and cbOrientacao for the caller to read.
    /// </summary>
    public class FConfiguraImpressao : GenericFormModal
    {
        public ComboBox cbPapel = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        public ComboBox cbOrientacao = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        public Button btOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };

        public FConfiguraImpressao()
        {
            Text = "Configurar impressão";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(260, 110);
            AcceptButton = btOk;
            CancelButton = btCancelar;

            // Item positions matter: A4, Carta and Ofício sit at indexes 0, 1 and 2, Retrato and
            // Paisagem at 0 and 1.
            cbPapel.Items.AddRange(new object[] { "A4", "Carta", "Ofício" });
            cbOrientacao.Items.AddRange(new object[] { "Retrato", "Paisagem" });
            // Preselecting index 0 means OK without touching the combos gives A4 in Retrato.
            cbPapel.SelectedIndex = 0;
            cbOrientacao.SelectedIndex = 0;

            // Two columns: labels in column 0, combos in column 1, one row per setting.
            var campos = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
            campos.Controls.Add(new Label { Text = "Papel:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            campos.Controls.Add(cbPapel, 1, 0);
            campos.Controls.Add(new Label { Text = "Orientação:", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            campos.Controls.Add(cbOrientacao, 1, 1);
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            // Right-to-left flow puts btCancelar at the right edge and btOk to its left.
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk });
            Controls.Add(campos);
            Controls.Add(botoes);
        }
    }
}
