using System;
using System.Windows.Forms;

namespace FensaFen
{
    public partial class FPrincipal : Form
    {
        public FPrincipal()
        {
            InitializeComponent();
        }

        private void abre(Form form)
        {
            form.MdiParent = this;
            form.Show();
        }

        private void mnMovimentacaoDeGraos_Click(object sender, EventArgs e) => abre(new FMovimentacaoDeGraos());

        private void mnListaCargas_Click(object sender, EventArgs e) => abre(new FListaCargas());
    }
}
