/*
 * UI tests of the entry slip editor and its PDF, on the seed data after Tela.Entra. The editor is
 * opened either directly on a new DTO or through the 049 list, with a callback handed to AoAbrir
 * before the "btAlterar" click. Fields are filled through their controls, lookups through
 * Seleciona, and classification readings through Digita. The checks read the stored slip from the
 * server's "romaneios" table and the messages recorded by Tela, while the PDF test builds the
 * document straight from a DTO.
 */
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using FensaFen.Builders;
using FensaFen.Views;
using GRBase.components;
using Presentation.Infra.Lookup;
using WebserviceClients;
using WebserviceClients.Services;
using Xunit;

namespace FensaFen.Tests
{
    public class RomaneioDeEntradaViewTests
    {
        /// <summary>
        /// Searches all nested controls by name. Single throws if none or several match, and the
        /// cast throws if the control is not a T.
        /// </summary>
        private static T Controle<T>(Form form, string nome) where T : Control => (T)form.Controls.Find(nome, true).Single();

        /// <summary>
        /// The item's description is just the id as text; the lookup is handed the id, not a row
        /// from its data source.
        /// </summary>
        private static void Seleciona(Form form, string lookup, int id) => Controle<LookupTextBox>(form, lookup).Seleciona(new LookupItem(id, id.ToString()));

