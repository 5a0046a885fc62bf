/*
 * UI tests of the reception cost tables list, opened through the "162 - Tabelas" menu entry after
 * Tela.Entra. Its toolbar buttons open the table dialog, which each test drives through a callback
 * handed to CustosDeArmazenagemTests.AoAbrir before the click. preencheNovaTabela fills a new
 * table with one moisture band per value and saves. The tests check the list's names, the stored
 * tables and bands, the transaction logged on deletion, and the message recorded when a band is
 * refused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using FensaFen.ViewModels;
using FensaFen.Views;
using GRBase.components;
using WebserviceClients;
using Xunit;

namespace FensaFen.Tests
{
    public class TabelasDeCustosDeRecepcaoTests
    {
        /// <summary>
        /// OfType skips controls of another type with the same name, and Single then throws unless
        /// exactly one remains.
        /// </summary>
        private static T controle<T>(Form form, string nome) where T : Control => form.Controls.Find(nome, true).OfType<T>().Single();

        /// <summary>
        /// Looks in the form's one ToolStrip; the collection's name indexer returns null when no
        /// item has that name.
        /// </summary>
        private static ToolStripItem botao(Form form, string nome) => form.Controls.OfType<ToolStrip>().Single().Items[nome];

        /// <summary>
        /// Returns the bound view model of band row i, so setting its properties edits the band
        /// directly rather than through the grid's cells.
        /// </summary>
        private static TabelaDeCustosDeRecepcaoViewModel.FaixaVM faixa(Form dialogo, int i) =>
            (TabelaDeCustosDeRecepcaoViewModel.FaixaVM)controle<DataGridView>(dialogo, "gridFaixas").Rows[i].DataBoundItem;

        /// <summary>
        /// Each value gets one band added with "btIncluirFaixa", costing 9.5 + i per tonne with 0.5
        /// retention, so (100, 14) give costs 9.5 and 10.5.
        /// </summary>
        private static void preencheNovaTabela(TabelaDeCustosDeRecepcaoView d, params decimal[] umidades)
        {
            controle<TextBox>(d, "tbNome").Text = "MILHO - RECEPÇÃO 2026";
            controle<LookupTextBox>(d, "lookupItemDeEstoque").SelectedId = 11;
            for (int i = 0; i < umidades.Length; i++)
            {
                controle<Button>(d, "btIncluirFaixa").PerformClick();
                faixa(d, i).Umidade = umidades[i];
                faixa(d, i).CustoPorTonelada = 9.5m + i;
                faixa(d, i).PercDeRetencao = 0.5m;
            }
            controle<Button>(d, "btSalvar").PerformClick();
        }

        private static string[] nomes(Form form) =>
            controle<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => ((TabelasDeCustosDeRecepcaoViewModel.Detalhe)r.DataBoundItem).Nome).ToArray();

        [Fact]
        public void IncluiUmaTabelaComDuasFaixasEDepoisAExclui()
        {
            Tela.Entra();
            var form = Tela.Abre<TabelasDeCustosDeRecepcaoView>("162 - Tabelas");
            // The three seed tables, sorted by name.
            Assert.Equal(new[] { "MILHO - RECEPÇÃO 2025", "SOJA - RECEPÇÃO 2024", "SOJA - RECEPÇÃO 2025" }, nomes(form));

            CustosDeArmazenagemTests.AoAbrir<TabelaDeCustosDeRecepcaoView>(d => preencheNovaTabela(d, 100, 14));
            botao(form, "btIncluir").PerformClick();

            Assert.Equal("MILHO - RECEPÇÃO 2026", nomes(form).Last());
            // The new table is the fourth, with id 4, and it is active.
            var salva = Servidor.Tabela<TabelaDeCustosDeRecepcaoDTO>("tabelasDeCustosDeRecepcao").Single(t => t.Id == 4);
            Assert.Equal((11, true), (salva.IdItemDeEstoque, salva.Ativa));
            // Bands come back sorted by moisture: 14 (added second, id 8, cost 10.5) before 100
            // (added first, id 7, cost 9.5).
            Assert.Equal(new[] { (8, 14m, 10.5m), (7, 100m, 9.5m) }, salva.Faixas.Select(f => (f.Id, f.Umidade, f.CustoPorTonelada)));

            var grid = controle<DataGridView>(form, "grid");
            // Row 3 is the new table, last by name.
            grid.CurrentCell = grid.Rows[3].Cells[0];
            botao(form, "btExcluir").PerformClick();
            Assert.Equal(3, nomes(form).Length);
            Assert.DoesNotContain(Servidor.Tabela<TabelaDeCustosDeRecepcaoDTO>("tabelasDeCustosDeRecepcao"), t => t.Id == 4);
            // The deletion is also logged as a transaction on table 4.
            Assert.Contains(Servidor.Tabela<Transacao>("transacoes"), t => t.Objeto == "tabelasDeCustosDeRecepcao" && t.IdObjeto == 4 && t.Operacao == "Exclusão");
            form.Close();
        }

        [Fact]
        public void AlteraUmaFaixaDaTabela()
        {
            Tela.Entra();
            var form = Tela.Abre<TabelasDeCustosDeRecepcaoView>("162 - Tabelas");
            var grid = controle<DataGridView>(form, "grid");
            // Row 2 is "SOJA - RECEPÇÃO 2025", stored with id 1.
            grid.CurrentCell = grid.Rows[2].Cells[0];
            CustosDeArmazenagemTests.AoAbrir<TabelaDeCustosDeRecepcaoView>(d =>
            {
                // Its first band costs 12 before the change.
                Assert.Equal(12m, faixa(d, 0).CustoPorTonelada);
                faixa(d, 0).CustoPorTonelada = 13.25m;
                controle<Button>(d, "btSalvar").PerformClick();
            });
            botao(form, "btAlterar").PerformClick();

            Assert.Equal(13.25m, Servidor.Tabela<TabelaDeCustosDeRecepcaoDTO>("tabelasDeCustosDeRecepcao").Single(t => t.Id == 1).Faixas[0].CustoPorTonelada);
            form.Close();
        }

        [Fact]
        public void FaixaComUmidadeZeroERecusadaComAMensagemDoViewModel()
        {
            Tela.Entra();
            var form = Tela.Abre<TabelasDeCustosDeRecepcaoView>("162 - Tabelas");
            bool abertoAposSalvar = false;
            CustosDeArmazenagemTests.AoAbrir<TabelaDeCustosDeRecepcaoView>(d =>
            {
                // A single band with moisture 0. The save is refused and the dialog stays open, so
                // the test cancels it.
                preencheNovaTabela(d, 0);
                abertoAposSalvar = d.Visible;
                controle<Button>(d, "btCancelar").PerformClick();
            });
            botao(form, "btIncluir").PerformClick();

            Assert.True(abertoAposSalvar);
            // The refusal message contains both the moisture value and "inválida!".
            Assert.Contains(Tela.Mensagens, m => m.Contains("Umidade 0") && m.Contains("inválida!"));
            // Nothing is stored: there are still three tables on the server and in the list.
            Assert.Equal(3, Servidor.Tabela<TabelaDeCustosDeRecepcaoDTO>("tabelasDeCustosDeRecepcao").Count);
            Assert.Equal(3, nomes(form).Length);
            form.Close();
        }
    }
}
