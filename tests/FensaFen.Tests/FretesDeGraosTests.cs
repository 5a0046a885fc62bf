/*
 * UI tests for the grain freight screen, each run on the seed data after Tela.Entra, which calls
 * Servidor.Recarrega, clears the recorded messages, replaces the message display and logs in. The
 * form is opened through the main menu's "Grãos" entry and read back through its grid, whose bound
 * items are freight view models with a summary row last. A dialog opened by a button is driven by
 * a callback handed to AoAbrir before the click. Stored slips are checked in the server table
 * through Guardado.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using FensaFen.ViewModels;
using FensaFen.Views;
using WebserviceClients;
using Xunit;

namespace FensaFen.Tests
{
    public class FretesDeGraosTests
    {
        /// <summary>
        /// Searches the whole control tree for the control named "grid"; Single throws if there is
        /// none or more than one.
        /// </summary>
        private static DataGridView Grid(Form form) => form.Controls.Find("grid", true).OfType<DataGridView>().Single();

        /// <summary>
        /// Reads every grid row's bound item, so the summary row comes back too, as the last
        /// element, with a null Id.
        /// </summary>
        private static FretesDeGraosViewModel.FreteVM[] Linhas(Form form) =>
            Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (FretesDeGraosViewModel.FreteVM)r.DataBoundItem).ToArray();

        private static void Seleciona(Form form, params int[] ids)
        {
            var grid = Grid(form);
            // Clearing first means only the given ids end up selected, whatever the grid had
            // selected before.
            grid.ClearSelection();
            foreach (DataGridViewRow linha in grid.Rows)
                linha.Selected = ids.Contains(((FretesDeGraosViewModel.FreteVM)linha.DataBoundItem).Id ?? 0);
        }

        /// <summary>
        /// Single throws if the id is not in the server's "romaneios" table, so a missing slip
        /// fails the test here.
        /// </summary>
        private static Romaneio Guardado(int id) => Servidor.Tabela<Romaneio>("romaneios").Single(r => r.Id == id);

        [Fact]
        public void ListaOsFretesDoAnoESafraComTotais()
        {
            Tela.Entra();
            var form = Tela.Abre<FretesDeGraosView>("Fretes de grãos");

            // 2025/2026 Verão: slips 901 to 904 of the seed, then the totals row.
            var linhas = Linhas(form);
            Assert.Equal(new int?[] { 901, 902, 903, 904, null }, linhas.Select(l => l.Id));
            // 901: 31,900 kg at 50.00/t = 1,595.00; shortfall 100 - 80 tolerated = 20 kg x 1.10 = 22.00.
            Assert.Equal((1595.00m, 22.00m, 1573.00m), (linhas[0].ValorBrutoFrete, linhas[0].ValorDescontoFrete, linhas[0].ValorLiquidoFrete));
            // 903 is paid on the origin weight, without shortfall.
            Assert.Equal((28000, 0m), (linhas[2].PesoBaseFrete, linhas[2].ValorDescontoFrete));
            var total = linhas.Last();
            Assert.IsType<FretesDeGraosViewModel.SumarioFretesVM>(total);
            Assert.Equal(122600, total.PesoBaseFrete);
            Assert.Equal(6204.60m, total.ValorBrutoFrete);
            Assert.Equal(261.80m, total.ValorDescontoFrete);
            // Net is gross less shortfall: 6,204.60 - 261.80 = 5,942.80, where 261.80 is 901's
            // 22.00 plus 904's 239.80.
            Assert.Equal(5942.80m, total.ValorLiquidoFrete);
            // The weighted rate: 6,204.60 / 122,600 kg x 1000.
            Assert.Equal(50.61m, total.FretePorTonelada);

            // Sorting by the net value keeps the totals row last.
            Tela.ClicaNoCabecalho(Grid(form), "ValorLiquidoFrete");
            // Ascending by net: 904 at 1,569.60 - 239.80 = 1,329.80, then 902 at 1,500.00, 903 at
            // 1,540.00 and 901 at 1,573.00.
            Assert.Equal(new int?[] { 904, 902, 903, 901, null }, Linhas(form).Select(l => l.Id));
            form.Close();
        }

        [Fact]
        public void AutorizaOPagamentoDeDoisFretesEOCancela()
        {
            Tela.Entra();
            var form = Tela.Abre<FretesDeGraosView>("Fretes de grãos");

            // Two carriers in one authorization are refused.
            Seleciona(form, 901, 903);
            FListaCargasTests.Item(form, "btAutorizarPagamento").PerformClick();
            // The refusal is seen only in Tela.Mensagens, where the replaced message display
            // records every text it is given.
            Assert.Contains("selecione apenas fretes da mesma transportadora!", Tela.Mensagens.Last());

            Seleciona(form, 901, 902);
            // The callback is registered before the click that opens the authorization dialog, and
            // it presses that dialog's "btAutorizar" button.
            FEditaRomaneioTests.AoAbrir<AutorizacaoDePagamentoDeServicosView>(dialogo =>
                dialogo.Controls.OfType<Button>().Single(b => b.Name == "btAutorizar").PerformClick());
            FListaCargasTests.Item(form, "btAutorizarPagamento").PerformClick();

            var autorizacao = Servidor.Tabela<AutorizacaoDePagamentoDeServicosDTO>("fretes").Single();
            // The authorized value is the sum of the two net values, 1,573.00 for 901 and 1,500.00
            // for 902, paid to one supplier.
            Assert.Equal((13, 1573.00m + 1500.00m), (autorizacao.IdFornecedor, autorizacao.ValorAutorizado));
            Assert.Equal(new[] { 901, 902 }, autorizacao.IdsOrigens);
            // Both stored slips point to the one authorization and carry today's date as their
            // closing date.
            Assert.All(new[] { 901, 902 }, id => Assert.Equal((autorizacao.Id, (DateTime?)DateTime.Today), (Guardado(id).IdAutorizacaoDePagamentoDoFrete, Guardado(id).DataFechamentoFrete)));
            // Row 1 is slip 902, so this shows the grid is reloaded after the authorization.
            Assert.Equal(autorizacao.Id, Linhas(form)[1].IdAutorizacaoDePagamentoDoFrete);

            // Cancelling from one of its freights reopens both.
            Seleciona(form, 902);
            // Only 902 is selected, yet the whole authorization is deleted.
            FListaCargasTests.Item(form, "btCancelarAutorizacao").PerformClick();
            Assert.Empty(Servidor.Tabela<AutorizacaoDePagamentoDeServicosDTO>("fretes"));
            Assert.All(new[] { 901, 902 }, id => Assert.Null(Guardado(id).IdAutorizacaoDePagamentoDoFrete));
            // The first two rows, 901 and 902, lose their closing date too.
            Assert.All(Linhas(form).Take(2), l => Assert.Null(l.DataFechamentoFrete));
            form.Close();
        }

        [Fact]
        public void AlteraORomaneioDeUmFreteEOFreteESeuLancamentoAcompanham()
        {
            Tela.Entra();
            var form = Tela.Abre<FretesDeGraosView>("Fretes de grãos");
            Seleciona(form, 904);
            // The editor opens on the selected slip 904; the callback changes its rate per tonne
            // to 60 and saves.
            FEditaRomaneioTests.AoAbrir<FEditaRomaneio>(editor =>
            {
                var frete = editor.Controls.Find("tbFretePorTonelada", true).Single();
                frete.Text = "60";
                // DoEvents lets the messages pending from the text change be processed before the
                // save is clicked.
                Application.DoEvents();
                editor.Controls.Find("btSalvar", true).OfType<Button>().Single().PerformClick();
                // Closes the editor if the save left it open, so the callback always returns.
                if (editor.Visible) editor.Close();
            });
            FListaCargasTests.Item(form, "btAlterar").PerformClick();

            // 32,700 kg at 60.00/t = 1,962.00, less the 239.80 shortfall; the delivery from the warehouse stays one.
            var linha = Linhas(form)[3];
            Assert.Equal((1962.00m, 1722.20m), (linha.ValorBrutoFrete, linha.ValorLiquidoFrete));
            // The stored slip keeps its origin and purpose, and its net value matches the grid.
            Assert.Equal((1722.20m, "ARMAZÉM", "ENTREGA"), (Guardado(904).ValorLiquidoFrete, Guardado(904).TipoDeOrigem, Guardado(904).Finalidade));
            // The totals row's gross now has 1,962.00 in place of 904's former 1,569.60.
            Assert.Equal(1595.00m + 1500.00m + 1540.00m + 1962.00m, Linhas(form).Last().ValorBrutoFrete);

            // Its accounting entry follows: the debit to freights, the carrier's credit.
            string totais = null;
            // Captures the totals label of the accounting entry dialog, then closes it.
            FEditaRomaneioTests.AoAbrir<GRBase.contabil.Views.LancamentoContabilView>(dialogo => { totais = dialogo.lbTotais.Text; dialogo.Close(); });
            Seleciona(form, 904);
            FListaCargasTests.Item(form, "btLancamentoContabil").PerformClick();
            // Debits and credits both equal 904's new net value, 1,722.20.
            Assert.Equal(string.Format("Débitos: {0:N2}   Créditos: {0:N2}", 1722.20m), totais);
            form.Close();
        }

        [Fact]
        public void UsuarioSemPermissaoNaoAutorizaPagamento()
        {
            // Logs in as "consulta" instead of the default "gerente".
            Tela.Entra("consulta");
            var form = Tela.Abre<FretesDeGraosView>("Fretes de grãos");
            // Both authorization buttons are disabled for this user.
            Assert.False(FListaCargasTests.Item(form, "btAutorizarPagamento").Enabled);
            Assert.False(FListaCargasTests.Item(form, "btCancelarAutorizacao").Enabled);
            form.Close();
        }
    }
}
