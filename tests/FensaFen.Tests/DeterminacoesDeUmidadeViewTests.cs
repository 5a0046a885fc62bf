/*
 * Tests the moisture determinations screen (227): importing a sample text file of readings,
 * listing them by period, editing in a dialog, deleting with confirmation and logging, and the
 * buttons a read-only user gets. abreEImporta is the shared setup: it signs in, opens the screen,
 * sets December 2026 as the period, refreshes and imports the sample file. The view model is
 * reached through its private field viewModel, so tests call ImportaDeterminacoes and AtualizaView
 * directly instead of going through the buttons. The alteration dialog is answered from an
 * Application.Idle handler armed before the click that opens it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using FensaFen.ViewModels;
using FensaFen.Views;
using WebserviceClients;
using Xunit;

namespace FensaFen.Tests
{
    public class DeterminacoesDeUmidadeViewTests
    {
        /// <summary>
        /// The sample file is read from dados/motomco under the test output folder.
        /// </summary>
        private static readonly string amostra = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados", "motomco", "determinacoes-999ES.txt");

        /// <summary>
        /// The field is looked up by its name, viewModel; if that field is renamed, GetField
        /// returns null and GetValue throws.
        /// </summary>
        private static DeterminacoesDeUmidadeViewModel viewModelDe(DeterminacoesDeUmidadeView form) =>
            (DeterminacoesDeUmidadeViewModel)typeof(DeterminacoesDeUmidadeView).GetField("viewModel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static DeterminacoesDeUmidadeView abreEImporta(out DataGridView grid, out DeterminacoesDeUmidadeViewModel viewModel)
        {
            Tela.Entra();
            var form = Tela.Abre<DeterminacoesDeUmidadeView>("227");
            viewModel = viewModelDe(form);
            viewModel.DataInicial = new DateTime(2026, 12, 1);
            viewModel.DataFinal = new DateTime(2026, 12, 31);
            // The period is applied before importing, so the grid shows the December readings from
            // the file.
            viewModel.AtualizaView();
            viewModel.ImportaDeterminacoes(amostra);
            grid = (DataGridView)form.Controls.Find("grid", true).Single();
            return form;
        }

        /// <summary>
        /// Returns the item with the given name from the upper right toolbar, tsDireitaSuperior.
        /// </summary>
        private static ToolStripItem botao(Form form, string nome) => ((ToolStrip)form.Controls.Find("tsDireitaSuperior", true).Single()).Items[nome];

        private static DeterminacoesDeUmidadeViewModel.Detalhe[] linhas(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => (DeterminacoesDeUmidadeViewModel.Detalhe)r.DataBoundItem).ToArray();

        [Fact]
        public void ImportaAsLeiturasDaAmostraUmaVezEListaPorPeriodo()
        {
            var form = abreEImporta(out var grid, out var viewModel);

            var lidas = linhas(grid);
            Assert.Equal(new int?[] { 1, 2, 3, 4 }, lidas.Select(d => d.NumeroDaAmostra));
            Assert.Equal(("10/12/2026 07:42", "ABC1D23", "125", "SOJA", 13.8m, 72.6m), (lidas[0].DataEHora, lidas[0].PlacaDoVeiculo, lidas[0].NumeroDoLote, lidas[0].NomeDoProduto, lidas[0].Umidade, lidas[0].PesoHectolitrico));
            // The third reading's moisture line reads "ERRO %": the value stays empty, the rest of the reading is kept.
            Assert.Null(lidas[2].Umidade);
            Assert.Equal(24.2m, lidas[2].Temperatura);
            // The fourth's temperature reads "2y,8 C": unreadable as a whole, so empty rather than 2.
            Assert.Null(lidas[3].Temperatura);
            // The four imported readings join the one already stored (sample 101, used by an entry slip).
            Assert.Equal(5, Servidor.Tabela<DeterminacaoDeUmidadeDTO>("determinacoesDeUmidade").Count);

            // Importing the same file again adds nothing: the message counts the readings already
            // stored, and the grid keeps its four rows.
            viewModel.ImportaDeterminacoes(amostra);
            Assert.Equal("Das 4 determinações lidas do arquivo, 4 já constam no sistema!", Tela.Mensagens.Single());
            Assert.Equal(4, grid.Rows.Count);

            // The first two readings fall before 11 December (the first is dated 10/12 07:42), so
            // only samples 3 and 4 remain.
            viewModel.DataInicial = new DateTime(2026, 12, 11);
            viewModel.AtualizaView();
            Assert.Equal(new int?[] { 3, 4 }, linhas(grid).Select(d => d.NumeroDaAmostra));
            // The period label uses day/month/year dates.
            Assert.Equal("11/12/2026 a 31/12/2026", form.Controls.Find("lbDescricaoDoPeriodo", true).Single().Text);
            form.Close();
        }

        [Fact]
        public void RecargaQueFalhaNaoDeixaAGradeSemAsLeiturasImportadasDepois()
        {
            Tela.Entra();
            var form = Tela.Abre<DeterminacoesDeUmidadeView>("227");
            var viewModel = viewModelDe(form);
            // AtualizaView is passed as a method group, so the refresh itself runs with the
            // expired session and fails.
            Tela.ComASessaoExpirada(viewModel.AtualizaView);
            Assert.Equal("Sessão inválida ou expirada.", Tela.Mensagens.Single());

            viewModel.ImportaDeterminacoes(amostra);
            // The import after the failed refresh must still fill the grid with all four readings.
            Assert.Equal(new int?[] { 1, 2, 3, 4 }, linhas((DataGridView)form.Controls.Find("grid", true).Single()).Select(d => d.NumeroDaAmostra));
            form.Close();
        }

        [Fact]
        public void AlteraNoDialogoEExcluiComConfirmacaoERegistraNoLog()
        {
            var form = abreEImporta(out var grid, out var viewModel);
            // Makes the second reading the current row, which the alteration and the later
            // deletion act on.
            grid.CurrentCell = grid.Rows[1].Cells[0];

            // The handler is declared first so that the lambda can unsubscribe itself.
            EventHandler responde = null;
            responde = (s, e) =>
            {
                var dialogo = Application.OpenForms.OfType<DeterminacaoDeUmidadeView>().FirstOrDefault();
                if (dialogo == null) return;
                // Application.Idle fires again and again, so the handler unsubscribes before
                // acting and edits the dialog only once.
                Application.Idle -= responde;
                dialogo.Controls.Find("txtPlacaDoVeiculo", true).Single().Text = "XYZ9A99";
                ((Button)dialogo.Controls.Find("btSalvar", true).Single()).PerformClick();
            };
            // Idle is raised from the dialog's modal loop once the dialog is up, which is when the
            // handler finds it.
            Application.Idle += responde;
            botao(form, "btAlterar").PerformClick();

            // The id is read after saving; the row is the same reading, now showing the new plate.
            var id = linhas(grid)[1].Id;
            Assert.Equal("XYZ9A99", linhas(grid)[1].PlacaDoVeiculo);
            Assert.Equal("XYZ9A99", Servidor.Tabela<DeterminacaoDeUmidadeDTO>("determinacoesDeUmidade").Single(d => d.Id == id).PlacaDoVeiculo);

            botao(form, "btExcluir").PerformClick();
            Assert.Equal("Confirma exclusão?", Tela.Mensagens.Single());
            Assert.DoesNotContain(linhas(grid), d => d.Id == id);
            Assert.DoesNotContain(Servidor.Tabela<DeterminacaoDeUmidadeDTO>("determinacoesDeUmidade"), d => d.Id == id);
            // The stub's ListaTransacoes compares names with accents, spaces and case removed, so
            // "DETERMINAÇÕES DE UMIDADE" matches a log kept under determinacoesDeUmidade. The
            // Inclusão entry comes from the import.
            Assert.Equal(new[] { "Inclusão", "Alteração", "Exclusão" },
                WebserviceClients.Services.Ferramentas.ListaTransacoes(Facilities.classes.Login.SessionId, "DETERMINAÇÕES DE UMIDADE", id).Select(t => t.Operacao));
            form.Close();
        }

        [Fact]
        public void SemLinhaSelecionadaAvisaEQuemSoConsultaNaoImportaAlteraNemExclui()
        {
            // Signs in as the user "consulta", whose grants leave import, alteration and deletion
            // disabled.
            Tela.Entra("consulta");
            var form = Tela.Abre<DeterminacoesDeUmidadeView>("227");
            Assert.False(botao(form, "btImportar").Enabled);
            Assert.False(botao(form, "btAlterar").Enabled);
            Assert.False(botao(form, "btExcluir").Enabled);

            // With no row selected, Consultar and Log stay enabled but warn instead; the two
            // messages are checked in the order they were shown.
            botao(form, "btConsultar").PerformClick();
            botao(form, "btLog").PerformClick();
            Assert.Equal(new[] { "Determinação não encontrada!", "Nenhuma determinação selecionada!" }, Tela.Mensagens);
            form.Close();
        }
    }
}
