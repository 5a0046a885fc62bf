/*
 * Tests the estimated-cost screen 281 through its view model alone, plus the main menu entry that
 * refuses to open it. Each test calls Tela.Entra, builds a fresh view model with abre, which loads
 * it through Atualiza, then changes the year and harvest, edits cost rows or calls Salva, Desfaz
 * or Ordena. The results are checked in the view model's rows and in the stored
 * custosEstimadosDeProdutosAgricolas table. Building a second view model checks that the chosen
 * filter is kept.
 */
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using FensaFen.ViewModels;
using WebserviceClients;
using Xunit;

namespace FensaFen.Tests
{
    /// <summary>Screen 281 is WPF, which doesn't run under Mono: its view model is driven as the control drives it.</summary>
    public class CustosEstimadosDeProdutosAgricolasTests
    {
        private static CustosEstimadosDeProdutosAgricolasViewModel abre()
        {
            var viewModel = new CustosEstimadosDeProdutosAgricolasViewModel();
            viewModel.Atualiza();
            return viewModel;
        }

        /// <summary>
        /// This gives null when nothing is stored for that year, harvest and product;
        /// SingleOrDefault throws if two records match, so a duplicate fails the test.
        /// </summary>
        private static CustoEstimadoDeProdutoAgricolaDTO guardado(int idAnoAgricola, string safra, int idProduto) =>
            Servidor.Tabela<CustoEstimadoDeProdutoAgricolaDTO>("custosEstimadosDeProdutosAgricolas")
                .SingleOrDefault(c => c.IdAnoAgricola == idAnoAgricola && c.Safra == safra && c.IdProduto == idProduto);

        [Fact]
        public void MenuAvisaQueATelaWpfNaoAbreNoMono()
        {
            Tela.Entra();
            var principal = new FPrincipal();
            principal.Show();
            principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "Grãos")
                .DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text.StartsWith("281")).PerformClick();

            // No MDI child opens, and exactly one message is recorded, starting with the WPF
            // warning.
            Assert.Empty(principal.MdiChildren);
            Assert.StartsWith("A tela 281 usa WPF", Assert.Single(Tela.Mensagens));
            principal.Close();
        }

        [Fact]
        public void CarregaOsCustosDoAnoESafraEOrdena()
        {
            Tela.Entra();
            var viewModel = abre();

            // Without a saved filter: the earliest active crop year (2024/2025) and the first harvest; milho has no stored cost there.
            Assert.Equal(1, viewModel.IdAnoAgricola);
            Assert.Equal("Verão", viewModel.Safra);
            // There is one row per product, sorted by name, and a product with no stored cost
            // shows 0.
            Assert.Equal(new[] { "MILHO EM GRÃOS", "SEMENTE DE SOJA", "SOJA EM GRÃOS" }, viewModel.Custos.Select(c => c.NomeProduto));
            Assert.Equal(new[] { 0m, 0m, 88.00m }, viewModel.Custos.Select(c => c.CustoUnitario));

            var custos = viewModel.Custos;
            // Changing IdAnoAgricola reloads the costs at once into the same collection instance,
            // so anything bound to Custos keeps seeing the rows.
            viewModel.IdAnoAgricola = 2;
            Assert.Same(custos, viewModel.Custos);
            Assert.Equal(new[] { 52.30m, 0m, 95.50m }, viewModel.Custos.Select(c => c.CustoUnitario));
            // DescricoesDosFiltros maps each filter's label to the description of the chosen
            // value.
            Assert.Equal("2025/2026", viewModel.DescricoesDosFiltros["Ano agrícola: "]);

            // Calling Ordena twice on the same column gives ascending, then descending order.
            viewModel.Ordena("CustoUnitario");
            Assert.Equal(new[] { 0m, 52.30m, 95.50m }, viewModel.Custos.Select(c => c.CustoUnitario));
            viewModel.Ordena("CustoUnitario");
            Assert.Equal(new[] { 95.50m, 52.30m, 0m }, viewModel.Custos.Select(c => c.CustoUnitario));

            // The filter is kept in the preferences: the next opening shows 2025/2026 again.
            Assert.Equal(2, abre().IdAnoAgricola);
            // Loading, filtering and sorting raised no message.
            Assert.Empty(Tela.Mensagens);
        }

        [Fact]
        public void SalvaOsCustosEditadosNoServidor()
        {
            Tela.Entra();
            var viewModel = abre();
            viewModel.IdAnoAgricola = 2;
            // In year 2, Inverno, milho has a stored cost and soja doesn't, which is why soja's Id
            // is 0.
            viewModel.Safra = "Inverno";

            var soja = viewModel.Custos.Single(c => c.IdProduto == 10);
            var milho = viewModel.Custos.Single(c => c.IdProduto == 11);
            Assert.Equal(0, soja.Id);
            // Saving stays off until a cost is edited.
            Assert.False(viewModel.IsSalvamentoHabilitado);
            milho.CustoUnitario = 50.75m;
            soja.CustoUnitario = 91.20m;
            Assert.True(viewModel.IsSalvamentoHabilitado);

            // By the store's rule in Salva, a row with Id 0 gets the next id and is logged as
            // Inclusão, while a row with an Id replaces its record and is logged as Alteração; the
            // unedited seed row is saved as well.
            viewModel.Salva();

            // Nothing is pending after saving, so saving is off again.
            Assert.False(viewModel.IsSalvamentoHabilitado);
            Assert.Equal(50.75m, guardado(2, "Inverno", 11).CustoUnitario);
            Assert.Equal(91.20m, guardado(2, "Inverno", 10).CustoUnitario);
            // milho 2025/2026 Inverno was stored (replaced), soja and the soybean seed were not (added).
            Assert.Equal(new[] { "Alteração", "Inclusão", "Inclusão" }, Servidor.Tabela<Transacao>("transacoes")
                .Where(t => t.Objeto == "custosEstimadosDeProdutosAgricolas").Select(t => t.Operacao));
            // A new view model opens on year 2, Inverno from the kept filter and reads the saved
            // 91.20 back.
            Assert.Equal(91.20m, abre().Custos.Single(c => c.IdProduto == 10).CustoUnitario);
        }

        [Fact]
        public void DesfazVoltaAosCustosGuardados()
        {
            Tela.Entra();
            var viewModel = abre();
            viewModel.IdAnoAgricola = 2;
            // The edit is made in year 2, Verão, the harvest shown without a chosen one, and isn't
            // saved.
            viewModel.Custos.Single(c => c.IdProduto == 10).CustoUnitario = 120m;

            // Desfaz drops the edit: the row goes back to the stored 95.50, saving turns off, and
            // the stored record never changed.
            viewModel.Desfaz();

            Assert.False(viewModel.IsSalvamentoHabilitado);
            Assert.Equal(95.50m, viewModel.Custos.Single(c => c.IdProduto == 10).CustoUnitario);
            Assert.Equal(95.50m, guardado(2, "Verão", 10).CustoUnitario);
        }
    }
}
