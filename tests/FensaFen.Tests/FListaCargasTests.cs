/*
 * Tests the cargo list FListaCargas, opened as screen 049, and holds the helpers that the other
 * test classes reuse. These helpers open the list, find toolbar items, read and select grid rows,
 * and pull the text out of generated PDFs. Rows are read through each grid row's DataBoundItem as
 * RomaneiosDTO.Item, and the totals row comes last with Id 0. Each test opens the list through
 * Abre049 after Tela.Entra and closes the MDI parent at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using Domain.entity;
using WebserviceClients;
using Xunit;

namespace FensaFen.Tests
{
    public class FListaCargasTests
    {
        /// <summary>
        /// Takes any Control so it serves forms from the other test classes too; Single fails on a
        /// missing or repeated name.
        /// </summary>
        internal static T Controle<T>(Control form, string nome) where T : Control => form.Controls.Find(nome, true).OfType<T>().Single();

        /// <summary>
        /// Toolbar and menu items are not Controls, so Controls.Find cannot reach them; this walks
        /// the ToolStrips placed directly on the form, including their dropdown items.
        /// </summary>
        internal static ToolStripItem Item(Form form, string nome) =>
            form.Controls.OfType<ToolStrip>().SelectMany(t => Todos(t.Items)).Single(i => i.Name == nome);

        /// <summary>
        /// Flattens depth first, each item before the contents of its dropdown, so items nested in
        /// menus are found too.
        /// </summary>
        private static IEnumerable<ToolStripItem> Todos(ToolStripItemCollection itens) =>
            itens.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Todos(d.DropDownItems) : Enumerable.Empty<ToolStripItem>()));

        /// <summary>Opens 049 from the menu and selects the product of a year and harvest in the tree.</summary>
        internal static FListaCargas Abre049(string ano = "2024/2025", string safra = "Verão", string produto = "SOJA EM GRÃOS")
        {
            var form = Tela.Abre<FListaCargas>("049");
            var arvore = Controle<TreeView>(form, "treeView");
            // Path is root node, year, harvest, product; Single throws if any level lacks the
            // text, and DoEvents lets the selection's handlers run before rows are read.
            arvore.SelectedNode = arvore.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == ano)
                .Nodes.Cast<TreeNode>().Single(n => n.Text == safra).Nodes.Cast<TreeNode>().Single(n => n.Text == produto);
            Application.DoEvents();
            return form;
        }

        internal static List<RomaneiosDTO.Item> Linhas(Form form) =>
            Controle<DataGridView>(form, "grid").Rows.Cast<DataGridViewRow>().Select(r => (RomaneiosDTO.Item)r.DataBoundItem).ToList();

        internal static void Seleciona(Form form, int idRomaneio)
        {
            var grid = Controle<DataGridView>(form, "grid");
            var linha = grid.Rows.Cast<DataGridViewRow>().Single(r => ((RomaneiosDTO.Item)r.DataBoundItem).Id == idRomaneio);
            // Clearing first leaves the given slip as the only selected row, the one that delete
            // and PDF generation act on.
            grid.ClearSelection();
            linha.Selected = true;
        }

        [Fact]
        public void ListaAsCargasDoProdutoComLinhaDeTotaisQueSegueABusca()
        {
            Tela.Entra();
            var form = Abre049();

            var linhas = Linhas(form);
            // The list order as loaded; 0 is the totals row.
            Assert.Equal(new[] { 9, 10, 801, 802, 803, 401, 804, 805, 402, 0 }, linhas.Select(l => l.Id).ToArray());
            var total = linhas.Last();
            Assert.Equal("TOTAL", total.NomeDoLocalDeDestino);
            Assert.Equal(30900 + 29750 + 30650 + 29480 + 28010 + 32400 + 28550 + 28809 + 34800, total.PesoLiquidoFinalDestino);
            Assert.Equal(31000 + 29800 + 31300 + 30100 + 28600 + 33100 + 29100 + 30100 + 35000, total.PesoLiquidoFinalOrigem);

            Controle<TextBox>(form, "tbLocalizar").Text = "TRADING";
            linhas = Linhas(form);
            // TRADING keeps only 402, and the totals row then carries 402's weight alone.
            Assert.Equal(new[] { 402, 0 }, linhas.Select(l => l.Id).ToArray());
            Assert.Equal(34800, linhas.Last().PesoLiquidoFinalDestino);
            form.MdiParent.Close();
        }

        [Fact]
        public void OrdenaEFiltraMantendoAOrdemComSoOTotalPorUltimo()
        {
            Tela.Entra();
            var form = Abre049();
            // Sorted by final destination weight before filtering, so the test checks that the
            // filter keeps the sort.
            Tela.ClicaNoCabecalho(Controle<DataGridView>(form, "grid"), "PesoLiquidoFinalDestino");

            // The filter dialog keeps only SILO SEDE.
            EventHandler responde = null;
            // The same one-shot Idle pattern as AoAbrir, without the Visible check.
            responde = (s, e) =>
            {
                var dialogo = Application.OpenForms.OfType<GRBase.selecao.FSelecionaOpcoes>().FirstOrDefault();
                if (dialogo == null) return;
                Application.Idle -= responde;
                // Every option is set, checked only when it is SILO SEDE, so no preselected option
                // survives.
                for (int i = 0; i < dialogo.lbOpcoes.Items.Count; i++) dialogo.lbOpcoes.SetItemChecked(i, (string)dialogo.lbOpcoes.Items[i] == "SILO SEDE");
                dialogo.btOk.PerformClick();
            };
            Application.Idle += responde;
            ((ToolStripDropDownButton)Item(form, "btFiltrar")).DropDownItems.Cast<ToolStripItem>().Single(i => (string)i.Tag == "NomeDoLocalDeDestino").PerformClick();

            // SILO SEDE by final destination weight, descending: 30,900 30,650 29,750 29,480 28,809 28,010.
            Assert.Equal(new[] { 9, 801, 10, 802, 401, 803, 0 }, Linhas(form).Select(l => l.Id).ToArray());
            Assert.Equal(30900 + 30650 + 29750 + 29480 + 28809 + 28010, Linhas(form).Last().PesoLiquidoFinalDestino);
            form.MdiParent.Close();
        }

        /// <summary>The texts written on the PDF's pages (the literal strings of its content streams).</summary>
        internal static string TextoDoPdf(string arquivo)
        {
            var leitor = new iTextSharp.text.pdf.PdfReader(arquivo);
            var texto = new System.Text.StringBuilder();
            // For each page, counted from 1, the raw content stream is decoded as Windows-1252 and
            // every parenthesised literal is taken; escaped characters such as \) do not end a
            // match and stay as written, and each piece is followed by a space.
            for (int pagina = 1; pagina <= leitor.NumberOfPages; pagina++)
                foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(
                    System.Text.Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(pagina)), @"\(((?:\\.|[^\\)])*)\)"))
                    texto.Append(m.Groups[1].Value).Append(' ');
            return texto.ToString();
        }

        [Fact]
        public void GeraOPdfDoRomaneio()
        {
            Tela.Entra();
            var form = Abre049();
            Seleciona(form, 401);
            var saida = new System.IO.StringWriter();
            var anterior = Console.Out;
            // The click reports the saved file's path only on the console, so output is captured;
            // finally restores it even if the click throws.
            Console.SetOut(saida);
            try { Item(form, "btGerarPdf").PerformClick(); }
            finally { Console.SetOut(anterior); }
            // \S+ requires a path without spaces.
            var arquivo = System.Text.RegularExpressions.Regex.Match(saida.ToString(), @"Arquivo gravado em (\S+\.pdf)").Groups[1].Value;

            var texto = TextoDoPdf(arquivo);
            Assert.Contains("ROMANEIO", texto);
            Assert.Contains("401", texto);
            Assert.Contains("ENTRADA", texto);
            Assert.Contains("BAL1/101", texto);
            Assert.Contains("UMIDADE", texto);
            // Slip 401's final destination weight of 28809 as printed, with a group separator.
            Assert.Contains("28,809", texto);
            form.MdiParent.Close();
        }

        [Fact]
        public void ExcluiACargaComPermissaoEAtualizaOsTotais()
        {
            // Logged in as consulta, the delete has no effect and slip 10 stays in the store.
            Tela.Entra("consulta");
            var form = Abre049();
            Seleciona(form, 10);
            Item(form, "mnExcluir").PerformClick();
            Assert.Contains(Servidor.Tabela<Romaneio>("romaneios"), r => r.Id == 10);
            form.MdiParent.Close();

            Tela.Entra();
            form = Abre049();
            Seleciona(form, 10);
            Item(form, "mnExcluir").PerformClick();

            Assert.DoesNotContain(Servidor.Tabela<Romaneio>("romaneios"), r => r.Id == 10);
            // The deletion is logged in transacoes against romaneios id 10.
            Assert.Contains(Servidor.Tabela<Transacao>("transacoes"), t => t.Objeto == "romaneios" && t.IdObjeto == 10 && t.Operacao == "Exclusão");
            var linhas = Linhas(form);
            Assert.Equal(new[] { 9, 801, 802, 803, 401, 804, 805, 402, 0 }, linhas.Select(l => l.Id).ToArray());
            // The total drops slip 10's 29750.
            Assert.Equal(30900 + 30650 + 29480 + 28010 + 32400 + 28550 + 28809 + 34800, linhas.Last().PesoLiquidoFinalDestino);
            form.MdiParent.Close();
        }
    }
}
