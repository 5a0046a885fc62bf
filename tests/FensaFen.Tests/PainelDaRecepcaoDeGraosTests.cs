/*
 * Tests the grain reception panel's PDF and Excel output against figures the test computes from
 * the seed slips. viewModelDosRomaneios filters the stored slips and fills the item names, storage
 * places and period. It builds each of the six tables with quadro, taking producer, plot, vehicle
 * and state registration from extras by slip id. quadro groups the slips by a key, sorts the
 * groups and appends a Total group, giving each group its count, mean gap between entries and
 * final weight. The PDF test searches the decoded page content, and the spreadsheet test compares
 * every table's rows cell by cell with the same view model.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Domain.entity;
using FensaFen.Builders;
using FensaFen.ViewModels;
using iTextSharp.text.pdf;
using NPOI.XSSF.UserModel;
using WebserviceClients;
using Xunit;
using Quadro = DataTransfer.DTO.PainelDaRecepcaoDeGraosDTO.Quadro;

namespace FensaFen.Tests
{
    public class PainelDaRecepcaoDeGraosTests
    {
        // The seed slips carry no producer, plot, vehicle or state registration: these stand beside the stored slip ids.
        private static readonly Dictionary<int, string[]> extras = new Dictionary<int, string[]>
        {
            { 1, new[] { "JOÃO PEREIRA", "TALHÃO 01", "ABC1D23", "901234567" } },
            { 2, new[] { "JOÃO PEREIRA", "TALHÃO 02", "ABC1D23", "901234567" } },
            { 3, new[] { "ANA SOUZA", "TALHÃO 07", "XYZ9K87", "907654321" } },
            { 5, new[] { "JOÃO PEREIRA", "TALHÃO 01", "XYZ9K87", "901234567" } },
            { 6, new[] { "ANA SOUZA", "TALHÃO 08", "ABC1D23", "907654321" } }
        };

        /// <summary>The 2025/2026 summer receptions of the seed (slips 1, 2, 3, 5 and 6) as the panel's six tables.</summary>
        private static PainelDaRecepcaoDeGraosViewModel viewModelDosRomaneios()
        {
            // Tela.Entra reloads the server data before the tables are read.
            Tela.Entra();
            // Only agricultural year 2, the "Verão" crop and slips whose origin is "LAVOURA" are
            // kept.
            var romaneios = Servidor.Tabela<Romaneio>("romaneios").Where(r => r.IdAnoAgricola == 2 && r.Safra == "Verão" && r.TipoDeOrigem == "LAVOURA").ToList();
            var itens = Servidor.Tabela<ItemDeEstoqueDTO>("itensDeEstoque");
            var locais = Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem");
            return new PainelDaRecepcaoDeGraosViewModel
            {
                NomesDosItensDeEstoque = string.Join(", ", itens.Where(i => romaneios.Any(r => r.IdItemDeEstoque == i.Id)).Select(i => i.Nome)),
                NomesDosLocaisDeArmazenagem = string.Join(", ", locais.Where(l => romaneios.Any(r => r.IdLocalDeArmazenagem == l.Id)).Select(l => l.Nome)),
                Periodo = $"{romaneios.Min(r => r.DataDaEntrada):dd/MM/yyyy} a {romaneios.Max(r => r.DataDaEntrada):dd/MM/yyyy}",
                Painel = new PainelDaRecepcaoDeGraosDTO
                {
                    QuadroPorData = quadro(romaneios, r => r.DataDaEntrada.ToString("dd/MM/yyyy")),
                    QuadroPorProdutor = quadro(romaneios, r => extras[r.Id][0]),
                    QuadroPorFazenda = quadro(romaneios, r => r.NomeDaFazenda),
                    QuadroPorTalhao = quadro(romaneios, r => extras[r.Id][1]),
                    QuadroPorVeiculo = quadro(romaneios, r => extras[r.Id][2]),
                    QuadroPorCadpro = quadro(romaneios, r => extras[r.Id][3])
                }
            };
        }

        /// <summary>
        /// Each group becomes one item. The Total group always comes last because it is
        /// concatenated after the sorted key groups.
        /// </summary>
        private static Quadro quadro(List<Romaneio> romaneios, Func<Romaneio, string> chave)
        {
            var resultado = new Quadro();
            // GroupBy on a constant key yields one group holding every slip, or none for an empty
            // list. The key groups are sorted with the default string comparer, so dates sort as
            // "dd/MM/yyyy" text, day first.
            foreach (var grupo in romaneios.GroupBy(chave).OrderBy(g => g.Key).Concat(romaneios.GroupBy(r => "Total")))
                resultado.Itens.Add(new PainelDaRecepcaoDeGraosDTO.ItemDoQuadro
                {
                    Descricao = grupo.Key,
                    NumeroDeCargas = grupo.Count(),
                    IntervaloEntreCargas = grupo.Count() < 2 ? TimeSpan.Zero
                        : TimeSpan.FromTicks((grupo.Max(r => r.DataDaEntrada) - grupo.Min(r => r.DataDaEntrada)).Ticks / (grupo.Count() - 1)),
                    Peso = grupo.Sum(r => r.PesoLiquidoFinalDestino)
                });
            return resultado;
        }

        [Fact]
        public void PdfTrazOsSeisQuadrosComOsNumerosDosRomaneios()
        {
            var viewModel = viewModelDosRomaneios();
            // The builder's stream is copied to an array for the reader.
            var reader = new PdfReader(new PainelDaRecepcaoDeGraosPdfBuilder().MontaPainelEmPdf(viewModel).ToArray());
            // Each page's raw content stream is decoded as Windows-1252. Text drawn on the page
            // appears there as parenthesized PDF string literals, hence the parentheses in the
            // checks.
            var texto = string.Concat(Enumerable.Range(1, reader.NumberOfPages).Select(p => Encoding.GetEncoding(1252).GetString(reader.GetPageContent(p))));

            Assert.Contains("(Painel da Recepção de Grãos)", texto);
            Assert.Contains("(SOJA EM GRÃOS, MILHO EM GRÃOS)", texto);
            Assert.Contains("(SILO SEDE, ARMAZÉM COOPERATIVA)", texto);
            Assert.Contains("(02/10/2025 a 22/10/2025)", texto);
            foreach (var titulo in new[] { "Por data", "Por produtor", "Por fazenda", "Por talhao", "Por veículo", "Por inscrição estadual" })
                Assert.Contains("(" + titulo + ")", texto);
            // Santa Rita received slips 1, 2 and 5; the total row holds all five receptions.
            Assert.Contains("(FAZENDA SANTA RITA)", texto);
            // Santa Rita's weight, 88,160, formatted with the current culture's group separator.
            Assert.Contains("(" + (31850m + 30420 + 25890).ToString("#,###") + ")", texto);
            // The Total rows hold the weight of all five slips.
            Assert.Contains("(" + 143460m.ToString("#,###") + ")", texto);
            // Values taken from extras reach the vehicle and state registration tables.
            Assert.Contains("(ABC1D23)", texto);
            Assert.Contains("(907654321)", texto);
            // Interval of the total: 02/10 10:00 to 22/10 10:00 over four gaps is 120 hours.
            Assert.Contains("(120:00)", texto);
        }

        [Fact]
        public void PlanilhaTrazOsSeisQuadrosComOsNumerosDosRomaneios()
        {
            var viewModel = viewModelDosRomaneios();
            // Write returns the path of the written file, which is then reopened with NPOI.
            var caminho = new PainelDaRecepcaoDeGraosExcelWriter().Write(viewModel);

            XSSFWorkbook workbook;
            // The stream is disposed once the workbook is loaded.
            using (var arquivo = File.OpenRead(caminho)) workbook = new XSSFWorkbook(arquivo);
            var sheet = workbook.GetSheetAt(0);
            // GetRow returns null for rows with no cells, so the lookups below use
            // null-conditional access.
            var linhas = Enumerable.Range(0, sheet.LastRowNum + 1).Select(sheet.GetRow).ToList();
            string texto(int linha, int coluna) => linhas[linha]?.GetCell(coluna)?.ToString();

            Assert.Equal("Painel da Recepção de Grãos", texto(2, 1));
            Assert.Equal("Produtos: SOJA EM GRÃOS, MILHO EM GRÃOS", texto(3, 1));
            Assert.Equal("Período: 02/10/2025 a 22/10/2025", texto(5, 1));
            // The first table's title sits at row 8, with its header row at 9.
            Assert.Equal("Resumo por data", texto(8, 1));
            Assert.Equal("Descrição", texto(9, 1));

            var nomes = new[] { "Resumo por data", "Resumo por produtor", "Resumo por fazenda", "Resumo por talhão", "Resumo por veículo", "Resumo por inscrição estadual" };
            var quadros = new[] { viewModel.Painel.QuadroPorData, viewModel.Painel.QuadroPorProdutor, viewModel.Painel.QuadroPorFazenda,
                viewModel.Painel.QuadroPorTalhao, viewModel.Painel.QuadroPorVeiculo, viewModel.Painel.QuadroPorCadpro };
            for (int q = 0; q < nomes.Length; q++)
            {
                // Each table is found by its title in column 1. The header row follows it, and the
                // items start two rows below the title.
                int inicio = linhas.FindIndex(l => l?.GetCell(1)?.ToString() == nomes[q]);
                // The title is also the failure message, naming the table that was not found.
                Assert.True(inicio > 0, nomes[q]);
                for (int i = 0; i < quadros[q].Itens.Count; i++)
                {
                    var linha = linhas[inicio + 2 + i];
                    var item = quadros[q].Itens[i];
                    Assert.Equal(item.Descricao, linha.GetCell(1).StringCellValue);
                    Assert.Equal(item.NumeroDeCargas, linha.GetCell(2).NumericCellValue);
                    Assert.Equal(item.IntervaloEntreCargasFormatado, linha.GetCell(3).StringCellValue);
                    // Numeric cells hold doubles, so the decimal weight is converted for the
                    // comparison.
                    Assert.Equal((double)item.Peso, linha.GetCell(4).NumericCellValue);
                }
            }
            // Single, because the farm name appears only in the farm table, with its three loads
            // and 88,160 kg.
            var santaRita = linhas.Single(l => l?.GetCell(1)?.ToString() == "FAZENDA SANTA RITA");
            Assert.Equal(3, santaRita.GetCell(2).NumericCellValue);
            Assert.Equal(31850 + 30420 + 25890, santaRita.GetCell(4).NumericCellValue);
            // The sheet's last row is the Total of the last table, state registration.
            Assert.Equal(143460, linhas.Last().GetCell(4).NumericCellValue);
        }
    }
}