        /// <summary>Types a reading into the grid's "%" cell and commits it with Return, as the user does.</summary>
        private static void Digita(DataGridView grid, int linha, string texto)
        {
            grid.Focus();
            // The "%" cell of the given row becomes current and is opened for editing, so the text
            // goes into its editing control.
            grid.CurrentCell = grid.Rows[linha].Cells["PercentagemObservada"];
            grid.BeginEdit(true);
            grid.EditingControl.Text = texto;
            // ProcessDialogKey is not public, so it is called by reflection; with Enter it commits
            // the edit the way the key does.
            typeof(DataGridView).GetMethod("ProcessDialogKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Enter });
            // DoEvents lets the cell's commit handlers run before the next step.
            Application.DoEvents();
        }

        /// <summary>Opens the editor as 049's "Incluir entrada" does.</summary>
        private static RomaneioDeEntradaView AbreNovo(RomaneioDeEntradaDTO romaneio)
        {
            var view = new RomaneioDeEntradaView(romaneio, new LavourasDoAnoSafraECulturaDTO(), false);
            // Show rather than ShowDialog, so the test keeps control and can fill the fields.
            view.Show();
            Application.DoEvents();
            return view;
        }

        [Fact]
        public void IncluiRomaneioDeEntradaComClassificacaoESalvaComoRomaneioDaLavoura()
        {
            Tela.Entra();
            var romaneio = new RomaneioDeEntradaDTO();
            var view = AbreNovo(romaneio);

            Seleciona(view, "lookupAnoAgricola", 2);
            Controle<ComboBox>(view, "cbSafra").SelectedItem = "Verão";
            Controle<DateTextBox>(view, "tbDataDaEntrada").TextBox.Text = "20/10/2025";
            // ValidateChildren raises validation on the filled controls, as leaving them would.
            view.ValidateChildren();
            // The time is typed without a separator, and "0930" is saved as 09:30.
            Controle<TextBox>(view, "tbHoraDaEntrada").Text = "0930";
            Seleciona(view, "lookupItemDeEstoque", 10);
            Seleciona(view, "lookupTabelaDeClassificacao", 11);
            Seleciona(view, "lookupLocalDeArmazenagem", 1);
            Seleciona(view, "lookupLavoura", 2);
            Controle<TextBox>(view, "tbPesoBruto").Text = "45000";
            Controle<TextBox>(view, "tbTara").Text = "15000";
            Controle<MaskedTextBox>(view, "tbPlacaDoVeiculo1").Text = "ABC1D23";
            var motorista = Controle<LookupTextBox>(view, "lookupMotorista");
            // The driver is taken from the lookup's own data source by name. Single throws if
            // "PEDRO ALVES" is missing or repeated.
            motorista.Seleciona(((System.Collections.Generic.IEnumerable<LookupItem>)motorista.DataSource).Single(m => m.Descricao == "PEDRO ALVES"));
            view.ValidateChildren();
            var grid = Controle<DataGridView>(view, "gridClassificacao");
            // Row 0 takes the moisture reading, and row 1 the second parameter's reading.
            Digita(grid, 0, "16.5");
            Digita(grid, 1, "2");

            // Table SOJA - PADRÃO is chosen for the item: moisture 16.5 over 14 at 1.5 per point = 3.75 % of 30,000.
            Assert.Equal("30,000", Controle<TextBox>(view, "tbPesoLiquido").Text);
            Assert.Equal(1125, (int)grid.Rows[0].Cells["PesoDesconto"].Value);

            Controle<Button>(view, "btSalvar").PerformClick();

            Assert.Equal(DialogResult.OK, view.DialogResult);
            var salvo = Servidor.Tabela<Romaneio>("romaneios").Single(r => r.Id == romaneio.Id);
            // No origin weighing was entered, so the origin net weight is 0.
            Assert.Equal(("LAVOURA", "ARMAZENAGEM", 0), (salvo.TipoDeOrigem, salvo.Finalidade, salvo.PesoLiquidoOrigem));
            Assert.Equal((2, "T02", "FAZENDA SANTA RITA"), (salvo.IdLavoura, salvo.CodigoDoTalhao, salvo.NomeDaFazenda));
            Assert.Equal((45000, 15000, 30000), (salvo.PesoBrutoDestino, salvo.TaraDestino, salvo.PesoLiquidoDestino));
            // The stored discount adds both rows, 1,125 for moisture and 289 for the second
            // reading, 1,414 in all, which leaves 28,586 kg.
            Assert.Equal(1125 + 289, salvo.PesoDescontadoNoDestino);
            Assert.Equal(30000 - 1414, salvo.PesoLiquidoFinalDestino);
            Assert.Equal(new System.DateTime(2025, 10, 20, 9, 30, 0), (System.DateTime)(object)salvo.DataDaEntrada);
            // The plate entered without a hyphen is stored as "ABC-1D23".
            Assert.Equal(("ABC-1D23", "PEDRO ALVES", "Agropecuária Campo Bom Ltda"), (salvo.PlacaDoVeiculo1, salvo.NomeDoMotorista, salvo.NomeDoProdutor));
        }

        [Fact]
        public void AlteraPela049ORomaneioDaLavouraDoSeed()
        {
            Tela.Entra();
            var lista = FListaCargasTests.Abre049();
            // Counted before the edit, to show that saving updates 801 in place instead of adding
            // a slip.
            var quantos = Servidor.Tabela<Romaneio>("romaneios").Count;
            FListaCargasTests.Seleciona(lista, 801);
            // Registered before the "btAlterar" click; the callback changes only the tare and
            // saves.
            FEditaRomaneioTests.AoAbrir<RomaneioDeEntradaView>(view =>
            {
                Controle<TextBox>(view, "tbTara").Text = "16000";
                view.ValidateChildren();
                Controle<Button>(view, "btSalvar").PerformClick();
                // If the save left the editor open, it is closed so the callback returns.
                if (view.Visible) view.Close();
            });
            FListaCargasTests.Item(lista, "btAlterar").PerformClick();

            // No message was recorded, so the edit passed validation.
            Assert.Empty(Tela.Mensagens);
            Assert.Equal(quantos, Servidor.Tabela<Romaneio>("romaneios").Count);
            var salvo = Servidor.Tabela<Romaneio>("romaneios").Single(r => r.Id == 801);
            // Net is 46,200 - 16,000 = 30,200, and the company stays 1.
            Assert.Equal((46200, 16000, 30200, 1), (salvo.PesoBrutoDestino, salvo.TaraDestino, salvo.PesoLiquidoDestino, salvo.IdEmpresa));
            // The seed's origin weight and departure time survive the edit.
            Assert.Equal((31300, new System.DateTime(2024, 10, 8, 7, 30, 0)), (salvo.PesoLiquidoFinalOrigem, salvo.DataDaSaida));
            var linha = FListaCargasTests.Linhas(lista).Single(l => l.Id == 801);
            // The list row is refreshed with the same values.
            Assert.Equal((30200, 31300, new System.DateTime(2024, 10, 8, 7, 30, 0)), (linha.PesoLiquidoDestino, linha.PesoLiquidoFinalOrigem, linha.DataDaSaida.Value));
            // Closing the MDI parent closes the main window together with the list.
            lista.MdiParent.Close();
        }

        [Fact]
        public void RecusaRomaneioSemOsCamposObrigatorios()
        {
            Tela.Entra();
            var quantos = Servidor.Tabela<Romaneio>("romaneios").Count;
            var view = AbreNovo(new RomaneioDeEntradaDTO());

            // Saves a slip with nothing filled in.
            Controle<Button>(view, "btSalvar").PerformClick();

            // Single, because all missing fields are reported together in one message, which names
            // at least the plot and the driver.
            Assert.Contains("Lavoura não informada!", Tela.Mensagens.Single());
            Assert.Contains("Motorista não informado!", Tela.Mensagens.Single());
            // Nothing is saved, and the editor stays open.
            Assert.Equal(quantos, Servidor.Tabela<Romaneio>("romaneios").Count);
            Assert.True(view.Visible);
            view.Close();
        }

        [Fact]
        public void PdfDoRomaneioDeEntradaTrazPesosEDescontos()
        {
            Tela.Entra();
            var romaneio = new RomaneioDeEntradaDTO
            {
                Id = 77, IdProdutor = 1, NomeDoProdutor = "Agropecuária Campo Bom Ltda", NomeDoItemDeEstoque = "SOJA EM GRÃOS", IdLavoura = 2,
                PesoLiquido = 30000, PesoDesconto = 1414, PesoLimpoESeco = 28586,
                Descontos = { new RomaneioDeEntradaDTO.Desconto { NomeDoParametro = "UMIDADE", PercentagemObservada = 16.5m, PercentagemDesconto = 3.75m, PesoDesconto = 1125 } }
            };
            var lavoura = new LavourasDoAnoSafraECulturaDTO.LavouraDTO { NomeDaFazenda = "FAZENDA SANTA RITA", CodigoDoTalhao = "T02", NomeDoTalhao = "TALHÃO DO RIO", NomeDaVariedade = "NS 5959" };

            // The company is read from the cache by id 1; the last two arguments are null.
            var pdf = RomaneioDeEntradaPdfBuilder.GeraPdf(romaneio, Cache.EmpresaCache.Consulta(1), lavoura, null, null);

            var conteudo = Encoding.GetEncoding(1252).GetString(new iTextSharp.text.pdf.PdfReader(pdf.ToArray()).GetPageContent(1));
            // The plot line joins farm, plot code, plot name and variety with " - ". Percentages
            // show two decimals and weights a group separator, as in 1,125 and 28,586.
            foreach (var texto in new[] { "ROMANEIO", "(77)", "(ENTRADA)", "(SOJA EM GRÃOS)", "FAZENDA SANTA RITA - T02 - TALHÃO DO RIO - NS 5959", "(UMIDADE)", "(16.50)", "(3.75)", "(1,125)", "(30,000)", "(1,414)", "(28,586)" })
                Assert.Contains(texto, conteudo);
            Assert.DoesNotContain("Ticket de pesagem", conteudo);
        }
    }
}
