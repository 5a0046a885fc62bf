/*
 * Drives the slip edit screen FEditaRomaneio through its controls, as a user would, and then
 * checks the slip object and the rows in Servidor's tables. Each test calls Tela.Entra first. It
 * then opens the form on a slip read from the service with Abre, or reaches it modally through the
 * 049 list's Incluir button. In the second case the steps go into an AoAbrir callback that is
 * registered before the click. Input goes through Digita and Confirma so that bindings and commit
 * handlers run. Messages shown to the user are read back from Tela.Mensagens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Domain.entity;
using Facilities.classes;
using GRBase.classes.MessageBoxExt;
using GRBase.components;
using WebserviceClients;
using Services = WebserviceClients.Services;
using Xunit;

namespace FensaFen.Tests
{
    public class FEditaRomaneioTests
    {
        /// <summary>
        /// Searches the whole tree of child controls for the name; Single makes the test fail at
        /// once if the name is missing or matches more than one control of type T.
        /// </summary>
        private static T Controle<T>(Form form, string nome) where T : Control => form.Controls.Find(nome, true).OfType<T>().Single();

        /// <summary>Types a number as the user does: the box's value goes to the slip through its binding.</summary>
        private static void Digita(Form form, string nome, decimal valor)
        {
            var tb = Controle<NumericTextBox>(form, nome);
            // Setting Text is what typing does; DoEvents then lets queued messages run, so the
            // binding has pushed the number into the slip before the next assertion reads it.
            tb.Text = valor.ToString();
            Application.DoEvents();
        }

        private static FEditaRomaneio Abre(Romaneio romaneio, bool consulta = false)
        {
            // The tests read results from the slip object they passed in, so the form works on
            // that object; 0.25 is the rate behind the 0.25% natural allowance in the freight
            // test.
            var form = new FEditaRomaneio(romaneio, 0.25m, consulta);
            // Shown modeless so the call returns and the test keeps control; DoEvents lets loading
            // and the first bindings finish.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Runs the action once on the dialog of type T as soon as it is shown (the dialogs are modal).</summary>
        internal static void AoAbrir<T>(Action<T> acao) where T : Form
        {
            // Declared before it is assigned so the lambda can unsubscribe itself.
            EventHandler ocioso = null;
            ocioso = (s, e) =>
            {
                // The Visible check skips a form of that type that is open but not yet shown.
                var dialogo = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialogo == null) return;
                // Unsubscribing before the action runs keeps it to one call, even though the
                // action's own clicks and modal loops raise more Idle events.
                Application.Idle -= ocioso;
                acao(dialogo);
            };
            // Must be registered before the click that opens the dialog: ShowDialog blocks that
            // click until the dialog closes, and only the modal loop's Idle events reach this
            // handler.
            Application.Idle += ocioso;
        }

        private static void Confirma(ComboBox combo, object valor)
        {
            // Assigning SelectedValue from code does not raise SelectionChangeCommitted, which
            // WinForms raises only for a user's pick, so the protected OnSelectionChangeCommitted
            // is invoked by reflection to run the form's handlers.
            combo.SelectedValue = valor;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void IncluiPela049ComPesosEDescontosESalva()
        {
            Tela.Entra();
            var lista = FListaCargasTests.Abre049();
            // Everything in this callback runs later, inside the modal dialog that the btIncluir
            // click at the end of the test body opens.
            AoAbrir<FEditaRomaneio>(form =>
            {
                // Year, harvest, product and table are only assigned; farm and field go through
                // Confirma so their commit handlers run, as a user's choice would.
                Controle<ComboBox>(form, "cbAnosAgricolas").SelectedValue = 1;
                Controle<ComboBox>(form, "cbSafras").SelectedValue = "Verão";
                Controle<ComboBox>(form, "cbItensDeEstoque").SelectedValue = 10;
                Controle<ComboBox>(form, "cbTabelas").SelectedValue = 11;
                Confirma(Controle<ComboBox>(form, "cbFazendas"), 2);
                Confirma(Controle<ComboBox>(form, "cbLavouras"), 6);
                // Another year and back refills the fields: the box now shows field 13, never chosen.
                Controle<ComboBox>(form, "cbAnosAgricolas").SelectedValue = 2;
                Controle<ComboBox>(form, "cbAnosAgricolas").SelectedValue = 1;
                Controle<ComboBox>(form, "cbLocaisDeDestino").SelectedValue = "SILO SEDE";
                Digita(form, "tbPesoBrutoOrigem", 46000);
                Digita(form, "tbTaraOrigem", 16000);
                Digita(form, "tbPesoBrutoDestino", 45900);
                Digita(form, "tbTaraDestino", 16000);
                Digita(form, "tbNumeroRomaneioOrigem", 5501);
                // Registered inside the first dialog's callback because the discounts dialog opens
                // modally from the click below.
                AoAbrir<Views.DescontosEmRomaneioView>(descontos =>
                {
                    // Row 0, column 1 gets 16, the moisture reading that yields the 3% discount
                    // asserted at the end.
                    descontos.grid.Rows[0].Cells[1].Value = 16m;
                    descontos.btOk.PerformClick();
                    // Closing it if OK left it open ends its modal loop, so the
                    // btEditarDescontosDestino click can return.
                    if (descontos.Visible) descontos.Close();
                });
                Controle<Button>(form, "btEditarDescontosDestino").PerformClick();
                Controle<Button>(form, "btSalvar").PerformClick();
                // Same for the edit form: the btIncluir click returns even if the save was
                // refused.
                if (form.Visible) form.Close();
            });
            // Blocks until the edit dialog closes; by the time it returns, the callback above has
            // filled it, saved and closed it.
            FListaCargasTests.Item(lista, "btIncluir").PerformClick();

            // The saved slip is expected under id 905; Single fails if the save never reached the
            // table or stored it twice.
            var novo = Servidor.Tabela<Romaneio>("romaneios").Single(r => r.Id == 905);
            // Origin 30000 net; destination 29900 with 3% moisture discount (897) gives 29003.
            Assert.Equal(30000, novo.PesoLiquidoFinalOrigem);
            Assert.Equal(897, novo.PesoDescontadoNoDestino);
            Assert.Equal(29003, novo.PesoLiquidoFinalDestino);
            Assert.Equal("FAZENDA BOA VISTA", novo.NomeDaFazenda);
            var lavoura = Servidor.Tabela<Lavoura>("lavouras").Single(l => l.Id == 13);
            Assert.Equal(new object[] { 13, lavoura.CodigoDoTalhao, lavoura.NomeDoTalhao, lavoura.NomeDaVariedade, lavoura.Area },
                new object[] { novo.IdLavoura, novo.CodigoDoTalhao, novo.NomeDoTalhao, novo.NomeDaVariedade, novo.AreaDaLavoura });
            Assert.Equal("Agropecuária Campo Bom Ltda", novo.NomeDoProdutor);
            // The slip gets the producer's company: slip 401's origin number is found, and the slip's PDF has its company.
            Assert.Equal(1, novo.IdEmpresa);
            Assert.Contains(Tela.Mensagens, m => m.Contains("Romaneio de origem 5501 já informado no romaneio 401!"));
            // The count taken before the PDF lets the later assertion show that generating it
            // raised no message.
            var mensagens = Tela.Mensagens.Count;
            FListaCargasTests.Seleciona(lista, 905);
            FListaCargasTests.Item(lista, "btGerarPdf").PerformClick();
            Assert.Equal(mensagens, Tela.Mensagens.Count);
            var linha = FListaCargasTests.Linhas(lista).Single(l => l.Id == 905);
            Assert.Equal(29003, linha.PesoLiquidoFinalDestino);
            // The last list row is the total: the nine slips already listed plus the new 29003.
            Assert.Equal(30900 + 29750 + 30650 + 29480 + 28010 + 32400 + 28550 + 28809 + 34800 + 29003, FListaCargasTests.Linhas(lista).Last().PesoLiquidoFinalDestino);

            // A search finds the new slip and keeps it when cleared; a deleted slip stays out, the TOTAL sums what is shown.
            var localizar = FListaCargasTests.Controle<TextBox>(lista, "tbLocalizar");
            localizar.Text = "SILO";
            // Id 0 is the totals row, kept last after filtering; 804 and 805 do not match SILO.
            Assert.Equal(new[] { 9, 10, 801, 802, 803, 401, 402, 905, 0 }, FListaCargasTests.Linhas(lista).Select(l => l.Id).ToArray());
            localizar.Text = "";
            Assert.Contains(FListaCargasTests.Linhas(lista), l => l.Id == 905);
            FListaCargasTests.Seleciona(lista, 905);
            FListaCargasTests.Item(lista, "mnExcluir").PerformClick();
            localizar.Text = "SILO";
            Assert.Equal(new[] { 9, 10, 801, 802, 803, 401, 402, 0 }, FListaCargasTests.Linhas(lista).Select(l => l.Id).ToArray());
            // The total drops 32400 and 28550 (804 and 805, outside the search) and 29003 (905,
            // deleted).
            Assert.Equal(30900 + 29750 + 30650 + 29480 + 28010 + 28809 + 34800, FListaCargasTests.Linhas(lista).Last().PesoLiquidoFinalDestino);
            // Closing the MDI parent closes the list with it.
            lista.MdiParent.Close();
        }

        [Fact]
        public void EntregaNovaTomaOPrecoDoContratoMesmoComALavouraGuardadaFora()
        {
            Tela.Entra();
            // Preferences stored before the screen opens: delivery on contract 1, a freight
            // reference price of 1.5 and field 999; the test expects the contract's price to win
            // over the stored 1.5.
            Login.SetPreferencia("ROMANEIO_FINALIDADE", "ENTREGA");
            Login.SetPreferencia("ROMANEIO_ID_CONTRATO", 1);
            Login.SetPreferencia("ROMANEIO_PRECO_REFERENCIA_DESCONTO_FRETE", 1.5m);
            Login.SetPreferencia("ROMANEIO_ID_LAVOURA", 999);
            var lista = FListaCargasTests.Abre049();
            decimal? preco = null;
            AoAbrir<FEditaRomaneio>(form =>
            {
                // Read while the modal form is open and asserted after the click returns.
                preco = form.PrecoReferenciaDescontoFrete;
                form.Close();
            });
            FListaCargasTests.Item(lista, "btIncluir").PerformClick();

            Assert.Equal(2.2m, preco);              // contract 1: 132.00 / 60
            lista.MdiParent.Close();
        }

        [Fact]
        public void MudarOPesoRecalculaLiquidoDescontosPelaTabelaEFrete()
        {
            Tela.Entra();
            var romaneio = Services.Graos.ConsultaRomaneio(Login.SessionId, 401);
            var form = Abre(romaneio);

            // Only the destination gross changes; the tare of 15000 and the origin figures come
            // from slip 401 as the service returned it.
            Digita(form, "tbPesoBrutoDestino", 44000);

            // 44000 - 15000 = 29000; UMIDADE 16 (tolerance 14, 1.5 per point up to 18): 3% = 870;
            // IMPUREZA 2 (tolerance 1, 1 per point) on 29000 - 870 deducted: 1% of 28130 = 281.
            Assert.Equal(29000, romaneio.PesoLiquidoDestino);
            Assert.Equal(new[] { 870, 281, 0 }, romaneio.DescontosNoDestino.Select(d => d.PesoDesconto).ToArray());
            Assert.Equal(1151, romaneio.PesoDescontadoNoDestino);
            Assert.Equal(27849, romaneio.PesoLiquidoFinalDestino);
            // The destination final net of 27849 against slip 401's origin final net of 30100
            // gives -2251.
            Assert.Equal(27849 - 30100, romaneio.DiferencaPesosLiquidosFinais);

            // Freight on the destination weight: 29000 kg x 45/t = 1305.00; shortfall 30100 - 29000 = 1100
            // beyond the natural 0.25% (75 kg) is 1025 kg at 2.20 = 2255.00, more than the freight.
            Assert.Equal(1305.00m, romaneio.ValorBrutoFrete);
            Assert.Equal(1025, romaneio.PesoBaseDescontoFrete);
            // Net freight is gross freight minus the shortfall charge: 1305.00 - 2255.00 =
            // -950.00.
            Assert.Equal(-950.00m, romaneio.ValorLiquidoFrete);
            // The save must be refused: the last message is the negative freight error and
            // DialogResult is not OK.
            Controle<Button>(form, "btSalvar").PerformClick();
            Assert.Contains("O valor líquido do frete não pode ser negativo!", Tela.Mensagens.Last());
            Assert.NotEqual(DialogResult.OK, form.DialogResult);

            // On the origin weight the freight base is the origin's and no shortfall is charged.
            Controle<RadioButton>(form, "rbFretePesoOrigem").PerformClick();
            Assert.Equal(30100, romaneio.PesoBaseFrete);
            Assert.Equal(0m, romaneio.ValorDescontoFrete);
            // 30100 kg x 45/t = 1354.50, with nothing deducted.
            Assert.Equal(1354.50m, romaneio.ValorLiquidoFrete);
            form.Close();
        }

        [Fact]
        public void CubagemDaOPesoDeOrigemPeloPesoEspecificoDaCultura()
        {
            Tela.Entra();
            var romaneio = Services.Graos.ConsultaRomaneio(Login.SessionId, 401);
            var form = Abre(romaneio);
            Controle<RadioButton>(form, "rbCubagem").PerformClick();
            // DoEvents lets the switch to cubage take effect before the dimensions are typed.
            Application.DoEvents();
            Digita(form, "tbLargura", 2.5m);
            Digita(form, "tbAltura", 1.5m);
            Digita(form, "tbComprimento", 12m);
            // 2.5 x 1.5 x 12 = 45 m³ of soy at 0.75 = 33.75, rounded to 34; the gross and tare no longer count.
            Assert.Equal("CUBAGEM", romaneio.MetodoDePesagem);
            Assert.Equal(34, romaneio.PesoLiquidoOrigem);
            Assert.Equal(34, romaneio.PesoLiquidoFinalOrigem);
            form.Close();
        }

        [Fact]
        public void CampoObrigatorioVazioEDocumentoDuplicadoSaoRecusados()
        {
            Tela.Entra();
            // Counted first so the end of the test can show that the refused saves added no row.
            int quantos = Servidor.Tabela<Romaneio>("romaneios").Count;
            var semProduto = Services.Graos.ConsultaRomaneio(Login.SessionId, 401);
            // Id 0 turns the copy of slip 401 into a new slip, and product 0 means no product
            // chosen.
            semProduto.Id = 0;
            semProduto.IdItemDeEstoque = 0;
            var vazio = Abre(semProduto);
            Controle<Button>(vazio, "btSalvar").PerformClick();
            Assert.Contains("É necessário informar o produto!", Tela.Mensagens.Last());
            vazio.Close();
            var romaneio = Services.Graos.ConsultaRomaneio(Login.SessionId, 401);
            romaneio.Id = 0;
            // A new copy of 401 with the producer name removed, to reach the next check.
            romaneio.NomeDoProdutor = null;
            var form = Abre(romaneio);
            Controle<Button>(form, "btSalvar").PerformClick();
            Assert.Contains("É necessário informar o nome do produtor!", Tela.Mensagens.Last());
            // Winter has no soy field on the farm: the slip loses its summer field and the check answers.
            Controle<ComboBox>(form, "cbSafras").SelectedValue = "Inverno";
            Controle<Button>(form, "btSalvar").PerformClick();
            Assert.Contains("É necessário informar a lavoura!", Tela.Mensagens.Last());
            Assert.Null(romaneio.CodigoDoTalhao);
            // With corn the list holds field 7, and the slip takes it with its data.
            Controle<ComboBox>(form, "cbItensDeEstoque").SelectedValue = 11;
            Assert.Equal(new object[] { 7, "T21" }, new object[] { romaneio.IdLavoura, romaneio.CodigoDoTalhao });

            romaneio.NomeDoProdutor = "Agropecuária Campo Bom Ltda";
            // From here message boxes answer themselves: an OK-only box returns OK and any
            // question returns No, so the duplicate prompt is declined.
            Mensagem.Exibidor = (dono, texto, titulo, botoes, icone) => { Tela.Mensagens.Add(texto); return botoes == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.No; };
            Controle<Button>(form, "btSalvar").PerformClick();
            Assert.Contains(Tela.Mensagens, m => m.Contains("Romaneio de origem 5501 já informado no romaneio 401!"));
            // Declining ends the save with this message shown last, and the table keeps its count.
            Assert.Equal("Corrigir duplicidade(s)!", Tela.Mensagens.Last());
            Assert.Equal(quantos, Servidor.Tabela<Romaneio>("romaneios").Count);
            form.Close();
        }

        [Fact]
        public void EmConsultaNadaEEditavelENaoHaSalvar()
        {
            Tela.Entra();
            // consulta: true opens the slip for viewing only.
            var form = Abre(Services.Graos.ConsultaRomaneio(Login.SessionId, 401), consulta: true);
            Assert.False(Controle<Button>(form, "btSalvar").Visible);
            Assert.True(Controle<NumericTextBox>(form, "tbPesoBrutoDestino").ReadOnly);
            Assert.False(Controle<ComboBox>(form, "cbItensDeEstoque").Enabled);
            Assert.False(Controle<LinkLabel>(form, "btDividirDebito").Enabled);
            form.Close();
        }
    }
}
