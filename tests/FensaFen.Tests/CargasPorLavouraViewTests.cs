/*
 * Drives the crop-loads-by-field grid screen through its controls and checks the rows it binds:
 * which slips appear for a crop year and culture, the summary row's totals, and how filtering,
 * search, sorting and refresh treat that summary. Every test opens the screen through
 * abreSoja2024, which picks crop year 1 and culture 1 and pumps messages before the grid is read.
 * Rows are read back through each row's DataBoundItem, so the assertions see the view model
 * objects, not cell text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FensaFen.ViewModels;
using FensaFen.Views;
using GRBase.selecao;
using Xunit;

namespace FensaFen.Tests
{
    public class CargasPorLavouraViewTests
    {
        private static CargasPorLavouraView abreSoja2024(out DataGridView grid)
        {
            Tela.Entra();
            var form = Tela.Abre<CargasPorLavouraView>("226");
            ((ComboBox)form.Controls.Find("cbAnoAgricola", true).Single()).SelectedValue = 1;
            ((ComboBox)form.Controls.Find("cbCultura", true).Single()).SelectedValue = 1;
            // DoEvents handles the pending messages before the grid is looked up, so the rows that
            // the two selections produce are there when they are read.
            Application.DoEvents();
            grid = (DataGridView)form.Controls.Find("grid", true).Single();
            return form;
        }

        /// <summary>
        /// The cast throws if a row is bound to anything but a CargaVM, so every row, the summary
        /// included, must be one; the summary is a SumarioVM derived from it.
        /// </summary>
        private static CargasPorLavouraViewModel.CargaVM[] linhas(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => (CargasPorLavouraViewModel.CargaVM)r.DataBoundItem).ToArray();

        [Fact]
        public void ListaAsCargasDaCulturaNoAnoPorLavouraComSumario()
        {
            var form = abreSoja2024(out var grid);
            var cargas = linhas(grid);

            // 2024/2025 soja: slips 801 to 805 of the seed, from fields 11 to 13, and 401 from field 5; the summary row last.
            Assert.Equal(new int?[] { 801, 802, 803, 401, 804, 805, null }, cargas.Select(c => c.NumeroRomaneio));
            var t02 = cargas.Single(c => c.NumeroRomaneio == 803);
            Assert.Equal(("FAZENDA SANTA RITA", "T02", "NS 5959", 85.0m), (t02.Fazenda, t02.Talhao, t02.Variedade, t02.Area));
            // Slip 803 traced: 28,500 kg net less 490 kg discounted gives the 28,010 kg clean and
            // dry weight.
            Assert.Equal((28500, 490, 28010), (t02.PesoLiquido, t02.PesoDescontado, t02.PesoLimpoSeco));
            var sumario = Assert.IsType<CargasPorLavouraViewModel.SumarioVM>(cargas.Last());
            // The summary sums the six slips and keeps the same rule: 181,700 − 3,801 = 177,899.
            Assert.Equal((181700, 3801, 177899), (sumario.PesoLiquido, sumario.PesoDescontado, sumario.PesoLimpoSeco));

            ((ComboBox)form.Controls.Find("cbCultura", true).Single()).SelectedValue = 2;
            // Changing only the culture to 2 must reload the rows by itself; the year stays 1, and
            // only slip 806 and a new summary remain.
            Application.DoEvents();
            Assert.Equal(new int?[] { 806, null }, linhas(grid).Select(c => c.NumeroRomaneio));
            form.Close();
        }

        [Fact]
        public void FiltroEPesquisaMantemOSumarioDasLinhasVisiveisEAtualizarLimpa()
        {
            var form = abreSoja2024(out var grid);
            // btFiltrar is found by name among the Items of the top-right tool strip; its entry
            // whose Tag is "Fazenda" opens the choice of farms.
            var filtrar = (ToolStripDropDownButton)((ToolStrip)form.Controls.Find("tsDireitaSuperior", true).Single()).Items["btFiltrar"];

            // The filter dialog keeps only FAZENDA SANTA RITA.
            EventHandler responde = null;
            // The filter dialog is modal, so the click below doesn't return until it closes; this
            // handler runs on Application.Idle inside the dialog's loop, waits until an
            // FSelecionaOpcoes is open, and unhooks itself first so it acts only once. It is
            // declared as null beforehand so the lambda can refer to itself.
            responde = (s, e) =>
            {
                var dialogo = Application.OpenForms.OfType<FSelecionaOpcoes>().FirstOrDefault();
                if (dialogo == null) return;
                Application.Idle -= responde;
                // IndexOf gives -1 if the farm isn't listed, and SetItemChecked then throws,
                // failing the test.
                dialogo.lbOpcoes.SetItemChecked(dialogo.lbOpcoes.Items.IndexOf("FAZENDA BOA VISTA"), false);
                dialogo.btOk.PerformClick();
            };
            // This is hooked before the drop-down entry is clicked, since that click blocks in the
            // dialog.
            Application.Idle += responde;
            filtrar.ShowDropDown();
            filtrar.DropDownItems.Cast<ToolStripItem>().Single(i => (string)i.Tag == "Fazenda").PerformClick();

            var cargas = linhas(grid);
            // Only the SANTA RITA slips remain, 804 and 805 are gone, and the summary is rebuilt
            // over the visible rows.
            Assert.Equal(new int?[] { 801, 802, 803, 401, null }, cargas.Select(c => c.NumeroRomaneio));
            // The summary's net weight is 31,200 + 30,000 + 28,500 + 30,000 = 119,700 kg, counting
            // only the four visible slips.
            Assert.Equal(31200 + 30000 + 28500 + 30000, cargas.Last().PesoLiquido);
            filtrar.ShowDropDown();
            // A column with an active filter shows its drop-down entry as Checked.
            Assert.True(((ToolStripMenuItem)filtrar.DropDownItems.Cast<ToolStripItem>().Single(i => (string)i.Tag == "Fazenda")).Checked);
            filtrar.HideDropDown();

            // The search is typed in lowercase yet matches 803, and the summary then shows 803's
            // 28,010 kg alone.
            form.Controls.Find("txtBusca", true).Single().Text = "carlos";
            cargas = linhas(grid);
            Assert.Equal(new int?[] { 803, null }, cargas.Select(c => c.NumeroRomaneio));
            Assert.Equal(28010, cargas.Last().PesoLimpoSeco);

            form.Controls.Find("txtBusca", true).Single().Text = "";
            ((ToolStrip)form.Controls.Find("tsDireitaSuperior", true).Single()).Items["btAtualizar"].PerformClick();
            // Clearing the search and pressing btAtualizar brings back all six slips and the
            // summary, so a refresh also drops the farm filter; no message may have been raised
            // along the way.
            Assert.Equal(7, linhas(grid).Length);
            Assert.Empty(Tela.Mensagens);
            form.Close();
        }

        [Fact]
        public void OrdenaPelaColunaEInverteNoSegundoCliqueComOSumarioPorUltimo()
        {
            var form = abreSoja2024(out var grid);

            Tela.ClicaNoCabecalho(grid, "NumeroRomaneio");
            // One header click sorts ascending by slip number, which puts 401 first; the summary
            // isn't sorted with the data and stays last.
            Assert.Equal(new int?[] { 401, 801, 802, 803, 804, 805, null }, linhas(grid).Select(c => c.NumeroRomaneio));
            // A second click on the same column reverses the order, and the summary still closes
            // the list.
            Tela.ClicaNoCabecalho(grid, "NumeroRomaneio");
            Assert.Equal(new int?[] { 805, 804, 803, 802, 801, 401, null }, linhas(grid).Select(c => c.NumeroRomaneio));
            form.Close();
        }

        [Fact]
        public void PesquisaMantemAOrdemDescendente()
        {
            var form = abreSoja2024(out var grid);
            Tela.ClicaNoCabecalho(grid, "NumeroRomaneio");
            // After two clicks the order is descending.
            Tela.ClicaNoCabecalho(grid, "NumeroRomaneio");

            // The search keeps the descending order among the four SANTA RITA slips instead of
            // going back to load order (801, 802, 803, 401).
            form.Controls.Find("txtBusca", true).Single().Text = "SANTA RITA";
            Assert.Equal(new int?[] { 803, 802, 801, 401, null }, linhas(grid).Select(c => c.NumeroRomaneio));
            // Clearing the search restores all rows, still in descending order.
            form.Controls.Find("txtBusca", true).Single().Text = "";
            Assert.Equal(new int?[] { 805, 804, 803, 802, 801, 401, null }, linhas(grid).Select(c => c.NumeroRomaneio));
            form.Close();
        }
    }
}
