/*
 * Main MDI window of the grain module. Every menu click builds a new instance of its screen and
 * hands it to abre, which shows it inside this window. Opening the same item twice gives two
 * windows. Screen 281 is opened through a separate method, so a WPF load failure can be caught in
 * its click handler.
 */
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

        /// <summary>
        /// MdiParent is set before Show so the form opens as a child inside this window and not as
        /// a separate top-level window.
        /// </summary>
        private void abre(Form form)
        {
            form.MdiParent = this;
            form.Show();
        }

        private void mnMovimentacaoDeGraos_Click(object sender, EventArgs e) => abre(new FMovimentacaoDeGraos());

        /// <summary>Screen 281 is WPF: where WPF is missing (Mono) its types don't load, and a message says so instead of the program ending.</summary>
        private void mnCustosEstimadosDeProdutosAgricolas_Click(object sender, EventArgs e)
        {
            try { abreCustosEstimadosDeProdutosAgricolas(); }
            catch (Exception ex) when (ex is TypeLoadException || ex is System.IO.FileNotFoundException)
            {
                GRBase.classes.MessageBoxExt.Mensagem.Exibe(this, "A tela 281 usa WPF, que não existe neste ambiente (Mono).\n" + ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// NoInlining keeps this method out of its caller. The WPF type then loads only when this
        /// method is compiled, which happens inside the caller's try, so the catch can see the
        /// failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void abreCustosEstimadosDeProdutosAgricolas() => abre(new MDIChilds.CustosEstimadosDeProdutosAgricolasMdiChildView());
        private void mnRelatorioDeClassificacao_Click(object sender, EventArgs e) => abre(new FRelatorioDeClassificacao());
        private void mnCargasPorLavoura_Click(object sender, EventArgs e) => abre(new Views.CargasPorLavouraView());

        private void mnDeterminacoesDeUmidade_Click(object sender, EventArgs e) => abre(new Views.DeterminacoesDeUmidadeView());
        private void mnRelatorioDeEvolucaoDeColheita_Click(object sender, EventArgs e) => abre(new FRelatorioDeEvolucaoDeColheita());
        private void mnCustosDeArmazenagem_Click(object sender, EventArgs e) => abre(new Views.CustosDeArmazenagemView());

        private void mnTabelasDeCustosDeRecepcao_Click(object sender, EventArgs e) => abre(new Views.TabelasDeCustosDeRecepcaoView());
        private void mnClassificacoesDeProdutos_Click(object sender, EventArgs e) => abre(new Views.ClassificacoesDeProdutosView());
        private void mnListaCargas_Click(object sender, EventArgs e) => abre(new FListaCargas());
        private void mnFretesDeGraos_Click(object sender, EventArgs e) => abre(new Views.FretesDeGraosView());
    }
}
