/*
 * Tests the import of Agrária receipt slips. The serializer turns a CSV sample into slips, the
 * parser matches each slip to stored records and asks the view for anything it can't match, and
 * the view models review, complete and save the result. Each test first calls Tela.Entra, which
 * reloads the seed data and logs in, because parsing and saving read and write that shared store.
 * Visao stands in for the screen: it records messages and dialog titles and answers through
 * functions that a test sets before running the code that calls them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.entity;
using Domain.selectable;
using FensaFen.Interfaces;
using FensaFen.RomaneioServices;
using FensaFen.ViewModels;
using WebserviceClients;
using Xunit;

namespace FensaFen.Tests
{
    public class RomaneiosAgrariaViewTests
    {
        /// <summary>A view that records its messages and answers each choice with the option its rule picks.</summary>
        private class Visao : GRBase.generico.GenericForm, IRomaneiosView, IRomaneiosAgrariaView
        {
            public List<string> Mensagens { get; } = new List<string>();
            public List<string> Perguntas { get; } = new List<string>();
            /// <summary>
            /// Null until Fecha is called, so a null value means the view model has not closed the
            /// screen.
            /// </summary>
            public bool? Fechada { get; private set; }
            /// <summary>
            /// Picks the classification table "SOJA - PADRÃO" when it is offered, otherwise the
            /// first item; First throws if the list is empty.
            /// </summary>
            public Func<ExtendedSelectableList, SelectableItem> Escolhe { get; set; } = lista => lista.FirstOrDefault(i => i.Caption == "SOJA - PADRÃO") ?? lista.First();
            /// <summary>
            /// Null by default, so a test that reaches the review step must set this first, or the
            /// call throws a NullReferenceException.
            /// </summary>
            public Func<List<RomaneioAgrariaDTO>, bool> Revisa { get; set; }
            public Func<List<LavouraProxy>, LavouraProxy> EscolheLavoura { get; set; }

            /// <summary>
            /// Visao names the view interfaces itself, so calls made through those interfaces reach
            /// these hiding members instead of the GenericForm ones.
            /// </summary>
            public new void showMessage(Exception e) => Mensagens.Add(e.Message);
            public new void showMessage(string mensagem) => Mensagens.Add(mensagem);
            public new void showInfo(string mensagem) => Mensagens.Add(mensagem);
            public new void showWaitCursor() { }
            public new void showDefaultCursor() { }
            public new void Fecha(bool resultado) => Fechada = resultado;
            /// <summary>
            /// The title is recorded before the choice is made, so Perguntas lists the dialogs in
            /// the order they were opened.
            /// </summary>
            public new SelectableItem SelecionaItem(string titulo, string mensagem, ExtendedSelectableList itens) { Perguntas.Add(titulo); return Escolhe(itens); }
            public bool EditaRomaneiosAgraria(List<RomaneioAgrariaDTO> romaneios) => Revisa(romaneios);
            public LavouraProxy SelecionaLavoura(List<LavouraProxy> lavouras) => EscolheLavoura(lavouras);
            /// <summary>
            /// Every unit-value edit returns 1.85, which is the value the saved slips are later
            /// expected to carry.
            /// </summary>
            public decimal? EditaValorUnitario(decimal valorUnitario) => 1.85m;
            public bool EditaRomaneio(RomaneioDeEntradaDTO romaneio, LavourasDoAnoSafraECulturaDTO lavouras, bool isModoConsulta, bool isSalvamentoVisivel, bool isSalvamentoEmMemoriaVisivel) => false;
        }

        private static string Amostra(string nome) => Path.Combine(Servidor.PastaDeDados, nome);

        [Fact]
        public void LeAmostraSemOCabecalhoECalculaOsDescontos()
        {
            Tela.Entra();
            // The lines are passed in with the header row still in them.
            var romaneios = new RomaneioAgrariaSerializer().Deserialize(File.ReadAllLines(Amostra("romaneios_agraria.csv")).ToList());

            // The header is skipped; three slips remain.
            Assert.Equal(new[] { 880101, 880102, 880103 }, romaneios.Select(r => r.NumeroDoRomaneio));
            var primeiro = romaneios[0];
            Assert.Equal((12345, "SOJA INDUSTRIA", "ENTRE RIOS", 31250, 15.2m, 1.5m, 2.0m), (primeiro.Matricula, primeiro.NomeDoProduto, primeiro.NomeDoLocalDeArmazenagem, primeiro.PesoBruto, primeiro.Umidade, primeiro.Impurezas, primeiro.Avariados));
            Assert.Equal(new DateTime(2026, 3, 15), primeiro.Data);

            // Producer and product come from stored equivalences; the table and the storage place are asked for.
            var visao = new Visao { Escolhe = lista => lista.FirstOrDefault(i => i.Caption == "SILO SEDE" || i.Caption == "SOJA - PADRÃO") ?? lista.First() };
            Assert.True(new RomaneioAgrariaParser(visao, romaneios).Parse());

            // Only these two dialogs open, because producer and product are found without asking.
            Assert.Equal(new[] { "Seleção de tabela de classificação", "Seleção de local de armazenagem" }, visao.Perguntas);
            var romaneio = primeiro.Romaneio;
            Assert.Equal((1, 2, 10, 1, 11), (romaneio.IdProdutor, romaneio.IdAnoAgricola, romaneio.IdItemDeEstoque, romaneio.IdLocalDeArmazenagem, romaneio.IdTabelaDeClassificacao.Value));
            // Moisture 15.2 over 14 at 1.5 per point = 1.8 % of 31,250; impurities 0.5 % of what the moisture leaves.
            Assert.Equal(new[] { 562, 153, 0 }, romaneio.Descontos.Select(d => d.PesoDesconto));
            // The three discounts 562 + 153 + 0 add up to 715, and 31,250 − 715 = 30,535 clean and
            // dry.
            Assert.Equal((31250, 715, 30535), (romaneio.PesoLiquido, romaneio.PesoDesconto, romaneio.PesoLimpoESeco));
        }

        [Fact]
        public void RecusaLeituraQueATabelaNaoTem()
        {
            Tela.Entra();
            var romaneios = new RomaneioAgrariaSerializer().Deserialize(File.ReadAllLines(Amostra("romaneios_agraria_ph.csv")).ToList());
            var visao = new Visao();

            // Parse fails and reports exactly one message when the sample has a PH reading and the
            // chosen table has no variable for it.
            Assert.False(new RomaneioAgrariaParser(visao, romaneios).Parse());
            Assert.Equal("Não há uma variável para determinações de PH na tabela SOJA - PADRÃO!", visao.Mensagens.Single());
        }

        [Fact]
        public void ImportaRevisaESalvaOsRomaneiosDoArquivo()
        {
            Tela.Entra();
            var visao = new Visao { Escolhe = lista => lista.FirstOrDefault(i => i.Caption == "SILO SEDE" || i.Caption == "SOJA - PADRÃO") ?? lista.First() };
            // Called by the import once the slips have been parsed; it returns true only if the
            // view model closed the screen with true.
            visao.Revisa = romaneios =>
            {
                var viewModel = new RomaneiosAgrariaViewModel(visao, romaneios);
                // This first save runs before any field is chosen, so it has to fail on the first
                // slip and leave the screen open.
                viewModel.Salva();
                Assert.Contains("Romaneio 880101: lavoura não informada!", visao.Mensagens.Last());
                Assert.Null(visao.Fechada);

                foreach (var item in viewModel.Itens)
                {
                    // The field of the Agrária slip's farm and variety.
                    visao.EscolheLavoura = lavouras => lavouras.First(l => l.Descricao.Contains(item.RomaneioAgraria.NomeDaFazenda) && l.Descricao.EndsWith(item.RomaneioAgraria.NomeDaVariedade));
                    viewModel.SelecionaLavoura(item);
                    viewModel.EditaValorUnitario(item);
                }
                viewModel.Salva();
                return visao.Fechada == true;
            };

            Assert.True(new RomaneiosViewModel(visao).ImportaRomaneiosAgraria(Amostra("romaneios_agraria.csv")));

            // Filtering from origin number 880101 up keeps other stored romaneios out of the
            // check.
            var salvos = Servidor.Tabela<Romaneio>("romaneios").Where(r => r.NumeroRomaneioOrigem >= 880101).OrderBy(r => r.NumeroRomaneioOrigem).ToList();
            Assert.Equal(new int?[] { 1, 2, 3 }, salvos.Select(r => r.IdLavoura));
            Assert.All(salvos, r => Assert.Equal(("Verão", 1.85m, "LAVOURA", "SILO SEDE"), (r.Safra, r.ValorUnitario, r.TipoDeOrigem, r.NomeDoLocalDeArmazenagem)));
            // This equals the clean-and-dry weight worked out in the first test.
            Assert.Equal(30535, salvos[0].PesoLiquidoFinalDestino);

            // The storage place chosen is remembered for the next import of the same producer.
            visao.Perguntas.Clear();
            var novos = new RomaneioAgrariaSerializer().Deserialize(File.ReadAllLines(Amostra("romaneios_agraria.csv")).ToList());
            Assert.True(new RomaneioAgrariaParser(visao, novos).Parse());
            // The storage place is no longer asked for, because the earlier save remembered it for
            // this producer.
            Assert.Equal(new[] { "Seleção de tabela de classificação" }, visao.Perguntas);

            // A slip's line that can't be read refuses the file instead of dropping the slip.
            var cortado = Path.GetTempFileName();
            // The appended line has only four fields, too few for a slip.
            File.WriteAllLines(cortado, File.ReadAllLines(Amostra("romaneios_agraria.csv")).Concat(new[] { "\"12345\";\"2025/2026\";\"SOJA\";\"TOTAL\"" }));
            visao.Mensagens.Clear();
            // One unreadable line makes the whole import fail with a single message, and none of
            // the file's slips are saved.
            Assert.False(new RomaneiosViewModel(visao).ImportaRomaneiosAgraria(cortado));
            Assert.Equal("Não foi possível ler a linha do arquivo: \"12345\";\"2025/2026\";\"SOJA\";\"TOTAL\"", visao.Mensagens.Single());
        }
    }
}
