/*
 * Drives the storage-cost screen end to end: the calculation parameters are set as user
 * preferences, a polling timer answers the modal parameter dialog, and the per-fortnight rows are
 * checked against the store's tables. abre sets the query range from the first half of October to
 * the second half of November 2025 before the screen opens, and calcula sets the calculation
 * preferences and clicks Calcular. The comments work out the expected figures from the seed slips,
 * table 1, the 1.5 rate and the 0.1 % loss. The later tests check the posted loss, the refused
 * deletion and that a user without permission can't calculate.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Facilities.classes;
using FensaFen.ViewModels;
using FensaFen.Views;
using WebserviceClients;
using WebserviceClients.Services;
using Xunit;

namespace FensaFen.Tests
{
    public class CustosDeArmazenagemTests
    {
        /// <summary>Runs the action on the dialog T once it is shown (ShowDialog blocks the test until the dialog closes).</summary>
        internal static void AoAbrir<T>(Action<T> acao) where T : Form
        {
            // A Windows Forms Timer ticks on the UI thread and keeps ticking inside the dialog's
            // modal loop, which is how it reaches a dialog opened by a blocking call; every 50 ms
            // it looks for a visible T.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Requiring Visible keeps the action off a form that exists but isn't shown yet.
                var dialogo = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialogo == null) return;
                // The timer is stopped and disposed before the action runs, so the action fires
                // once even if it pumps messages or opens another dialog.
                timer.Stop();
                timer.Dispose();
                acao(dialogo);
            };
            timer.Start();
        }

        private static CustosDeArmazenagemView abre(string usuario = "gerente")
        {
            Tela.Entra(usuario);
            // The fortnight strings read as year-month-half: "2025-10-1" is the first half of
            // October 2025, matching the row labels asserted below.
            Login.SetPreferencia("CustosDeArmazenagemQuinzenaInicialParaConsulta", "2025-10-1");
            Login.SetPreferencia("CustosDeArmazenagemQuinzenaFinalParaConsulta", "2025-11-2");
            return Tela.Abre<CustosDeArmazenagemView>("162 - Custos");
        }

        private static void calcula(CustosDeArmazenagemView form)
        {
            // The parameter dialog starts from these preferences: item 10, reception table 1, 0.1
            // % technical loss, R$ 1.50 per tonne per fortnight and storage place 1; the dialog is
            // only confirmed here, not edited.
            Login.SetPreferencia("CustosDeArmazenagemQuinzenaInicialParaCalculo", "2025-10-1");
            Login.SetPreferencia("CustosDeArmazenagemQuinzenaFinalParaCalculo", "2025-11-2");
            Login.SetPreferencia("CustosDeArmazenagemIdItemDeEstoque", 10);
            Login.SetPreferencia("CustosDeArmazenagemIdTabelaDeCustosDeRecepcao", 1);
            Login.SetPreferencia("CustosDeArmazenagemPercentagemDeQuebraTecnica", 0.1m);
            Login.SetPreferencia("CustosDeArmazenagemTaxaDeArmazenagem", 1.5m);
            Login.SetPreferencia("CustosDeArmazenagemIdsLocaisDeArmazenagem", new[] { 1 });
            // This must be armed before the click on the next line, because that click shows the
            // parameter dialog modally and doesn't return until the timer presses the dialog's
            // Calcular.
            AoAbrir<ParametrosCustosDeArmazenagemView>(d => ((Button)d.Controls.Find("btCalcular", true)[0]).PerformClick());
            botao(form, "btCalcular").PerformClick();
        }

        /// <summary>
        /// Only tool strips placed directly on the form are searched, with their items and one
        /// level of drop-down items; Single throws if the name is missing or found twice.
        /// </summary>
        private static ToolStripItem botao(Form form, string nome) =>
            form.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripItem>().Concat(t.Items.OfType<ToolStripDropDownItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripItem>()))).Single(i => i.Name == nome);

        private static DataGridView grid(Form form) => form.Controls.Find("grid", true).OfType<DataGridView>().Single();

        /// <summary>
        /// The TOTAL row is bound to a CustoVM too, so the cast holds for every row.
        /// </summary>
        private static CustosDeArmazenagemViewModel.CustoVM[] linhas(Form form) =>
            grid(form).Rows.Cast<DataGridViewRow>().Select(r => (CustosDeArmazenagemViewModel.CustoVM)r.DataBoundItem).ToArray();

        [Fact]
        public void CalculaOsCustosDoSiloSedeDasQuinzenasPelosRomaneiosEPelaTabela()
        {
            var form = abre();
            calcula(form);

            // SILO SEDE, soja, table 1 (slips without moisture fall in its first band: R$ 12.00/t),
            // R$ 1.50/t/fortnight, 0.1 % loss. Opening stock: slips 9, 10, 801, 802, 803 and 401 in, 402 out (2024) = 142,599 kg.
            var l = linhas(form);
            // Four fortnights, from the first half of October to the second half of November, come
            // from the query range set in abre, followed by one TOTAL row.
            Assert.Equal(new[] { "1ª Out/2025", "2ª Out/2025", "1ª Nov/2025", "2ª Nov/2025", "TOTAL" }, l.Select(c => c.Quinzena));
            // 1ª Out: slips 1 and 2 enter (31,850 + 30,420); base 204,869; loss 205; reception 62.27 t x 12 = 747.24; storage 204.869 t x 1.5 = 307.30.
            Assert.Equal((62270, 0, 204869, 205, 747.24m, 307.30m, 1054.54m, 204664), (l[0].Entradas, l[0].Saidas, l[0].BaseDeCalculo, l[0].QuebraTecnica, l[0].CustoRecepcao, l[0].CustoArmazenagem, l[0].CustoTotal, l[0].Estoque));
            // 2ª Out: nothing moves; base 204,664; loss 205; storage 306.996 -> 307.00.
            Assert.Equal((204664, 205, 307.00m, 204459), (l[1].BaseDeCalculo, l[1].QuebraTecnica, l[1].CustoArmazenagem, l[1].Estoque));
            // 1ª Nov: slip 4 leaves with 35,000 kg; base 169,459; loss 169; storage 254.1885 -> 254.19.
            Assert.Equal((35000, 169459, 169, 254.19m, 169290), (l[2].Saidas, l[2].BaseDeCalculo, l[2].QuebraTecnica, l[2].CustoArmazenagem, l[2].Estoque));
            // Each base is the previous stock plus entries less exits, so for the first half of
            // November 204,459 − 35,000 = 169,459. For the second half the base is 169,290, the
            // loss of 169.29 rounds to 169, storage is 169.290 t × 1.5 = 253.935 → 253.94, and the
            // stock becomes 169,290 − 169 = 169,121.
            Assert.Equal((169290, 169, 253.94m, 169121), (l[3].BaseDeCalculo, l[3].QuebraTecnica, l[3].CustoArmazenagem, l[3].Estoque));
            // TOTAL: loss 205 + 205 + 169 + 169 = 748; storage 307.30 + 307.00 + 254.19 + 253.94 =
            // 1,122.43; total 747.24 + 1,122.43 = 1,869.67.
            Assert.Equal((62270, 35000, 748, 747.24m, 1122.43m, 1869.67m), (l[4].Entradas, l[4].Saidas, l[4].QuebraTecnica, l[4].CustoRecepcao, l[4].CustoArmazenagem, l[4].CustoTotal));
            // One record is stored per fortnight; the TOTAL row isn't saved.
            Assert.Equal(4, Servidor.Tabela<CustoDeArmazenagemDTO>("custosDeArmazenagem").Count);
            form.Close();
        }

        [Fact]
        public void LancaAQuebraTecnicaNaFichaDeEstoqueEDepoisNaoDeixaExcluirAQuinzena()
        {
            var form = abre();
            calcula(form);
            var g = grid(form);
            g.ClearSelection();
            // Only the first fortnight is selected, so only its loss is posted.
            g.Rows[0].Selected = true;
            botao(form, "mnLancarQuebrasTecnicas").PerformClick();

            // Exactly one loss entry is posted: the 205 kg of the first October fortnight, dated
            // on that fortnight's last day, 15 October.
            var quebra = Servidor.Tabela<QuebraTecnicaLancada>("quebrasTecnicas").Single();
            Assert.Equal((205, new DateTime(2025, 10, 15)), (quebra.Quantidade, quebra.Data));
            // The fortnight's record keeps the posted entry's Id, and the grid shows this as Sim
            // or Não in BaixouQuebraTecnica.
            Assert.Equal(quebra.Id, Servidor.Tabela<CustoDeArmazenagemDTO>("custosDeArmazenagem").Single(c => c.Quinzena.ToString() == "2025-10-1").IdQuebraTecnica);
            Assert.Equal("Sim", linhas(form)[0].BaixouQuebraTecnica);
            Assert.Equal("Não", linhas(form)[1].BaixouQuebraTecnica);

            g.ClearSelection();
            g.Rows[0].Selected = true;
            // Deleting the fortnight with a posted loss is refused with the message below, and all
            // four records remain.
            botao(form, "btExcluir").PerformClick();
            Assert.Contains("Não é permitido excluir quinzenas com quebra técnica já lançada!", Tela.Mensagens);
            Assert.Equal(4, Servidor.Tabela<CustoDeArmazenagemDTO>("custosDeArmazenagem").Count);
            form.Close();
        }

        [Fact]
        public void UsuarioSemPermissaoNaoCalcula()
        {
            // The "consulta" user gets the screen with Calcular disabled; the direct Post below
            // shows the call is refused beneath the screen too, and nothing is stored.
            var form = abre("consulta");
            Assert.False(botao(form, "btCalcular").Enabled);
            Assert.Throws<UnauthorizedAccessException>(() => WebserviceClients.Rest.RestClient.Post("GraosAPI/CustosDeArmazenagem/Calcula",
                new ParametrosCustosDeArmazenagemDTO { QuinzenaInicial = new Quinzena("2025-10-1"), QuinzenaFinal = new Quinzena("2025-10-2"), IdItemDeEstoque = 10, IdTabelaDeCustosDeRecepcao = 1, IdsLocaisDeArmazenagem = { 1 } }));
            Assert.Empty(Servidor.Tabela<CustoDeArmazenagemDTO>("custosDeArmazenagem"));
            form.Close();
        }
    }
}
