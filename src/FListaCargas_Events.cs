/*
 * Handles the user events of the cargo list form: loading, keyboard shortcuts, tree selection,
 * filtering, search, and the include, edit, view, delete, export, PDF and accounting-entry
 * actions. Each load appends one extra item with Id 0 as the grid's last row, and calculaTotais
 * fills it with totals. Handlers that act on a selected cargo return early on that row, and the
 * formatting and painting handlers blank and bold it. Rows added through the dialogs are copied
 * into list items by the adapta methods and inserted just before the totals row in both the
 * filtered and the original lists of filterManager. Most handlers show any exception with
 * showMessage and restore the default cursor in finally.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GRBase.contabil.Views;
using GRBase.generico;
using GRBase.selecao;
using FensaFen.Builders;
using FensaFen.ViewModels;
using FensaFen.Views;
using FinalidadesDeRomaneios = Constants.Constants.FinalidadesDeRomaneios;
using OrigensDeRomaneios = Constants.Constants.OrigensDeRomaneios;
using DataTransfer.DTO;
using Domain.entity;
using ExcelUtility;
using Facilities.Caches;
using Facilities.classes;
using Presentation.Infra.Context;
using FensaFen.Interfaces;
using PdfUtility;
using Presentation.Infra.Filtro;
using WebserviceClients;
using Services = WebserviceClients.Services;
using WebserviceClients.Rest;

namespace FensaFen
{
    public partial class FListaCargas
    {
        #region EVENTOS

        private void view_Load(object sender, EventArgs e)
        {
            try
            {
                // The soja and lot columns are set from the current tree selection first, and the
                // saved column preferences are applied after that.
                atribuiVisibilidadeDasColunas();

                PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);

                AtribuiPermissoes();

                // Each grid column becomes a filter menu entry, with underscores in the header
                // text shown as spaces. The entry's Tag keeps the column's DataPropertyName, which
                // the filter handlers later look up.
                foreach (DataGridViewColumn column in grid.Columns)
                    btFiltrar.DropDownItems.Add(column.HeaderText.Replace("_", " ")).Tag = column.DataPropertyName;

                // The search helper must exist before carregaRomaneios runs, because that method
                // calls buscador.Reinicia.
                buscador = new Buscador<RomaneiosDTO.Item>(grid, 1);

                DataGridFacilities.WrapColumnHeaders(grid);

                // The tree is built before the list. Unless a product node (level 3) is selected,
                // carregaRomaneios shows only the totals row.
                carregaArvore();

                carregaRomaneios();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            // These are form-level shortcuts. KeyPreview is set on the form, so they run before
            // the focused control handles the key.
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    btIncluirEntrada_Click(btIncluirEntrada, null);
                    break;
                case Keys.F2:
                    btAlterar_Click(btAlterar, null);
                    break;
                case Keys.F5:
                    btAtualizar_Click(btAtualizar, null);
                    break;
                case Keys.Delete:
                    // Delete pressed in the grid is handled in grid_KeyUp, and Delete typed in the
                    // search box must edit its text. So here the delete runs only when neither
                    // control has focus.
                    if (!grid.Focused && !tbLocalizar.Focused)
                        mnExcluir_Click(mnExcluir, null);
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Atualiza todos os caches utilizados nesta tela...
            Cache.Atualiza
            (
                new List<CacheBase>
                {
                    Cache.EmpresaCache,
                    Cache.UnidadeDeMedidaCache,
                    Cache.ItemDeEstoqueCache,
                    Cache.AnoAgricolaCache,
                    Cache.UnidadeDeNegocioCache,
                    Cache.LocalDeArmazenagemCache,
                    Cache.ClienteFornecedorCache,
                }
            );

            // The form-local lists are cleared as well, and then the cargo list is reloaded from
            // the service.
            CacheLocal.Culturas = null;
            CacheLocal.Fazendas = null;
            CacheLocal.TabelasDeClassificacaoDeGraos = null;
            CacheLocal.CentrosDeCustosAtivos = null;
            CacheLocal.Lavouras = null;
            CacheLocal.ContasDeAdiantamento = null;
            CacheLocal.Motoristas = null;
            CacheLocal.LocaisDeDestinoDosRomaneios = null;

            carregaRomaneios();
        }

        private void treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clearing the cached stock item makes the ItemDeEstoque property look it up again for
            // the newly selected product. The lot column's visibility depends on that lookup.
            itemDeEstoque = null;

            atribuiVisibilidadeDasColunas();

            carregaRomaneios();

            // Permissions are reapplied after every selection change.
            AtribuiPermissoes();
        }

        void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            // The filter image (index 3 of imageList) marks each column that currently has a
            // filter.
            foreach (ToolStripItem item in btFiltrar.DropDownItems)
                item.Image = filterManager.IsFiltered(item.Tag as string) ? imageList.Images[3] : null;
        }

        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                // The change is prepared on a clone, so cancelling the option dialog leaves the
                // active filter untouched.
                var newFilter = filterManager.Clona();

                // The clone's last row is dropped before the options are listed. That row is the
                // totals row, appended last by carregaRomaneios and calculaTotais, so it does not
                // show up as a choice.
                newFilter.FilteredData.Remove(newFilter.FilteredData.Last());

                var selectableList = newFilter.GetOptions(e.ClickedItem.Tag as string);

                if (!SelecionaOpcoesDeAutoFiltro(selectableList))
                    return;

                // Only after the user confirms is the clone's state copied back into filterManager
                // and the filters reapplied.
                FiltroService<RomaneiosDTO.Item>.Copia(newFilter, filterManager);

                filterManager.ApplyFilters();

                grid.DataSource = filterManager.FilteredData;

                // calculaTotais finds the Id 0 row again, or appends a new one, and sums only the
                // rows the filter left visible.
                calculaTotais();

                buscador.Reinicia();

                // Clearing the search text raises tbLocalizar_TextChanged with an empty string,
                // which runs a new search over the refiltered rows.
                if (!String.IsNullOrEmpty(tbLocalizar.Text))
                    tbLocalizar.Text = String.Empty;
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void grid_KeyUp(object sender, KeyEventArgs e)
        {
            // These are grid-level keys. Insert here opens the full cargo dialog, while the
            // form-level handler maps Insert to the entry dialog.
            switch (e.KeyCode)
            {
                case Keys.Insert :
                    btIncluir_Click(btIncluir, e);
                    break;
                case Keys.F2 :
                    btAlterar_Click(btAlterar, e);
                    break;
                case Keys.Delete :
                    if (grid.Focused)
                        mnExcluir_Click(mnExcluir, e);
                    break;
                case Keys.F5 :
                    btAtualizar_Click(btAtualizar, null);
                    break;
            }
        }

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            showWaitCursor();
            // A header click always sorts the filtered list in descending order by the column's
            // bound property.
            filterManager.FilteredData.Sort(grid.Columns[e.ColumnIndex].DataPropertyName, ListSortDirection.Descending);
            showDefaultCursor();
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells have RowIndex -1.
            if (e.RowIndex < 0)
                return;

            // The last grid row is the totals row and is drawn in bold.
            if (e.RowIndex == grid.Rows.Count - 1)
                e.CellStyle.Font = Fontes.Bold;

            var campo = grid.Columns[e.ColumnIndex].DataPropertyName;

            // Only the difference column gets colours.
            if (campo != "DiferencaPesosLiquidosFinais")
                return;

            var item = grid.Rows[e.RowIndex].DataBoundItem as RomaneiosDTO.Item;

            // A zero final origin weight would make the percentage below divide by zero, so such
            // rows stay black.
            if (item.PesoLiquidoFinalOrigem == 0)
            {
                e.CellStyle.ForeColor = System.Drawing.Color.Black;
                return;
            }

            // The difference is taken as a percentage of the final origin weight and compared with
            // Tolerancia. Example: a difference of -300 on 30000 gives -1 percent. With a
            // tolerance of 2 the cell stays black, and with a tolerance of 0.5 it turns red.
            if (Math.Abs(item.DiferencaPesosLiquidosFinais / item.PesoLiquidoFinalOrigem * 100) < Tolerancia)
            {
                e.CellStyle.ForeColor = System.Drawing.Color.Black;
                return;
            }

            // Beyond the tolerance, a negative difference is red and a positive one is blue.
            if (item.DiferencaPesosLiquidosFinais < 0)
                e.CellStyle.ForeColor = System.Drawing.Color.Red;
            else if (item.DiferencaPesosLiquidosFinais > 0)
                e.CellStyle.ForeColor = System.Drawing.Color.Blue;
            else
                e.CellStyle.ForeColor = System.Drawing.Color.Black;
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the last row, the totals row, is reformatted; all other rows keep their values.
            if (e.RowIndex < grid.Rows.Count - 1)
                return;

            // These are the columns whose totals are shown. NomeDoLocalDeDestino carries the text
            // TOTAL that calculaTotais sets.
            string[] camposComTotal =
            {
                "NomeDoLocalDeDestino",                                          
                "PesoLiquidoOrigem", "PesoLiquidoDestino",                       
                "PesoLiquidoFinalOrigem", "PesoLiquidoFinalDestino",             
                "DiferencaPesosLiquidosFinais",                                  
                                     "NumeroDeContentores", "PesoPorContentor",  
                "QuantidadeDescartePreLimpeza", "QuantidadeDescarteDeColheita", "QuantidadeDescarteDeEmbalamento",  
            };

            var column = grid.Columns[e.ColumnIndex];

            if (camposComTotal.Contains(column.Name))
                return;

            // Every other cell of the totals row is shown blank instead of the empty item's
            // default values.
            e.Value = "";
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click edits the row when the user may edit, and otherwise opens the cargo
            // with the same dialog in viewing mode.
            if (btAlterar.Enabled)
                btAlterar_Click(btAlterar, null);
            else
                mnConsultar_Click(mnConsultar, null);
        }

        private void tbLocalizar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Texts of one or two characters do not search; an empty text and texts of three
                // or more characters do.
                if (tbLocalizar.Text.Length >= 1 && tbLocalizar.Text.Length <= 2)
                    return;

                buscador.BuscaEAtualiza(tbLocalizar.Text);

                grid.AutoResizeColumns();

                // After the search, the totals are recomputed for the rows now shown.
                calculaTotais();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                // Keyboard shortcuts call this method directly, so the button's permission state
                // is checked here again.
                if (!btIncluir.Enabled)
                    return;

                // The new cargo is prefilled from the user's saved preferences. Missing ids fall
                // back to 0, and purpose and origin type fall back to the first entry of their
                // constant lists.
                var romaneio = new Romaneio
                {
                    MetodoDePesagem = "PESAGEM",
                    DescontosNaOrigem = new BindingList<DescontoEmRomaneio>(),
                    DescontosNoDestino = new BindingList<DescontoEmRomaneio>(),
                    DebitosDoFrete = new List<LancamentoContabilDTO.Partida>(),
                    ContabilizarFreteSeHouver = true,
                    Safra = Login.GetPreferencia("SAFRA", ""),
                    IdAnoAgricola = Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", 0),
                    IdItemDeEstoque = Login.GetPreferenciaAsInt("ROMANEIO_ID_ITEM_DE_ESTOQUE", 0),
                    NomeDoItemDeEstoque = Cache.ItemDeEstoqueCache.Consulta(Login.GetPreferenciaAsInt("ROMANEIO_ID_ITEM_DE_ESTOQUE", 0)) == null ? null : Cache.ItemDeEstoqueCache.Consulta(Login.GetPreferenciaAsInt("ROMANEIO_ID_ITEM_DE_ESTOQUE", 0)).Nome,
                    IdCultura = recuperaIdCultura(Login.GetPreferenciaAsInt("ROMANEIO_ID_ITEM_DE_ESTOQUE", 0)),
                    Finalidade = Login.GetPreferencia("ROMANEIO_FINALIDADE", FinalidadesDeRomaneios.Itens[0]),
                    TipoDeOrigem = Login.GetPreferencia("ROMANEIO_TIPO_DE_ORIGEM", OrigensDeRomaneios.Itens[0]),
                };

                // Warehouse origins take the location and producer from the permitted storage
                // locations. Other origins take the farm and field from the local caches.
                if (romaneio.TipoDeOrigem == "ARMAZÉM")
                {
                    romaneio.IdLocalOrigem = Login.GetPreferenciaAsInt("ROMANEIO_ID_LOCAL_ORIGEM");

                    var localDeOrigem = Cache.LocalDeArmazenagemCache.LocaisPermitidos.FirstOrDefault(l => l.Id == romaneio.IdLocalOrigem);

                    if (localDeOrigem != null)
                    {
                        romaneio.NomeDoLocalDeOrigem = localDeOrigem.Nome;
                        // The producer is the company that owns the storage location.
                        romaneio.IdProdutor = localDeOrigem.IdEmpresa;

                        var empresa = Cache.EmpresaCache.Empresas.Where(p => p.Id == romaneio.IdProdutor).FirstOrDefault();
                        romaneio.NomeDoProdutor = empresa == null ? string.Empty : empresa.Nome;
                    }
                }
                else
                {
                    romaneio.IdFazenda = Login.GetPreferenciaAsInt("ID_FAZENDA");
                    romaneio.IdLavoura = Login.GetPreferenciaAsInt("ROMANEIO_ID_LAVOURA");

                    var fazenda = recuperaFazenda(romaneio.IdFazenda);
                    var lavoura = recuperaLavoura(romaneio.IdLavoura);

                    romaneio.NomeDaFazenda = fazenda == null ? string.Empty : fazenda.Nome;
                    // recuperaLavoura returns null when the saved field id is not in
                    // CacheLocal.Lavouras, and the field data is then left empty.
                    if (lavoura != null)
                    {
                        romaneio.CodigoDoTalhao = lavoura.CodigoDoTalhao;
                        romaneio.NomeDoTalhao = lavoura.NomeDoTalhao;
                        romaneio.NomeDaCultura = lavoura.NomeDaCultura;
                        romaneio.NomeDaVariedade = lavoura.NomeDaVariedade;
                        romaneio.AreaDaLavoura = lavoura.Area;
                        romaneio.UnidadeDeArea = lavoura.UnidadeDeArea;

                        // The field's company becomes the producer only when no producer was set
                        // earlier.
                        if (!romaneio.IdProdutor.HasValue && romaneio.IdLavoura.HasValue)
                        {
                            romaneio.IdProdutor = lavoura.IdEmpresa;
                            romaneio.NomeDoProdutor = lavoura.NomeDaEmpresa;
                        }
                    }
                }

                // Departure keeps the current time with seconds dropped; entry keeps only the
                // date.
                romaneio.DataDaSaida = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0);
                romaneio.DataDaEntrada = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);

                // Delivery tickets also get the client, contract and destination from preferences,
                // and the contract is read from the sales service.
                if (romaneio.Finalidade == "ENTREGA")
                {
                    romaneio.IdCliente = Login.GetPreferenciaAsInt("ID_CLIENTE", 0);
                    var cliente = Cache.ClienteFornecedorCache.Consulta(romaneio.IdCliente);
                    romaneio.NomeDoCliente = cliente == null ? string.Empty : cliente.NomeFantasia;

                    romaneio.IdContrato = Login.GetPreferenciaAsInt("ROMANEIO_ID_CONTRATO");

                    romaneio.NomeDoLocalDeDestino = Login.GetPreferencia("ROMANEIO_NOME_DO_LOCAL_DE_DESTINO");

                    var contrato = romaneio.IdContrato == null ? null : Services.Vendas.ConsultaContrato(Login.SessionId, romaneio.IdContrato.Value);

                    // Contract price divided by 60 and rounded to 4 places. Example: 150.00 / 60 =
                    // 2.5000. This value is kept for delivery tickets.
                    if (contrato != null && contrato.PrecoDeVenda > 0)
                        romaneio.PrecoReferenciaDescontoFrete = Decimal.Round(contrato.PrecoDeVenda / 60, 4);
                    else
                        romaneio.PrecoReferenciaDescontoFrete = Cache.ItemDeEstoqueCache.Consulta(romaneio.IdItemDeEstoque) == null ? 0 : Cache.ItemDeEstoqueCache.Consulta(romaneio.IdItemDeEstoque).PrecoReferenciaDescontoFrete;
                }

                romaneio.IdTabelaDeClassificacao = Login.GetPreferenciaAsInt("ROMANEIO_ID_TABELA_DE_CLASSIFICACAO");
                romaneio.PrecoDePauta = Login.GetPreferenciaAsDecimal("ROMANEIO_PRECO_DE_PAUTA", 0);

                romaneio.IdTransportadora = Login.GetPreferenciaAsInt("ROMANEIO_ID_TRANSPORTADORA");
                if (romaneio.IdTransportadora != null)
                {
                    var transportadora = Cache.ClienteFornecedorCache.Consulta(romaneio.IdTransportadora);
                    romaneio.NomeDaTransportadora = transportadora == null ? string.Empty : transportadora.NomeFantasia;
                }
                romaneio.FretePorTonelada = Login.GetPreferenciaAsDecimal("ROMANEIO_FRETE_POR_TONELADA", 0);
                romaneio.FormaDeCalculoFrete = Login.GetPreferencia("ROMANEIO_FORMA_DE_CALCULO_FRETE", "PESO DESTINO");
                // For any purpose other than delivery, the freight discount reference price comes
                // from preferences instead.
                if (romaneio.Finalidade != "ENTREGA")
                    romaneio.PrecoReferenciaDescontoFrete = Login.GetPreferenciaAsDecimal("ROMANEIO_PRECO_REFERENCIA_DESCONTO_FRETE", 0);

                romaneio.PlacaDoVeiculo1 = "   -    ";
                romaneio.PlacaDoVeiculo2 = "   -    ";

                // The third argument is false here and in btAlterar_Click, and true in
                // mnConsultar_Click.
                var view = new FEditaRomaneio(romaneio, Tolerancia, false);

                view.ShowDialog();

                // If the user cancels, the list is left unchanged.
                if (view.DialogResult != DialogResult.OK)
                    return;

                var item = new RomaneiosDTO.Item();

                adapta(view.Romaneio, item);

                // The item is inserted just before the totals row in both lists. Example: with 5
                // cargos plus the totals row, RowCount is 6. The item goes to index 5, the grid
                // then has 7 rows, and index 5 (RowCount - 2) is selected.
                var posicao = grid.RowCount - 1;

                filterManager.FilteredData.Insert(posicao, item);
                filterManager.OriginalData.Insert(posicao, item);

                calculaTotais();

                DataGridFacilities.SelectRow(grid, grid.RowCount - 2);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            try
            {
                if (!btAlterar.Enabled)
                    return;

                var index = grid.SelectedRows[0].Index;

                // The totals row cannot be edited.
                if (index == grid.Rows.Count - 1)
                    return;

                var item = grid.Rows[index].DataBoundItem as RomaneiosDTO.Item;

                // A field-origin storage cargo with no origin weight is edited in the entry
                // dialog. The entry adapta method produces exactly that shape, with zero origin
                // weight and purpose ARMAZENAGEM.
                if (item.TipoDeOrigem == "LAVOURA" && item.Finalidade == "ARMAZENAGEM" && item.PesoLiquidoOrigem == 0)
                {
                    showWaitCursor();

                    var romaneio = Services.Graos.ConsultaRomaneioDeEntrada(Login.SessionId, item.Id);

                    showDefaultCursor();

                    var view = new RomaneioDeEntradaView(romaneio, lavouras, false);

                    view.ShowDialog();

                    if (view.DialogResult != DialogResult.OK)
                        return;

                    var lavoura = romaneio.IdLavoura == null ? null : CacheLocal.Lavouras.FirstOrDefault(l => l.Id == romaneio.IdLavoura);

                    // The item is first filled from the edited entry data. Then the fields that
                    // the other adapta copies are overwritten from the full cargo read back from
                    // the service.
                    adapta(romaneio, lavoura, item);
                    adapta(Services.Graos.ConsultaRomaneio(Login.SessionId, item.Id), item);
                }
                else
                {
                    showWaitCursor();

                    var romaneio = Services.Graos.ConsultaRomaneio(Login.SessionId, item.Id);

                    showDefaultCursor();

                    // The discount lists are wrapped in BindingList instances before the edit
                    // dialog receives them.
                    romaneio.DescontosNaOrigem = new BindingList<DescontoEmRomaneio>(romaneio.DescontosNaOrigem);
                    romaneio.DescontosNoDestino = new BindingList<DescontoEmRomaneio>(romaneio.DescontosNoDestino);

                    // Invoiced cargos can be edited only by users with permission 589.
                    if (romaneio.IdFatura.HasValue && !Login.PodeAcessar(589))
                    {
                        showInfo("Carga já faturada. Alteração não permitida!");
                        return;
                    }

                    var view = new FEditaRomaneio(romaneio, Tolerancia, false);

                    view.ShowDialog();

                    if (view.DialogResult != DialogResult.OK)
                        return;

                    // Fields that adapta does not copy keep their earlier values in the item.
                    adapta(view.Romaneio, item);
                }

                grid.RefreshEdit();

                calculaTotais();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void btGerarPdf_Click(object sender, EventArgs e)
        {
            try
            {
                var index = grid.SelectedRows[0].Index;

                // No PDF is made for the totals row.
                if (index == grid.Rows.Count - 1)
                    return;

                var item = grid.Rows[index].DataBoundItem as RomaneiosDTO.Item;

                showWaitCursor();

                var romaneio = Services.Graos.ConsultaRomaneio(Login.SessionId, item.Id);

                romaneio.DescontosNaOrigem = new BindingList<DescontoEmRomaneio>(romaneio.DescontosNaOrigem);
                romaneio.DescontosNoDestino = new BindingList<DescontoEmRomaneio>(romaneio.DescontosNoDestino);

                var empresa = Cache.EmpresaCache.Consulta(romaneio.IdEmpresa);

                // The classification table and the weighing are optional; when their ids are
                // missing, null is passed to the PDF builder.
                var tabela = romaneio.IdTabelaDeClassificacao == null ? null : CacheLocal.TabelasDeClassificacaoDeGraos.FirstOrDefault(t => t.Id == romaneio.IdTabelaDeClassificacao.Value);

                var pesagem = romaneio.IdPesagem == null ? null : Services.Estoques2.ConsultaPesagem(Login.SessionId, romaneio.IdPesagem.Value);

                var pdf = RomaneioPdfBuilder.GeraPdf(romaneio, empresa, tabela, pesagem);

                // The generated PDF goes through FileWriter.Write and is then opened with
                // PdfViewer.
                PdfViewer.View(FileWriter.Write(pdf));
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void btIncluirEntrada_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                // This checks btIncluir, which AtribuiPermissoes sets from the same permission 318
                // as this button.
                if (!btIncluir.Enabled)
                    return;

                var romaneio = new RomaneioDeEntradaDTO();
                // The discounts start as an empty list for the dialog.
                romaneio.Descontos = new List<RomaneioDeEntradaDTO.Desconto>();

                var view = new RomaneioDeEntradaView(romaneio, lavouras, false);

                view.ShowDialog();

                if (view.DialogResult != DialogResult.OK)
                    return;

                var item = new RomaneiosDTO.Item();
                // When the entry has a field, it is looked up in the local cache; otherwise null
                // is passed and the field columns stay empty.
                var lavoura = romaneio.IdLavoura == null ? null : CacheLocal.Lavouras.FirstOrDefault(l => l.Id == romaneio.IdLavoura);

                adapta(romaneio, lavoura, item);

                // The item is inserted before the totals row and selected, in the same way as in
                // btIncluir_Click.
                var posicao = grid.RowCount - 1;

                filterManager.FilteredData.Insert(posicao, item);
                filterManager.OriginalData.Insert(posicao, item);


                calculaTotais();

                DataGridFacilities.SelectRow(grid, grid.RowCount - 2);
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            XlsViewer.View(grid, Context.NomeDoAplicativo, this.Text);
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            exportToPdf(grid, this.Text, null, Context.NomeDoAplicativo, true);
        }

        private void mnConsultarLog_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid.SelectedRows.Count == 0)
                    return;

                var item = grid.SelectedRows[0].DataBoundItem as RomaneiosDTO.Item;

                // The totals row has Id 0 and has no history.
                if (item.Id == 0)
                    return;

                var stringConsulta = String.Format("Romaneio {0}", item.Id);

                var historico = new FHistoricoDeTransacoesPorObjeto("CARGAS DE GRÃOS", item.Id, stringConsulta);
                historico.ShowDialog();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void mnSelecionarColunas_Click(object sender, EventArgs e)
        {
            var view = new FSelecionaColunas(GetType().Name, grid.Columns);

            if (view.ShowDialog() != DialogResult.OK)
                return;

            // The grid is repainted after the column choices change.
            grid.Refresh();
        }

        private void mnConsultarLancamentoContabilDaCarga_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid.SelectedRows.Count == 0)
                    return;

                if (grid.SelectedRows.Count > 1)
                    return;

                // Nothing happens when the totals row is selected.
                if (grid.Rows[grid.RowCount - 1].Selected)
                    return;

                showWaitCursor();

                var cargaGraos = (RomaneiosDTO.Item)grid.SelectedRows[0].DataBoundItem;

                // Cargo entries are looked up by the origin name "Romaneio" and the cargo Id.
                var lancamento = Services.ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Login.SessionId, "Romaneio", cargaGraos.Id);

                if (lancamento == null)
                    throw new Exception("Lançamento não encontrado!");

                // Without permission 252, the entry opens with soConsulta set to true.
                var soConsulta = !Login.PodeAcessar(252);

                var view = new LancamentoContabilView(lancamento, soConsulta);

                view.ShowDialog();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void mnConsultarLancamentoContabilDoFrete_Click(object sender, EventArgs e)
        {
            try
            {
                if (grid.SelectedRows.Count == 0)
                    return;

                if (grid.SelectedRows.Count > 1)
                    return;

                if (grid.Rows[grid.RowCount - 1].Selected)
                    return;

                var cargaGraos = (RomaneiosDTO.Item)grid.SelectedRows[0].DataBoundItem;

                showWaitCursor();

                // Freight entries use the origin name "FreteDeGraos" with the same cargo Id.
                var lancamento = Services.ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Login.SessionId, "FreteDeGraos", cargaGraos.Id);

                if (lancamento == null)
                    throw new Exception("Lançamento não encontrado!");

                var soConsulta = !Login.PodeAcessar(252);

                var view = new LancamentoContabilView(lancamento, soConsulta);

                view.ShowDialog();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void mnImportarRomaneiosAgraria_Click(object sender, EventArgs e)
        {
            if (ofArquivo.ShowDialog() != DialogResult.OK)
                return;

            // The dialog's filter limits the choice to .csv files, and the chosen path is passed
            // to the view model.
            viewModel.ImportaRomaneiosAgraria(ofArquivo.FileName);
        }

        private void mnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();

                var index = grid.SelectedRows[0].Index;

                if (index == grid.Rows.Count - 1)
                    return;

                var item = grid.Rows[index].DataBoundItem as RomaneiosDTO.Item;

                var romaneio = Services.Graos.ConsultaRomaneio(Login.SessionId, item.Id);

                romaneio.DescontosNaOrigem = new BindingList<DescontoEmRomaneio>(romaneio.DescontosNaOrigem);
                romaneio.DescontosNoDestino = new BindingList<DescontoEmRomaneio>(romaneio.DescontosNoDestino);

                // The dialog is opened with true, unlike the include and edit paths, and its
                // result is not used.
                var view = new FEditaRomaneio(romaneio, Tolerancia, true);

                view.ShowDialog();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void mnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (!mnExcluir.Enabled)
                    return;

                var index = grid.SelectedRows[0].Index;

                if (index == grid.Rows.Count - 1)
                    return;

                var item = grid.Rows[index].DataBoundItem as RomaneiosDTO.Item;

                // Cargos whose freight payment is authorized, or that are invoiced, cannot be
                // deleted. The thrown message is shown by the catch below.
                if (item.IdAutorizacaoDePagamentoDoFrete != null)
                    throw new Exception("Pagamento do frete já autorizado. Exclusão não permitida!");

                if (item.IdFatura != null)
                    throw new Exception("Carga já faturada. Exclusão não permitida!");

                if (!Confirma("Confirma exclusão?"))
                    return;

                showWaitCursor();

                // The server delete comes first, so the item is removed from the lists only if the
                // call did not throw.
                RestClient.Post("GraosAPI/Romaneios/ExcluiRomaneio", item.Id);

                filterManager.Remove(item);

                calculaTotais();
            }
            catch (Exception ex)
            {
                // A deadlock reported by the server gets a message asking the user to wait a few
                // seconds and retry. Other errors are shown as they are.
                if (ex.Message.ToUpper().Contains("DEADLOCK"))
                    showMessage("Não foi possível completar a transação porque o sistema está recalculando os custos médios do estoque. Por favor, aguardo alguns segundos e tente novamente!");
                else
                    showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }
        #endregion
    }
}
