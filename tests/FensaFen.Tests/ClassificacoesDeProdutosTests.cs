/*
 * Tests the product grading screen (217), its grading dialog and the discount rules of
 * ClassificacaoDeProdutoService. Each test signs in with Tela.Entra, and most store the list
 * filter as a preference before opening the screen, so the grid loads a known set of gradings.
 * Toolbar buttons are driven with PerformClick, and each test then checks the grid, the messages
 * captured in Tela.Mensagens and the tables read back through Servidor.Tabela. A modal dialog
 * blocks the click that opens it, so the code that answers it is armed beforehand with
 * quandoAbrirODialogo or CustosDeArmazenagemTests.AoAbrir. The screen tests close the MDI parent
 * at the end.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using FensaFen.Service;
using FensaFen.ViewModels;
using FensaFen.Views;
using Facilities.Caches;
using Facilities.classes;
using Newtonsoft.Json;
using WebserviceClients;
using Xunit;

namespace FensaFen.Tests
{
    public class ClassificacoesDeProdutosTests
    {
        /// <summary>
        /// Searches the form's whole control tree by name and takes the one control of type T;
        /// Single fails the test when there is none or more than one.
        /// </summary>
        private static T controle<T>(Control form, string nome) where T : Control => form.Controls.Find(nome, true).OfType<T>().Single();

        /// <summary>
        /// Writes the filter as the JSON preference FiltroDeClassificacoesDeProdutos, so it has to
        /// run before Tela.Abre. The culture filter is turned on only when culture ids are passed,
        /// and the farm, table and type lists stay empty.
        /// </summary>
        private static void filtraPeriodo(DateTime inicio, DateTime fim, params int[] idsCulturas) =>
            Login.SetPreferencia("FiltroDeClassificacoesDeProdutos", JsonConvert.SerializeObject(new FiltroDeClassificacoesDeProdutosDTO
            {
                IsFiltrarData = true, Periodo = new BasicPeriodoDTO(inicio, fim),
                IsFiltrarCulturas = idsCulturas.Any(), IdsCulturas = idsCulturas.ToList(), IdsFazendas = new System.Collections.Generic.List<int>(),
                IdsTabelas = new System.Collections.Generic.List<int>(), Tipos = new System.Collections.Generic.List<string>()
            }));

        /// <summary>
        /// Reads each row's bound view model item, so assertions check item properties rather than
        /// cell text; the cast throws if a row is bound to any other type.
        /// </summary>
        private static List<ClassificacoesDeProdutosViewModel.ItemVM> linhas(DataGridView grid) =>
            grid.Rows.Cast<DataGridViewRow>().Select(r => (ClassificacoesDeProdutosViewModel.ItemVM)r.DataBoundItem).ToList();

        /// <summary>Runs the action on the grading dialog as soon as it is shown (ShowDialog blocks the caller).</summary>
        private static void quandoAbrirODialogo(Action<ClassificacaoDeProdutoView> acao)
        {
            // A WinForms timer ticks on the UI thread, which keeps pumping messages while
            // ShowDialog blocks the test, so the action runs inside the dialog's modal loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Only a visible dialog counts, so a dialog that has been created but not yet
                // shown is passed over until a later tick.
                var dialogo = Application.OpenForms.OfType<ClassificacaoDeProdutoView>().FirstOrDefault(f => f.Visible);
                if (dialogo == null) return;
                // The timer stops before the action runs, so a tick that arrives while the action
                // is still pumping messages (a message box, for example) cannot run the action a
                // second time.
                timer.Stop();
                acao(dialogo);
            };
            timer.Start();
        }

        /// <summary>
        /// Table 1's moisture variable (IdVariavel 1) is graded alone on a base of 30000, so the
        /// net quantity is the base minus that one item's discount. For example, a reading of 30 is
        /// charged at 23.5%, and 0.235 × 30000 = 7050.
        /// </summary>
        [Theory]
        [InlineData(14.0, 0)]      // at the tolerance: no discount
        [InlineData(15.0, 450)]    // inside the first range: (15-14) * 1.5% of 30000
        [InlineData(16.0, 900)]    // on the first range's limit: (16-14) * 1.5%
        [InlineData(30.0, 7050)]   // beyond every range: charged up to the last one only, 2*1.5 + 4*2 + 5*2.5 = 23.5%
        public void DescontoDaUmidadeSegueAsFaixasDaTabela(double leitura, int desconto)
        {
            Tela.Entra();
            var tabela = CacheLocal.TabelasDeClassificacaoDeGraos.Single(t => t.Id == 1);
            var classificacao = new ClassificacaoDeProdutoDTO { QuantidadeBase = 30000 };
            classificacao.Itens.Add(new ClassificacaoDeProdutoDTO.Item { IdVariavel = 1, Leitura = (decimal)leitura });

            // CalculaDescontos writes its results into the DTO it was given, which is why the
            // asserts read them back from classificacao.
            new ClassificacaoDeProdutoService(tabela, classificacao).CalculaDescontos();

            Assert.Equal(desconto, classificacao.Itens[0].QuantidadeDesconto);
            Assert.Equal(30000 - desconto, classificacao.QuantidadeLiquida);
        }

        /// <summary>
        /// Avariados is listed before Impurezas. Its asserted base of 29400 therefore shows that
        /// the deducted variable's discount is used no matter what order the items come in.
        /// </summary>
        [Fact]
        public void DescontoDeVariavelComDeducaoUsaABaseMenosODescontoDeduzido()
        {
            Tela.Entra();
            var tabela = CacheLocal.TabelasDeClassificacaoDeGraos.Single(t => t.Id == 1);
            var classificacao = new ClassificacaoDeProdutoDTO { QuantidadeBase = 30000 };
            classificacao.Itens.Add(new ClassificacaoDeProdutoDTO.Item { IdVariavel = 3, Leitura = 10m });   // Avariados deducts Impurezas
            classificacao.Itens.Add(new ClassificacaoDeProdutoDTO.Item { IdVariavel = 2, Leitura = 3m });

            new ClassificacaoDeProdutoService(tabela, classificacao).CalculaDescontos();

            Assert.Equal(600, classificacao.Itens[1].QuantidadeDesconto);          // (3-1) * 1% of 30000
            Assert.Equal(29400, classificacao.Itens[0].QuantidadeBase);
            Assert.Equal(2940, classificacao.Itens[0].QuantidadeDesconto);         // whole reading (no tolerance deducted): 10% of 29400
        }

        [Fact]
        public void IncluiClassificacaoDeUmaPesagemComDescontosCalculados()
        {
            Tela.Entra();
            // November and December 2026 hold five stored gradings, so a sixth row proves the new
            // grading was added to the grid without reopening the screen.
            filtraPeriodo(new DateTime(2026, 11, 1), new DateTime(2026, 12, 31));
            var form = Tela.Abre<ClassificacoesDeProdutosView>("217");
            var grid = controle<DataGridView>(form, "grid");
            Assert.Equal(5, grid.Rows.Count);
            // a user who graded before: the culture and table last used are preferences (with none, the service has no table)
            Login.SetPreferencia("ClassificacoesDeProdutosIdCultura", 1);
            Login.SetPreferencia("ClassificacoesDeProdutosIdTabela", 1);

            // The refusal is recorded inside the callback, because the dialog is already closed by
            // the time ShowDialog returns.
            var recusadaAberta = false;
            quandoAbrirODialogo(dialogo =>
            {
                controle<Button>(dialogo, "btOk").PerformClick();                         // no operation yet: refused, the dialog stays open
                recusadaAberta = dialogo.Visible;
                controle<ComboBox>(dialogo, "cbTipo").SelectedIndex = 0;                 // Recepção de produção própria
                controle<GRBase.components.LookupTextBox>(dialogo, "lookupPesagem").SelectedId = 4;   // B1/1003, soja, 30.500 kg
                // The readings are set on the dialog grid's bound items rather than on cells; the
                // saved discounts below depend on the dialog picking up those values.
                var itens = controle<DataGridView>(dialogo, "grid").Rows.Cast<DataGridViewRow>().Select(r => (ClassificacaoDeProdutoViewModel.ItemVM)r.DataBoundItem).ToList();
                itens.Single(i => i.NomeDaVariavel == "Umidade").Leitura = 15m;
                itens.Single(i => i.NomeDaVariavel == "Impurezas").Leitura = 2m;
                controle<Button>(dialogo, "btOk").PerformClick();
            });
            // This click opens the dialog modally and returns only after the armed callback has
            // pressed OK, so every assertion below sees the saved result.
            form.Controls.Find("tsDireitaSuperior", true).OfType<ToolStrip>().Single().Items["btIncluir"].PerformClick();

            Assert.True(recusadaAberta);
            Assert.Contains("Operação não informada!", Tela.Mensagens.Single());
            var salva = Servidor.Tabela<ClassificacaoDeProdutoDTO>("classificacoesDeProdutos").Single(c => c.IdPesagem == 4);
            Assert.Equal(30500, salva.QuantidadeBase);
            Assert.Equal(1, salva.IdTabela);
            Assert.Equal(458 + 305, salva.QuantidadeDesconto);                          // 1.5% and 1% of 30500 (457.5 rounds to even)
            Assert.Equal(6, grid.Rows.Count);
            // The inclusion is logged under the table name, with the new grading's id.
            Assert.Contains(Servidor.Tabela<Transacao>("transacoes"), t => t.Objeto == "classificacoesDeProdutos" && t.IdObjeto == salva.Id && t.Operacao == "Inclusão");
            form.MdiParent.Close();
        }

        [Fact]
        public void ListaQueFalhaAoAbrirNaoDeixaAGradeSemAClassificacaoIncluidaDepois()
        {
            Tela.Entra();
            ClassificacoesDeProdutosView form = null;
            // The screen is opened with an expired session, so its first load fails with a message
            // but the form is still returned and assigned.
            Tela.ComASessaoExpirada(() => form = Tela.Abre<ClassificacoesDeProdutosView>("217"));
            Assert.Equal("Sessão inválida ou expirada.", Tela.Mensagens.First());

            quandoAbrirODialogo(dialogo =>
            {
                controle<ComboBox>(dialogo, "cbTipo").SelectedIndex = 0;
                controle<GRBase.components.LookupTextBox>(dialogo, "lookupPesagem").SelectedId = 4;
                // OK is pressed without any readings, which is enough to save a grading for
                // weighing 4.
                controle<Button>(dialogo, "btOk").PerformClick();
            });
            form.Controls.Find("tsDireitaSuperior", true).OfType<ToolStrip>().Single().Items["btIncluir"].PerformClick();

            // The grid, empty after the failed load, must end up holding exactly the grading added
            // afterwards.
            Assert.Equal(new[] { "B1/1003" }, linhas(controle<DataGridView>(form, "grid")).Select(l => l.DescricaoDaPesagem));
            form.MdiParent.Close();
        }

        /// <summary>
        /// Unlike the inclusion test, no culture or table preference is set here, so both values
        /// have to come from the chosen weighing's product.
        /// </summary>
        [Fact]
        public void PrimeiraClassificacaoTomaACulturaEATabelaDaPesagem()
        {
            Tela.Entra();
            var form = Tela.Abre<ClassificacoesDeProdutosView>("217");
            int? cultura = null, tabela = null;
            quandoAbrirODialogo(dialogo =>
            {
                controle<ComboBox>(dialogo, "cbTipo").SelectedIndex = 0;
                controle<GRBase.components.LookupTextBox>(dialogo, "lookupPesagem").SelectedId = 4;   // soja, no table chosen yet
                cultura = controle<GRBase.components.LookupTextBox>(dialogo, "lookupCultura").SelectedId;
                tabela = controle<GRBase.components.LookupTextBox>(dialogo, "lookupTabela").SelectedId;
                // Closing the dialog without OK lets ShowDialog return, so the toolbar click below
                // finishes.
                dialogo.Close();
            });
            form.Controls.Find("tsDireitaSuperior", true).OfType<ToolStrip>().Single().Items["btIncluir"].PerformClick();

            Assert.Equal(new int?[] { 1, 1 }, new[] { cultura, tabela });
            form.MdiParent.Close();
        }

        [Fact]
        public void ExcluiAsClassificacoesSelecionadas()
        {
            Tela.Entra();
            filtraPeriodo(new DateTime(2026, 11, 1), new DateTime(2026, 12, 31));
            var form = Tela.Abre<ClassificacoesDeProdutosView>("217");
            var grid = controle<DataGridView>(form, "grid");
            // The ids are read before the deletion, because the first two rows leave the grid.
            var ids = new[] { 0, 1 }.Select(i => ((ClassificacoesDeProdutosViewModel.ItemVM)grid.Rows[i].DataBoundItem).Id).ToList();
            // The selection is cleared first so that exactly rows 0 and 1 are selected, whatever
            // row the grid selected when it loaded.
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            grid.Rows[1].Selected = true;

            form.Controls.Find("tsDireitaSuperior", true).OfType<ToolStrip>().Single().Items["btExcluir"].PerformClick();

            // The confirmation is the only message, and the deletion still goes ahead, from five
            // rows to three.
            Assert.Equal(new[] { "Confirma a exclusão?" }, Tela.Mensagens);
            Assert.Equal(3, grid.Rows.Count);
            Assert.DoesNotContain(Servidor.Tabela<ClassificacaoDeProdutoDTO>("classificacoesDeProdutos"), c => ids.Contains(c.Id));
            form.MdiParent.Close();
        }

        [Fact]
        public void ListaAsClassificacoesDoPeriodoEDasCulturasDoFiltro()
        {
            Tela.Entra();
            // The filter is 1 to 3 December, culture 1 only.
            filtraPeriodo(new DateTime(2026, 12, 1), new DateTime(2026, 12, 3), 1);
            var form = Tela.Abre<ClassificacoesDeProdutosView>("217");

            var lista = linhas(controle<DataGridView>(form, "grid"));

            // soja (culture 1) graded from 1 to 3 December: gradings 1 and 2 (3 is milho, 4 and 5 are out of the period)
            Assert.Equal(new[] { 1, 2 }, lista.Select(l => l.Id).OrderBy(i => i));
            var primeira = lista.Single(l => l.Id == 1);
            Assert.Equal("B1/1001", primeira.DescricaoDaPesagem);
            Assert.Equal("Soja padrão", primeira.NomeDaTabela);
            Assert.Equal(30000 - 750, primeira.QuantidadeLiquida);
            Assert.Equal("SOJA", controle<GRBase.components.FilterButton>(form, "lbCultura").Text.Text);

            // The table filter: the list's tables carry their ids, so the choice filters and is marked when the list opens again.
            var lbTabela = controle<GRBase.components.FilterButton>(form, "lbTabela").Text;
            // OnLinkClicked is protected on LinkLabel, so it is fetched by reflection to simulate
            // a click on the filter button's link, which opens the multiple-selection dialog.
            var clicaTabela = typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // The answer for the selection dialog is armed before the click that opens it.
            CustosDeArmazenagemTests.AoAbrir<GRBase.selecao.SelecionaMultiplosItensView>(selecao =>
            {
                selecao.lbItens.SetItemChecked(selecao.lbItens.Items.IndexOf("SOJA - Soja padrão"), true);
                selecao.btOk.PerformClick();
            });
            clicaTabela.Invoke(lbTabela, new object[] { new LinkLabelLinkClickedEventArgs(null) });
            controle<Button>(form, "btAplicarFiltro").PerformClick();
            Assert.Equal(new[] { 1, 2 }, linhas(controle<DataGridView>(form, "grid")).Select(l => l.Id).OrderBy(i => i));

            // Reopening the selection and cancelling leaves the filter as it was and checks that
            // the earlier choice is shown as marked.
            var marcadas = new List<string>();
            CustosDeArmazenagemTests.AoAbrir<GRBase.selecao.SelecionaMultiplosItensView>(selecao =>
            {
                marcadas = selecao.lbItens.CheckedItems.Cast<string>().ToList();
                selecao.btCancelar.PerformClick();
            });
            clicaTabela.Invoke(lbTabela, new object[] { new LinkLabelLinkClickedEventArgs(null) });
            Assert.Equal(new[] { "SOJA - Soja padrão" }, marcadas);
            form.MdiParent.Close();
        }

        [Fact]
        public void ImprimeOTicketNoLayoutDaBalancaDaPesagem()
        {
            Tela.Entra();
            filtraPeriodo(new DateTime(2026, 11, 1), new DateTime(2026, 12, 31));
            var form = Tela.Abre<ClassificacoesDeProdutosView>("217");
            var grid = controle<DataGridView>(form, "grid");
            grid.ClearSelection();
            grid.Rows[linhas(grid).FindIndex(l => l.Id == 1)].Selected = true;    // weighing B1/1001: scale B1 prints 79mm tickets
            // The printer folder's files are listed before printing, so the new ticket is found as
            // the difference. The folder may not exist before the first print.
            var antes = Directory.Exists(GRBase.facilities.Impressora.Pasta) ? Directory.GetFiles(GRBase.facilities.Impressora.Pasta) : new string[0];

            // toolStripButton1 is the print button of this toolbar.
            form.Controls.Find("tsDireitaSuperior", true).OfType<ToolStrip>().Single().Items["toolStripButton1"].PerformClick();

            // Exactly one new file must appear; its first page's width is read with iTextSharp.
            var impresso = Directory.GetFiles(GRBase.facilities.Impressora.Pasta).Except(antes).Single();
            Assert.Equal(160f, new iTextSharp.text.pdf.PdfReader(impresso).GetPageSize(1).Width);
            Assert.Empty(Tela.Mensagens);
            form.MdiParent.Close();
        }
    }
}
