/*
 * Checks the classification report screen 079. Setting the crop and year ids fills the grid with
 * one ViewDescontoPorCarga per slip plus a totals row whose IdRomaneio is 0. The report's PDF
 * export must keep the grid's formatted numbers intact. Rows are read from each grid row's bound
 * object, and the PDF text comes from FListaCargasTests.TextoDoPdf.
 */
using System.Linq;
using System.Windows.Forms;
using Domain.view;
using Xunit;

namespace FensaFen.Tests
{
    public class FRelatorioDeClassificacaoTests
    {
        [Fact]
        public void ListaOsDescontosDasCargasDaCulturaEAnoComTotais()
        {
            Tela.Entra();
            var form = Tela.Abre<FRelatorioDeClassificacao>("079");
            var grid = form.Controls.Find("grid", true).OfType<DataGridView>().Single();

            // The grid reflects both ids as soon as they are set, without a refresh.
            form.IdCultura = 1;
            form.IdAnoAgricola = 2;
            var linhas = grid.Rows.Cast<DataGridViewRow>().Select(r => (ViewDescontoPorCarga)r.DataBoundItem).ToList();

            // Soja 2025/2026: slips 1 to 4 of the seed and the totals row.
            Assert.Equal(new[] { 1, 2, 3, 4, 0 }, linhas.Select(l => l.IdRomaneio));
            var romaneio1 = linhas[0];
            Assert.Equal(15.2m, romaneio1.UmidadeOrigem);
            Assert.Equal(420, romaneio1.DescontoUmidadeOrigem);
            Assert.Equal(250, romaneio1.DescontoImpurezasDestino);
            // Origin discounts add up: 420 for moisture plus 160 more.
            Assert.Equal(420 + 160, romaneio1.PesoDescontadoNaOrigem);
            // The origin net is the 32000 final plus the 580 discounted at origin.
            Assert.Equal(32000 + 580, romaneio1.PesoLiquidoOrigem);
            Assert.Equal(159, romaneio1.Retencao);

            var total = linhas.Last();
            Assert.Equal(14.8m, total.UmidadeOrigem);
            Assert.Equal(1130, total.DescontoUmidadeOrigem);
            Assert.Equal(685, total.DescontoImpurezasDestino);
            Assert.Equal(175, total.DescontoAvariadosDestino);
            Assert.Equal(1660, total.PesoDescontadoNaOrigem);
            Assert.Equal(2160, total.PesoDescontadoNoDestino);
            Assert.Equal(127160, total.PesoLiquidoOrigem);
            Assert.Equal(124950, total.PesoLiquidoFinalDestino);
            Assert.Equal(150, total.PMSUmido);
            Assert.Equal(139, total.PMSSeco);
            Assert.Equal(590, total.Retencao);
            // The totals row has no exit date and formats to an empty string.
            Assert.Equal("", grid.Rows[grid.Rows.Count - 1].Cells["DataDaSaida"].FormattedValue);
            // Loading and formatting showed no message.
            Assert.Empty(Tela.Mensagens);
            form.Close();
        }

        [Fact]
        public void CadaLinhaTrazOsDadosEDescontosDoProprioRomaneio()
        {
            Tela.Entra();
            var form = Tela.Abre<FRelatorioDeClassificacao>("079");
            form.IdCultura = 1;
            form.IdAnoAgricola = 1;
            var grid = form.Controls.Find("grid", true).OfType<DataGridView>().Single();
            var linhas = grid.Rows.Cast<DataGridViewRow>().Select(r => (ViewDescontoPorCarga)r.DataBoundItem).ToList();

            // As romaneios.json holds them: 401 with its field T01 and itemized discounts, 801 with only its discounted weight.
            var r401 = linhas.Single(l => l.IdRomaneio == 401);
            Assert.Equal(("ABC-1234", "5501", "88001", "T01", "BMX ZEUS"), (r401.PlacaDoVeiculo1, r401.NumeroRomaneioOrigem, r401.NumeroNotaFiscalOrigem, r401.Talhao, r401.Variedade));
            // Of the 1191 discounted at destination, 900 are for moisture.
            Assert.Equal((900, 1191, 30000), (r401.DescontoUmidadeDestino, r401.PesoDescontadoNoDestino, r401.PesoLiquidoDestino));
            var r801 = linhas.Single(l => l.IdRomaneio == 801);
            Assert.Equal(("ABC1D23", "1201", 550, 31200), (r801.PlacaDoVeiculo1, r801.NumeroNotaFiscalDestino, r801.PesoDescontadoNoDestino, r801.PesoLiquidoDestino));
            form.Close();
        }

        [Fact]
        public void PdfTrazCadaPesoInteiroNumaLinha()
        {
            Tela.Entra();
            var form = Tela.Abre<FRelatorioDeClassificacao>("079");
            form.IdCultura = 1;
            form.IdAnoAgricola = 2;
            // The first row's origin net exactly as the grid formats it.
            var peso = (string)form.Controls.Find("grid", true).OfType<DataGridView>().Single().Rows[0].Cells["PesoLiquidoOrigem"].FormattedValue;
            var saida = new System.IO.StringWriter();
            var anterior = System.Console.Out;
            System.Console.SetOut(saida);
            try { FListaCargasTests.Item(form, "mnExportarParaPdf").PerformClick(); }
            finally { System.Console.SetOut(anterior); }

            var arquivo = System.Text.RegularExpressions.Regex.Match(saida.ToString(), @"Arquivo gravado em (\S+\.pdf)").Groups[1].Value;
            // Each PDF literal becomes a space-separated token, so the formatted weight must come
            // out as one literal and not split across pieces.
            Assert.Contains(peso, FListaCargasTests.TextoDoPdf(arquivo).Split(' '));
            form.Close();
        }
    }
}
