/*
 * Opens the grain movement screen 059 and checks its grouped rows, read from the grid's bound
 * ViewMovimentacaoDeGraos objects, first for the default year and harvest and then for another
 * harvest. The last row is the totals row, marked by year id 0.
 */
using System.Linq;
using System.Windows.Forms;
using Domain.view;
using Xunit;

namespace FensaFen.Tests
{
    public class FMovimentacaoDeGraosTests
    {
        [Fact]
        public void ListaOsRomaneiosDoAnoESafraAgrupadosComTotais()
        {
            Tela.Entra();
            var form = Tela.Abre<FMovimentacaoDeGraos>("059");
            var grid = form.Controls.Find("grid", true).OfType<DataGridView>().Single();
            var linhas = grid.Rows.Cast<DataGridViewRow>().Select(r => (ViewMovimentacaoDeGraos)r.DataBoundItem).ToList();

            // 2025/2026 Verão: slips 1 to 6 and 901 to 904 (milho delivered from the cooperative) of the seed; soja from Santa Rita is slips 1 and 2.
            Assert.Equal(7, linhas.Count);
            var sojaSantaRita = linhas.Single(l => l.NomeItemDeEstoque == "SOJA EM GRÃOS" && l.LocalDeOrigem == "FAZENDA SANTA RITA");
            Assert.Equal(32000 + 30500, sojaSantaRita.PesoLiquidoFinalOrigem);
            Assert.Equal(31850 + 30420, sojaSantaRita.PesoLiquidoFinalDestino);
            var total = linhas.Last();
            Assert.Equal(0, total.IdAnoAgricola);
            Assert.Equal(302000, total.PesoLiquidoFinalOrigem);
            Assert.Equal(300740, total.PesoLiquidoFinalDestino);
            // 302000 - 300740 = 1260 lost between origin and destination.
            Assert.Equal(1260, total.DiferencaOrigemDestino);

            // Setting Safra reloads the same grid, so the rows are read from it again.
            form.Safra = "Inverno";
            linhas = grid.Rows.Cast<DataGridViewRow>().Select(r => (ViewMovimentacaoDeGraos)r.DataBoundItem).ToList();
            Assert.Equal(3, linhas.Count);
            Assert.Equal(24000 + 22000, linhas.Last().PesoLiquidoFinalOrigem);
            form.Close();
        }
    }
}
