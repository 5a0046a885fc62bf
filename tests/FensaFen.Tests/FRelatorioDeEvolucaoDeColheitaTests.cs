/*
 * Tests the harvest progress report screen 107. The report lays its figures out as rows of
 * EvolucaoDeColheitaDTO, each with a nesting level, and totals area and production from the slips.
 * The ID_ANO_AGRICOLA preference set after Tela.Entra picks the year the screen opens on. Toolbar
 * items and private handlers are reached by reflection so the tests can expand rows, refresh and
 * choose columns without a mouse.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.classes;
using GRBase.selecao;
using WebserviceClients;
using Xunit;

namespace FensaFen.Tests
{
    public class FRelatorioDeEvolucaoDeColheitaTests
    {
        /// <summary>
        /// Controls.Find covers controls only; ToolStrip items are not controls, so when nothing is
        /// found the private field of that name is read by reflection.
        /// </summary>
        private static T Controle<T>(Form form, string nome) where T : class =>
            (T)(object)form.Controls.Find(nome, true).FirstOrDefault()
            ?? (T)form.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private static EvolucaoDeColheitaDTO[] Linhas(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => (EvolucaoDeColheitaDTO)r.DataBoundItem).ToArray();

        /// <summary>
        /// Calls the form's private handler for column 0 of the given row, as a click on that
        /// cell's content would.
        /// </summary>
        private static void ClicaNaLinha(Form form, DataGridView grid, int linha) =>
            form.GetType().GetMethod("grid_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, linha) });

        [Fact]
        public void MostraAsLavourasDoAnoESafraComAreasEProducoesDosRomaneios()
        {
            Tela.Entra();
            Login.SetPreferencia("ID_ANO_AGRICOLA", 1);
            var form = Tela.Abre<FRelatorioDeEvolucaoDeColheita>("107");
            var grid = Controle<DataGridView>(form, "grid");

            // 2024/2025 Verão, soja: fields 1 (20 ha, 20 harvested), 2 (15 ha, 8) and 3 (25 ha, 25); slips 801+802 from field 1, 803 from field 2, 804+805 from field 3.
            var soja = Linhas(grid).Single();
            Assert.Equal("SOJA EM GRÃOS", soja.Descricao);
            Assert.Equal(60m, soja.AreaPlantada);
            // 20 + 8 + 25 = 53 ha harvested of 60 planted, which gives 88.33%.
            Assert.Equal(53m, soja.AreaColhida);
            Assert.Equal(88.33m, Math.Round(soja.PercentagemColhida, 2));
            Assert.Equal(20 * 3600m + 15 * 3300m + 25 * 3500m, soja.ProducaoEstimada);
            Assert.Equal(30650m + 29480m + 28010m + 32400m + 28550m, soja.ProducaoEfetiva);
            // 149090 kg over the 53 harvested ha = 2813.02 kg/ha; at 60 kg a bag, 46.88 bags.
            Assert.Equal(2813.02m, Math.Round(soja.ProdutividadeEfetiva, 2));
            Assert.Equal(46.88m, Math.Round(soja.ProdutividadeEfetivaEmSacas, 2));
            Assert.Equal("30/09/2024", soja.DataMedia);
            // The \n breaks the header over three lines.
            Assert.Equal("Área\nPlantada\n(ha)", grid.Columns["AreaPlantada"].HeaderText);

            Controle<ToolStripMenuItem>(form, "miNivel5").PerformClick();
            // Level 5 expands every row; the list gives the levels in display order.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 3, 4, 5, 4, 5 }, Linhas(grid).Select(l => l.Nivel));
            var talhaoSede = Linhas(grid)[6];
            Assert.Equal("T01 - SEDE", talhaoSede.Descricao);
            // Field T01's two slips over its 20 harvested ha.
            Assert.Equal((30650m + 29480m) / 20, talhaoSede.ProdutividadeEfetiva);

            // Clicking the Santa Rita farm row collapses it with its plots and fields; clicking again opens one level.
            ClicaNaLinha(form, grid, 5);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 3 }, Linhas(grid).Select(l => l.Nivel));
            ClicaNaLinha(form, grid, 5);
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 3, 4, 4 }, Linhas(grid).Select(l => l.Nivel));
            form.Close();
        }

        [Fact]
        public void AtualizarSomaORomaneioIncluidoNaLavoura()
        {
            Tela.Entra();
            Login.SetPreferencia("ID_ANO_AGRICOLA", 1);
            var form = Tela.Abre<FRelatorioDeEvolucaoDeColheita>("107");
            var grid = Controle<DataGridView>(form, "grid");

            Servidor.Salva(Login.SessionId, "romaneios", new Romaneio
            {
                IdEmpresa = 1, IdAnoAgricola = 1, Safra = "Verão", IdItemDeEstoque = 10, TipoDeOrigem = "LAVOURA", Finalidade = "ARMAZENAGEM",
                IdLocalDeArmazenagem = 1, NomeDaFazenda = "FAZENDA BOA VISTA", IdLavoura = 13, PesoLiquidoFinalOrigem = 30100, PesoLiquidoFinalDestino = 30000
            });
            // Until refreshed, the grid keeps the old figure and does not count the new slip.
            Assert.Equal(149090m, Linhas(grid).Single().ProducaoEfetiva);
            Controle<ToolStripButton>(form, "btAtualizar").PerformClick();
            // 149090 plus the new slip's final destination weight of 30000 on field 13.
            Assert.Equal(179090m, Linhas(grid).Single().ProducaoEfetiva);
            Assert.Empty(Tela.Mensagens);
            form.Close();
        }

        [Fact]
        public void ColunasEscolhidasValemAoReabrirATela()
        {
            Tela.Entra();
            Login.SetPreferencia("ID_ANO_AGRICOLA", 1);
            var form = Tela.Abre<FRelatorioDeEvolucaoDeColheita>("107");
            EventHandler escolhe = null;
            escolhe = (s, e) =>
            {
                var dialogo = Application.OpenForms.OfType<FSelecionaColunas>().FirstOrDefault();
                if (dialogo == null) return;
                Application.Idle -= escolhe;
                // Item 2 of the column list is DataMedia, as the assertion below shows.
                dialogo.lbColunas.SetItemChecked(2, false);
                dialogo.btOk.PerformClick();
            };
            Application.Idle += escolhe;
            Controle<ToolStripButton>(form, "btSelecionarColunas").PerformClick();
            Assert.False(Controle<DataGridView>(form, "grid").Columns["DataMedia"].Visible);
            form.Close();

            // A new instance shows the same choice, so it was stored and not just applied to the
            // closed form.
            form = Tela.Abre<FRelatorioDeEvolucaoDeColheita>("107");
            var grid = Controle<DataGridView>(form, "grid");
            Assert.False(grid.Columns["DataMedia"].Visible);
            Assert.True(grid.Columns["AreaPlantada"].Visible);
            form.Close();
        }
    }
}
