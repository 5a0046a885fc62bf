/*
 * Presents grain freight records for the agricultural year and harvest kept in the user's
 * preferences. It fetches them from the GraosAPI REST endpoint into a FretesDeGraosDTO and gives
 * the view a binding list of FreteVM rows that ends with a SumarioFretesVM totals row. Each reload
 * runs recuperaFretes, then Denormaliza on the DTO, then carregaFretes, which rebuilds the rows
 * and reapplies the active column filters from the shared FilterManager and any search text. Row
 * actions check the permission flag they need, if any, and validate the selected indices. They
 * call services, hand dialogs to IFretesDeGraosView, and then update the affected rows in place
 * instead of reloading the whole list.
 */
using Domain.entity;
using Domain.selectable;
using DataTransfer.DTO;
using Cache = Facilities.Caches.Cache;
using CacheBase = Facilities.Caches.CacheBase;
using Facilities.classes;
using GRBase.viewModel;
using FensaFen.Interfaces;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using WebserviceClients;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using Domain.service;
using static Facilities.Caches.Cache;
using Constants.VO;
using Infra.TypeExtension;

namespace FensaFen.ViewModels
{
    public class FretesDeGraosViewModel : VmBase
    {
        /// <summary>
        /// Receives every cursor change, message, confirmation and dialog; the constructor already
        /// calls it, so it must be usable when passed in.
        /// </summary>
        private readonly IFretesDeGraosView view;
        /// <summary>
        /// Last DTO received from the server; set to null when the fetch fails, in which case
        /// carregaFretes builds only the summary row.
        /// </summary>
        private FretesDeGraosDTO fretes;
        /// <summary>
        /// Backing field for TextoParaBusca; carregaFretes reads it directly so that an existing
        /// search is reapplied after a reload.
        /// </summary>
        private string textoParaBusca;
        /// <summary>
        /// Filled on first read of UnidadeDeArea and kept for the life of this view model, so a
        /// later change to the system parameter is not seen until a new instance is created.
        /// </summary>
        private string unidadeDeArea;

        /// <summary>
        /// Each of these four flags calls Login.PodeAcessar with its own numeric code on every
        /// read, so the result is not cached here; the row actions read them at the moment they
        /// run.
        /// </summary>
        public bool IsAlteracaoDeCargaPermitida => Login.PodeAcessar(319);
        public bool IsAlteracaoDeCargaJaFaturadaPermitida => Login.PodeAcessar(589);
        public bool IsAutorizacaoDePagamentoPermitida => Login.PodeAcessar(97);
        public bool IsCancelamentoDeAutorizacaoDePagamentoPermitida => Login.PodeAcessar(346);

        /// <summary>
        /// Texto da busca
        /// </summary>
        /// <since>13/04/2023</since>
        public string TextoParaBusca
        {
            get => textoParaBusca;
            set
            {
                // Ordinal comparison means that assigning the same text again, for example after
                // each keystroke that does not change the value, triggers no notification and no
                // new search.
                if (!string.Equals(textoParaBusca, value, StringComparison.Ordinal))
                {
                    textoParaBusca = value;
                    NotifyPropertyChanged(nameof(TextoParaBusca));
                    // The search runs on the list as it stands; carregaFretes calls buscaFretes
                    // again after every reload so the search text keeps applying.
                    buscaFretes();
                }
            }
        }

        /// <summary>
        /// Modelo safra
        /// </summary>
        /// <since>24/04/2020</since>
        public string ModeloSafras => ParametroDeSistemaCache.ValorDeParametro("MODELO_SAFRAS");
        /// <summary>
        /// Anos agrícolas
        /// </summary>
        /// <since>24/04/2020</since>
        public List<AnoAgricolaDTO> AnosAgricolas => AnoAgricolaCache.AnosAgricolas;
        /// <summary>
        /// Lista de safras disponíveis
        /// </summary>
        /// <since>09/04/2020</since>
        public List<string> Safras => SafraVO.Nomes(ModeloSafras);
        /// <summary>
        /// Ano Agricola
        /// </summary>
        /// <since>09/04/2020</since>
        public int IdAnoAgricola
        {
            // The value lives in the login preferences, not in a field, so it survives between
            // sessions; when no preference exists the getter returns 0.
            get => Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", 0);
            set
            {
                // Comparing against the stored preference means that re-selecting the current year
                // does not trigger a server round trip.
                if (IdAnoAgricola != value)
                {
                    Login.SetPreferencia("ID_ANO_AGRICOLA", value);
                    // The preference is saved before recuperaFretes because the fetch reads
                    // IdAnoAgricola and Safra back from the preferences to build the request.
                    recuperaFretes();
                    fretes?.Denormaliza();
                    carregaFretes();
                    // Notification is raised only after the list has been rebuilt, so bound
                    // controls see the new year together with its freight rows.
                    NotifyPropertyChanged(nameof(IdAnoAgricola));
                }
            }
        }

        /// <summary>
        /// Safra
        /// </summary>
        /// <since>09/04/2020</since>
        public string Safra
        {
            // When the user has no stored harvest, the first name returned by SafraVO.Nomes for
            // the configured harvest model is used.
            get => Login.GetPreferencia("SAFRA", Safras.First());
            set
            {
                if (!string.Equals(Safra, value, StringComparison.Ordinal))
                {
                    // As with IdAnoAgricola, the preference must be stored first because
                    // recuperaFretes sends the current Safra to the API.
                    Login.SetPreferencia("SAFRA", value);
                    recuperaFretes();
                    fretes?.Denormaliza();
                    carregaFretes();
                    NotifyPropertyChanged(nameof(Safra));
                }
            }
        }

        /// <summary>
        /// Tolerância
        /// </summary>
        /// <since>24/04/2020</since>
        public decimal Tolerancia => ParametroDeSistemaCache.ValorDeParametroAsDecimal("TOLERANCIA_DIFERENCA_PESO_ROMANEIOS");
        /// <summary>
        ///  Unidade de área
        /// </summary>
        /// <since>12/05/2020</since>
        public string UnidadeDeArea => unidadeDeArea ?? (unidadeDeArea = ParametroDeSistemaCache.ValorDeParametro("UNIDADE_DE_AREA"));
        /// <summary>
        /// Sumário
        /// </summary>
        /// <since>12/05/2020</since>
        public SumarioFretesVM Sumario => Fretes.Last() as SumarioFretesVM;

        /// <summary>
        /// Gerenciador de filtros
        /// </summary>
        /// <since>08/04/2020</since>
        private readonly FilterManager<FreteVM> filterManager = new FilterManager<FreteVM>();

        /// <summary>
        /// Fretes
        /// </summary>
        /// <since>08/04/2020</since>
        public ExtendedBindingList<FreteVM> Fretes { get; } = new ExtendedBindingList<FreteVM>();

        /// <summary>
        /// Loads the list immediately, so the view receives cursor calls and possibly an error
        /// message while the view model is still being constructed.
        /// </summary>
        public FretesDeGraosViewModel(Interfaces.IFretesDeGraosView view)
        {
            this.view = view;
            recuperaFretes();
            fretes?.Denormaliza();
            carregaFretes();
        }
        /// <summary>
        /// Atualiza a lista de fretes
        /// </summary>
        /// <since>09/04/2020</since>
        public void AtualizaListaDeFretes()
        {
            // Refreshes these lookup caches before fetching again, so later reads such as
            // EmpresaCache and ClienteFornecedorCache in AutorizaPagamento see current
            // registrations.
            Cache.Atualiza(new List<CacheBase>
            {
                EmpresaCache,
                ItemDeEstoqueCache,
                AnoAgricolaCache,
                UnidadeDeNegocioCache,
                ClienteFornecedorCache
            });
            // Same three-step reload as the constructor and the year and harvest setters;
            // Denormaliza is skipped when the fetch failed and left fretes null.
            recuperaFretes();
            fretes?.Denormaliza();
            carregaFretes();
        }
        /// <summary>
        /// Ordena fretes pela propriedade escolhida
        /// </summary>
        /// <since>09/04/2020</since>
        public void OrdenaFretes(string nomeDaPropriedade)
        {
            try
            {
                // Sort failures, for example an unknown property name, are shown to the user
                // instead of propagating to the view's event handler.
                Fretes.Sort(nomeDaPropriedade);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                // The cursor is reset in every case, whether the sort succeeded or failed.
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Filtra fretes pela propriedade escolhida
        /// </summary>
        /// <since>08/04/2020</since>
        public void FiltraFretes(string nomeDaPropriedade)
        {
            try
            {
                // The options are cloned so the user edits a copy; if the dialog is cancelled, the
                // FilterManager's live options remain exactly as they were.
                SelectableList opcoes = filterManager.GetOptions(nomeDaPropriedade),
                     cloneOpcoes = CloneObject<SelectableList>.Clone(opcoes);
                if (view.SelecionaOpcoesDeAutoFiltro(cloneOpcoes))
                {
                    // Only on confirmation is the edited copy written back into the original
                    // options object held by the FilterManager, which is the object ApplyFilters
                    // reads.
                    CloneObject<SelectableList>.Clone(cloneOpcoes, ref opcoes);
                    filterManager.ApplyFilters();
                    // Replace discards the previous rows, including the old summary row, so a new
                    // summary is appended on the next line to keep the totals row last.
                    Fretes.Replace(filterManager.FilteredData.ToList());
                    // The summary holds a reference to Fretes itself, so its totals are computed
                    // from whatever rows the list contains when they are read.
                    Fretes.AddItem(new SumarioFretesVM(Fretes));
                    // Assigning an empty string runs the search setter only if some search text
                    // was active; this clears the search so the filtered rows are not narrowed
                    // further by old text.
                    TextoParaBusca = string.Empty;
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Indica se uma propriedade foi filtrada
        /// </summary>
        /// <since>10/04/2020</since>
        public bool IsFiltroAtivado(string nomeDaPropriedade) => filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);
        /// <summary>
        /// Edita um romaneio
        /// </summary>
        /// <since>12/05/2020</since>
        public void AlteraRomaneio(IEnumerable<int> indices)
        {
            try
            {
                // Users without permission to change loads are not rejected: they get the same
                // load in read-only form through ConsultaRomaneio.
                if (!IsAlteracaoDeCargaPermitida)
                {
                    ConsultaRomaneio(indices);
                }
                else
                {
                    // The upper bound excludes the summary row. The extra true argument appears
                    // only in the actions that then read just the first selected index.
                    ValidadorDeIndices.Valida(indices, Fretes.LastIndex - 1, true);

                    // indices.First() is the only row used, even when more indices were passed.
                    FreteVM frete = Fretes[indices.First()];

                    // The wait cursor covers only the service call; the default cursor is restored
                    // before any dialog opens, and the finally block restores it again if the call
                    // throws.
                    view.showWaitCursor();

                    Romaneio romaneio = Graos.ConsultaRomaneio(Login.SessionId, frete.Item.Id);

                    view.showDefaultCursor();

                    // A null result is turned into an exception so that the catch block shows it
                    // as a normal message.
                    if (romaneio == null) throw new Exception("Carga não encontrada");

                    // Both discount lists are wrapped in BindingList so the editor can bind to
                    // them and add or remove discounts.
                    romaneio.DescontosNaOrigem = new BindingList<DescontoEmRomaneio>(romaneio.DescontosNaOrigem);
                    romaneio.DescontosNoDestino = new BindingList<DescontoEmRomaneio>(romaneio.DescontosNoDestino);

                    // An invoiced load can be edited only with the additional permission;
                    // otherwise the user is told and the load opens read-only.
                    if (romaneio.IdFatura.HasValue && !IsAlteracaoDeCargaJaFaturadaPermitida)
                    {
                        view.showInfo("Carga já faturada!");

                        ConsultaRomaneio(indices);
                    }
                    else if (view.EditaRomaneio(romaneio, Tolerancia, false))
                    {
                        // Only a confirmed edit is copied back into the row; a cancelled dialog
                        // leaves the row untouched.
                        adapta(romaneio, frete);
                    }
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Consulta um romaneio
        /// </summary>
        /// <since>13/05/2020</since>
        public void ConsultaRomaneio(IEnumerable<int> indices)
        {
            try
            {
                // Same lookup and wrapping as in AlteraRomaneio, but this method can run without
                // any permission check; it also has its own try block, so errors raised here are
                // shown here even when AlteraRomaneio calls it.
                ValidadorDeIndices.Valida(indices, Fretes.LastIndex - 1, true);

                FreteVM frete = Fretes[indices.First()];

                view.showWaitCursor();

                Romaneio romaneio = Graos.ConsultaRomaneio(Login.SessionId, frete.Item.Id);

                view.showDefaultCursor();

                if (romaneio == null) throw new Exception("Carga não encontrada");

                romaneio.DescontosNaOrigem = new BindingList<DescontoEmRomaneio>(romaneio.DescontosNaOrigem);
                romaneio.DescontosNoDestino = new BindingList<DescontoEmRomaneio>(romaneio.DescontosNoDestino);

                // Called with true here and with false in AlteraRomaneio; the return value is
                // ignored because nothing is written back from this read-only view.
                view.EditaRomaneio(romaneio, Tolerancia, true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Edita uma autorização de pagamento
        /// </summary>
        /// <since>08/04/2020</since>
        public void AutorizaPagamento(IEnumerable<int> indices)
        {
            try
            {
                // A missing permission is reported as an exception so the same message path as the
                // validation errors below is used.
                if (!IsAutorizacaoDePagamentoPermitida) throw new Exception("Sem permissão!");

                // No third argument is passed here, and every index is used, since one
                // authorization can cover several freight rows.
                ValidadorDeIndices.Valida(indices, Fretes.LastIndex - 1);

                // This LINQ query is deferred: it is evaluated again against Fretes each time it
                // is enumerated, at the ids list, the local total and the final update loop.
                var fretesSelecionados = indices.Select(i => Fretes[i]);

                var ids = fretesSelecionados.Select(f => f.Item.Id).ToList();

                view.showWaitCursor();

                // The server is asked for the current state of the selected freights, so the
                // checks below use fresh data rather than the possibly outdated rows on screen.
                var dto = RestClient.Post<FretesDeGraosDTO>($"GraosAPI/ListaFretesIdentificados", ids);

                // The fetched DTO is denormalized like the main list before its items are
                // inspected.
                dto.Denormaliza();

                view.showDefaultCursor();

                // Any item with a net value of zero or less rejects the whole selection.
                if (dto.Itens.Any(f => f.ValorLiquidoFrete <= 0))
                {
                    throw new Exception("Para esta operação selecione apenas fretes com valor líquido maior que zero!");
                }

                // A closing date on any item means it is already authorized, so the selection is
                // rejected.
                if (dto.Itens.Any(f => f.DataFechamentoFrete.HasValue))
                {
                    throw new Exception("Para esta operação, selecione apenas fretes ainda não autorizados!");
                }

                // Items whose IsContabilizarFreteSeHouver flag is false are rejected, and the user
                // is told to contact support.
                if (dto.Itens.Any(f => !f.IsContabilizarFreteSeHouver))
                {
                    throw new Exception("Há fretes lançados antes da versão 1.0.52 que devem ser contabilizados.\nPor favor entre em contato com o suporte técnico!");
                }

                // Distinct carrier ids must count exactly one, because a single payment
                // authorization is built for one supplier below.
                if (dto.Itens.Select(f => f.IdTransportadora).Distinct().Count() > 1)
                {
                    throw new Exception("Para esta operação, selecione apenas fretes da mesma transportadora!");
                }

                // The same single-value rule applies to the contracting company, which becomes
                // IdEmpresa of the authorization.
                if (dto.Itens.Select(f => f.IdEmpresa).Distinct().Count() > 1)
                {
                    throw new Exception("Para esta operação, selecione apenas fretes do mesmo contratante!");
                }

                // The local total comes from the rows on screen, and the server total from the
                // freshly fetched items.
                var totalSelecionado = fretesSelecionados.Sum(f => f.ValorLiquidoFrete);

                var totalAtual = dto.Itens.Sum(f => f.ValorLiquidoFrete);

                // For example, if the screen shows 1,000.00 but the server now returns 1,050.00,
                // the user sees both values and can abort; equal totals skip the prompt.
                if (totalAtual != totalSelecionado)
                {
                    var confirmacao = $"O valor foi recém alterado por outro usuário.\nValor antigo: {totalSelecionado:#,##0.00}\nValor atualizado: {totalAtual:#,##0.00}\nContinuar com a autorização?";

                    if (!view.Confirma(confirmacao)) return;
                }

                // After the checks above, every item shares the same company and carrier, so the
                // first item stands for the whole selection.
                var primeiroFrete = dto.Itens.First();

                // The company name comes from the cache; a missing cache entry stops the operation
                // instead of creating an authorization without a name.
                var empresa = EmpresaCache.Empresas.FirstOrDefault(e => e.Id == primeiroFrete.IdEmpresa);

                if (empresa == null) throw new Exception("Cadastro do contratante não encontrado!");

                // The supplier record is needed only for its FormaDeCobranca; the supplier name
                // shown on the authorization comes from the fetched freight item.
                var fornecedor = ClienteFornecedorCache.Consulta(primeiroFrete.IdTransportadora);

                if (fornecedor == null) throw new Exception("Cadastro da transportadora não encontrado!");

                // The proposal is a single installment due today for the full net total of the
                // fetched items, with every freight id listed as an origin; the user can adjust it
                // in the editor.
                var autorizacao = new AutorizacaoDePagamentoDeServicosDTO
                {
                    Data = DateTime.Today,
                    IdEmpresa = primeiroFrete.IdEmpresa,
                    IdFornecedor = primeiroFrete.IdTransportadora,
                    NomeDaEmpresa = empresa.Nome,
                    NomeDoFornecedor = primeiroFrete.Transportadora.Nome,
                    TipoDeServico = "Frete de Grãos",
                    ValorAutorizado = dto.Itens.Sum(f => f.ValorLiquidoFrete),
                    IdsOrigens = dto.Itens.Select(f => f.Id).ToList(),
                    NumeroDeParcelas = 1,
                    FormaDeCobranca = fornecedor.FormaDeCobranca,
                    Parcelas = new List<AutorizacaoDePagamentoDeServicosDTO.Parcela> { new AutorizacaoDePagamentoDeServicosDTO.Parcela
                    {
                        NumeroParcela = 1,
                        DataVencimento = DateTime.Today,
                        Valor = dto.Itens.Sum(f => f.ValorLiquidoFrete)
                    }}
                };

                // Local rows change only when the editor reports success; no reload happens.
                if (view.EditaAutorizacaoDePagamento(autorizacao))
                {
                    foreach (var freteVM in fretesSelecionados)
                    {
                        // The rows are marked with the authorization date and whatever Id the
                        // editor left in the DTO, so they show as authorized right away.
                        freteVM.Item.DataFechamentoFrete = autorizacao.Data;
                        freteVM.Item.IdAutorizacaoDePagamentoDoFrete = autorizacao.Id;
                        freteVM.NotifyAll();
                    }

                    // Sumario reads Fretes.Last(), so this relies on the summary row still being
                    // last; it refreshes totals that depend on the changed rows.
                    Sumario.NotifyAll();
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Cancela autorização de pagamento
        /// </summary>
        /// <since>26/04/2020</since>
        public void CancelaAutorizacaoDePagamento(IEnumerable<int> indices)
        {
            try
            {
                // Cancelling has its own permission, separate from authorizing.
                if (!IsCancelamentoDeAutorizacaoDePagamentoPermitida) throw new Exception("Sem permissão!");

                ValidadorDeIndices.Valida(indices, Fretes.LastIndex - 1);

                // This local list shadows the fretes field; it holds only the selected items,
                // taken from the rows on screen.
                List<FretesDeGraosDTO.Item> fretes = indices.Select(i => Fretes[i]).Select(f => f.Item).ToList();

                // Every selected row must already carry an authorization id; one unauthorized row
                // rejects the whole selection.
                if (fretes.Any(f => !f.IdAutorizacaoDePagamentoDoFrete.HasValue))
                {
                    throw new Exception("Para esta operação, selecione apenas fretes com pagamento já autorizado!");
                }

                // All selected rows must point to the same authorization, because only one
                // cancellation call is made below.
                if (fretes.Select(f => f.IdAutorizacaoDePagamentoDoFrete).Distinct().Count() > 1)
                {
                    throw new Exception("Para esta operação, selecione apenas fretes da mesma autorização!");
                }

                int idAutorizacaoDePagamento = fretes.First().IdAutorizacaoDePagamentoDoFrete.Value;

                string confirmacao = $"A(s) conta(s) a pagar da autorização {idAutorizacaoDePagamento} serão excluídas. Confirma o cancelamento?";

                // The user can still back out here; returning inside try still runs the finally
                // block, which resets the cursor.
                if (!view.Confirma(confirmacao)) return;

                view.showWaitCursor();

                // If this service call throws, the loop below does not run and no local row is
                // changed.
                Financeiro.CancelaAutorizacaoDePagamentoDeServicos(Login.SessionId, idAutorizacaoDePagamento);

                // Every row in the list is checked, not only the selected ones, because the
                // cancelled authorization may also cover rows the user did not select.
                foreach (FreteVM freteVM in Fretes)
                {
                    // The Item null check skips the summary row, which is built through the
                    // parameterless FreteVM constructor and has no Item.
                    if (freteVM.Item != null && freteVM.Item.IdAutorizacaoDePagamentoDoFrete == idAutorizacaoDePagamento)
                    {
                        freteVM.Item.DataFechamentoFrete = null;
                        freteVM.Item.IdAutorizacaoDePagamentoDoFrete = null;
                        freteVM.NotifyAll();
                    }
                }

                // Totals are refreshed once after all affected rows have been cleared.
                Sumario.NotifyAll();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Consulta lançamento contábil
        /// </summary>
        /// <since>09/03/2021</since>
        public void ConsultaLancamentoContabil(IEnumerable<int> indices)
        {
            try
            {
                // Only the first selected row is consulted.
                ValidadorDeIndices.Valida(indices, Fretes.LastIndex - 1, true);

                FreteVM freteVM = Fretes[indices.First()];

                // Without a positive net value no accounting entry exists for this load, so
                // nothing is requested from the server.
                if (freteVM.ValorLiquidoFrete <= 0) throw new Exception("Não há frete lançado para a carga selecionada!");

                // Loads with IsContabilizarFreteSeHouver set to false are rejected before any
                // server call.
                if (!freteVM.Item.IsContabilizarFreteSeHouver) throw new Exception("Não é possível concluir a consulta.\nPara as cargas lançadas antes da versão 1.0.52 a contabilização do frete era realizada na autorização de pagamento!");

                view.showWaitCursor();

                // The entry is looked up by the origin name "FreteDeGraos" and the freight id;
                // Id.Value is safe because the validated indices exclude the summary row, whose Id
                // is null.
                LancamentoContabilDTO lancamento = ContabilidadeGerencial.ConsultaLancamentoContabilPorOrigem(Login.SessionId, "FreteDeGraos", freteVM.Id.Value);

                if (lancamento == null) throw new Exception("Lançamento não encontrado!");

                view.ApresentaLancamentoContabil(lancamento);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Consulta Log
        /// </summary>
        /// <since>13/12/2022</since>
        public void ConsultaLog(IEnumerable<int> indices)
        {
            try
            {
                // Only the first selected row is used; no wait cursor is set here, so this method
                // has no finally block.
                ValidadorDeIndices.Valida(indices, Fretes.LastIndex - 1, true);

                FreteVM freteVM = Fretes[indices.First()];

                // The log is keyed by the payment authorization, so rows without one are rejected.
                if (!freteVM.IdAutorizacaoDePagamentoDoFrete.HasValue) throw new Exception("Operação não disponível para fretes sem pagamento autorizado!");

                string titulo = $"Conhecimento de transporte {freteVM.Id}";

                // The history is requested under "FRETES" with the authorization id, while the
                // title shows the freight id.
                view.ApresentaHistoricoDeTransacoes("FRETES", freteVM.IdAutorizacaoDePagamentoDoFrete.Value, titulo);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }
        // Métodos privados        
        /// <summary>
        /// Recupera a lista de fretes
        /// </summary>
        private void recuperaFretes()
        {
            try
            {
                view.showWaitCursor();
                // The request sends the year id and harvest as they are stored in the preferences.
                fretes = RestClient.Get<FretesDeGraosDTO>("GraosAPI/Fretes", IdAnoAgricola, Safra);
                view.showDefaultCursor();
            }
            catch (Exception ex)
            {
                // Clearing fretes on failure keeps carregaFretes from showing the previous year's
                // or harvest's rows under the new selection.
                fretes = null;
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Carrega a lista de fretes
        /// </summary>
        /// <since>08/04/2020</since>
        private void carregaFretes()
        {
            try
            {
                view.showWaitCursor();
                // Change events are suppressed while the list is rebuilt, so bound grids are not
                // refreshed row by row; ResetBindings below refreshes them once.
                Fretes.RaiseListChangedEvents = false;
                Fretes.ClearAll();
                // A null DTO or item list is treated as empty, which leaves only the summary row.
                foreach (var item in fretes?.Itens ?? Enumerable.Empty<FretesDeGraosDTO.Item>())
                {
                    Fretes.AddItem(new FreteVM(item, this));
                }
                // The FilterManager receives every fetched row before filtering and before the
                // summary is added, so filter options and later filtering work on real freights
                // only.
                filterManager.ReplaceOriginalData(Fretes.ToList());
                // Filters chosen before the reload stay in effect, so a new year or harvest is
                // shown with the same column filters.
                if (filterManager.IsFiltered())
                {
                    filterManager.ApplyFilters();
                }
                // FilteredData is used even when no filter is active, so this line is expected to
                // hold every row in that case.
                Fretes.Replace(filterManager.FilteredData);
                // The summary is appended last, after filtering, because Sumario and the index
                // checks in the row actions rely on it being the final element.
                Fretes.AddItem(new SumarioFretesVM(Fretes));
                Fretes.RaiseListChangedEvents = true;
                Fretes.ResetBindings();
                // The field is read instead of the property so that no setter runs; a non-empty
                // search is applied again to the new rows.
                if (!string.IsNullOrEmpty(textoParaBusca))
                {
                    buscaFretes();
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Busca fretes por texto
        /// </summary>
        /// <since>13/04/2023</since>
        void buscaFretes()
        {
            try
            {
                view.showWaitCursor();
                // Change events are turned off during the search and re-enabled in finally, so an
                // exception in Search cannot leave the list silent.
                Fretes.RaiseListChangedEvents = false;
                Fretes.Search(TextoParaBusca);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                // ResetBindings runs even after a failed search, so the grid reflects whatever
                // state the list ended in.
                Fretes.RaiseListChangedEvents = true;
                Fretes.ResetBindings();
                view.showDefaultCursor();
            }
        }
        /// <summary>
        /// Atualiza o frete, com base no romaneio
        /// </summary>
        /// <since>13/05/2020</since>
        private void adapta(Romaneio romaneio, FreteVM freteVM)
        {
            // Copies the edited load into the existing row instead of reloading the list, so the
            // row keeps its position, filters and search state.
            freteVM.Item.AreaDaLavoura = romaneio.AreaDaLavoura;
            freteVM.Item.CodigoDoTalhao = romaneio.CodigoDoTalhao;
            freteVM.Item.IsContabilizarFreteSeHouver = romaneio.ContabilizarFreteSeHouver;
            freteVM.Item.DataDaSaida = romaneio.DataDaSaida;
            freteVM.Item.DataFechamentoFrete = romaneio.DataFechamentoFrete;
            freteVM.Item.Empresa = new FretesDeGraosDTO.EmpresaDTO
            {
                Id = romaneio.IdEmpresa,
                Nome = romaneio.NomeDoProdutor
            };
            freteVM.Item.FormaDeCalculoFrete = romaneio.FormaDeCalculoFrete;
            freteVM.Item.FretePorTonelada = romaneio.FretePorTonelada;
            freteVM.Item.Id = romaneio.Id;
            freteVM.Item.IdAutorizacaoDePagamentoDoFrete = romaneio.IdAutorizacaoDePagamentoDoFrete;
            freteVM.Item.IdEmpresa = romaneio.IdEmpresa;
            // A load without a carrier gets carrier id 0 here and in the Transportadora object
            // below.
            freteVM.Item.IdTransportadora = romaneio.IdTransportadora.GetValueOrDefault();
            freteVM.Item.IdItemDeEstoque = romaneio.IdItemDeEstoque;
            freteVM.Item.IdCliente = romaneio.IdCliente;
            // A client object is built only when the load has a client id; otherwise NomeDoCliente
            // on the row becomes null.
            freteVM.Item.Cliente = romaneio.IdCliente.HasValue ? new FretesDeGraosDTO.ClienteDTO { Id = romaneio.IdCliente.Value, Nome = romaneio.NomeDoCliente } : null;
            freteVM.Item.ItemDeEstoque = new FretesDeGraosDTO.ItemDeEstoqueDTO
            {
                Id = romaneio.IdItemDeEstoque,
                Nome = romaneio.NomeDoItemDeEstoque
            };
            freteVM.Item.NomeDoLocalDeDestino = romaneio.NomeDoLocalDeDestino;
            freteVM.Item.NomeDoLocalDeOrigem = romaneio.NomeDoLocalDeOrigem;
            freteVM.Item.NomeDoMotorista = romaneio.NomeDoMotorista;
            freteVM.Item.NumeroDoConhecimento = romaneio.NumeroDoConhecimento;
            freteVM.Item.NumeroDoContrato = romaneio.NumeroDoContrato;
            freteVM.Item.NumeroNotaFiscalOrigem = romaneio.NumeroNotaFiscalOrigem;
            freteVM.Item.NumeroRomaneioOrigem = romaneio.NumeroRomaneioOrigem;
            freteVM.Item.PesoBaseDescontoFrete = romaneio.PesoBaseDescontoFrete;
            freteVM.Item.PesoBaseFrete = romaneio.PesoBaseFrete;
            freteVM.Item.PesoLiquidoDestino = romaneio.PesoLiquidoDestino;
            // The row's origin net weight takes the load's final origin net weight.
            freteVM.Item.PesoLiquidoOrigem = romaneio.PesoLiquidoFinalOrigem;
            freteVM.Item.PlacaDoVeiculo1 = romaneio.PlacaDoVeiculo1;
            freteVM.Item.PrecoReferenciaDescontoFrete = romaneio.PrecoReferenciaDescontoFrete;
            freteVM.Item.SerieDoConhecimento = romaneio.SerieDoConhecimento;
            freteVM.Item.TipoDeOrigem = romaneio.TipoDeOrigem;
            freteVM.Item.Transportadora = new FretesDeGraosDTO.TransportadoraDTO
            {
                Id = romaneio.IdTransportadora.GetValueOrDefault(),
                Nome = romaneio.NomeDaTransportadora
            };
            freteVM.Item.ValorBrutoFrete = romaneio.ValorBrutoFrete;
            freteVM.Item.ValorDescontoFrete = romaneio.ValorDescontoFrete;
            freteVM.Item.ValorLiquidoFrete = romaneio.ValorLiquidoFrete;
            // Properties not assigned above, such as Variedade, ContaContabil and CentroDeCustos,
            // keep the values loaded from the server; one NotifyAll refreshes every bound column
            // of the row.
            freteVM.NotifyAll();
        }
        /// <summary>
        /// ViewModel de frete
        /// </summary>
        /// <since>13/05/2020</since>
        public class FreteVM : VmBase
        {
            /// <summary>
            /// View Model do frete
            /// </summary>
            /// <since>13/05/2020</since>
            private readonly FretesDeGraosViewModel viewModel;
            /// <summary>
            /// Frete
            /// </summary>
            /// <since>13/05/2020</since>
            public FretesDeGraosDTO.Item Item { get; }
            /// <summary>
            /// Id
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual int? Id => Item.Id;
            /// <summary>
            /// Número do romaneio de origem
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual int? NumeroRomaneioOrigem => Item.NumeroRomaneioOrigem;
            /// <summary>
            /// Número da nota fiscal origem
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string NumeroNotaFiscalOrigem => Item.NumeroNotaFiscalOrigem;
            /// <summary>
            /// Data de saída
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual DateTime? DataDaSaida => Item.DataDaSaida;
            /// <summary>
            /// Nome do produtor
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string NomeDoProdutor => Item.Empresa.Nome;
            /// <summary>
            /// Nome da transportadora
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string NomeDaTransportadora => Item.Transportadora.Nome;
            /// <summary>
            /// CNPJ/CPF da transportadora
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string CpfCnpfDaTransportadora => Item.Transportadora.CnpjCpf.FormataCnpjCpf();
            /// <summary>
            /// Nome do motorista
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string NomeDoMotorista => Item.NomeDoMotorista;
            /// <summary>
            /// Placa do veículo 1
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string PlacaDoVeiculo1 => Item.PlacaDoVeiculo1;
            /// <summary>
            /// Número e série do conheciento
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string NumeroESerieDoConhecimento
            {
                get
                {
                    // Builds "number/series" when both parts exist, for example "123" and "1" give
                    // "123/1". Only a number gives "123", only a series gives "1", and neither
                    // gives an empty string.
                    var conhecimento = string.Empty;
                    if (!string.IsNullOrEmpty(Item.NumeroDoConhecimento))
                    {
                        conhecimento = Item.NumeroDoConhecimento;
                    }
                    // The slash is added only when both parts are non-empty, so there is never a
                    // leading or trailing separator.
                    if (!string.IsNullOrEmpty(conhecimento) && !string.IsNullOrEmpty(Item.SerieDoConhecimento))
                    {
                        conhecimento += "/";
                    }
                    if (!string.IsNullOrEmpty(Item.SerieDoConhecimento))
                    {
                        conhecimento += Item.SerieDoConhecimento;
                    }
                    return conhecimento;
                }
            }
            /// <summary>
            /// Nome do item de estoque
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string NomeDoItemDeEstoque => Item.ItemDeEstoque.Nome;
            /// <summary>
            /// Nome do cliente
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string NomeDoCliente => Item.Cliente?.Nome;
            /// <summary>
            /// Número do contrato
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string NumeroDoContrato => Item.NumeroDoContrato;
            /// <summary>
            /// Descrição do local de origem
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string DescricaoDoLocalDeOrigem => Item.TipoDeOrigem == "ARMAZÉM" ?
                Item.NomeDoLocalDeOrigem :
                $"{Item.CodigoDoTalhao} - {Item.Variedade?.Nome} - {Item.AreaDaLavoura:#,##0.00} {viewModel.UnidadeDeArea}";
            /// <summary>
            /// Nome do local de destino
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string NomeDoLocalDeDestino => Item.NomeDoLocalDeDestino;
            /// <summary>
            /// Descrição da conta contábil
            /// </summary>
            /// <since>09/03/2021</since>
            public virtual string DescricaoDaContaContabil => Item.ContaContabil != null ? $"{Item.ContaContabil.CodigoReduzido} - {Item.ContaContabil.Nome}" : null;
            /// <summary>
            /// Descrição do centro de custos
            /// </summary>
            /// <since>09/03/2021</since>
            public virtual string DescricaoDoCentroDeCustos => Item.CentroDeCustos != null ? $"{Item.CentroDeCustos.Id} - {Item.CentroDeCustos.Nome}" : null;
            /// <summary>
            /// Peso líquido origem
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual int PesoLiquidoOrigem => Item.PesoLiquidoOrigem;
            /// <summary>
            /// Peso líquido destino
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual int PesoLiquidoDestino => Item.PesoLiquidoDestino;
            /// <summary>
            /// Forma de cálculo do frete
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual string FormaDeCalculoFrete => Item.FormaDeCalculoFrete;
            /// <summary>
            /// Peso base
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual int PesoBaseFrete => Item.PesoBaseFrete;
            /// <summary>
            /// Frete por tonelada
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual decimal FretePorTonelada => Item.FretePorTonelada;
            /// <summary>
            /// Valor bruto
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual decimal ValorBrutoFrete => Item.ValorBrutoFrete;
            /// <summary>
            /// Peso base do desconto
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual int PesoBaseDescontoFrete => Item.PesoBaseDescontoFrete;
            /// <summary>
            /// Preço de referência do desconto
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual decimal? PrecoReferenciaDescontoFrete => Item.PrecoReferenciaDescontoFrete;
            /// <summary>
            /// Valor do desconto
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual decimal ValorDescontoFrete => Item.ValorDescontoFrete;
            /// <summary>
            /// Valor líquido
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual decimal ValorLiquidoFrete => Item.ValorLiquidoFrete;
            /// <summary>
            /// Data de fechamento
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual DateTime? DataFechamentoFrete => Item.DataFechamentoFrete;
            /// <summary>
            /// Id da autorização de pagamento do frete
            /// </summary>
            /// <since>13/05/2020</since>
            public virtual int? IdAutorizacaoDePagamentoDoFrete => Item.IdAutorizacaoDePagamentoDoFrete;

            /// <summary>
            /// Used by SumarioFretesVM; it leaves Item and viewModel null, so only overriding
            /// properties may be read on such an instance.
            /// </summary>
            public FreteVM() { }

            /// <summary>
            /// The parent view model is kept only for its UnidadeDeArea, which
            /// DescricaoDoLocalDeOrigem appends to the field area.
            /// </summary>
            public FreteVM(FretesDeGraosDTO.Item item, FretesDeGraosViewModel viewModel)
            {
                this.viewModel = viewModel;
                Item = item;
            }
        }
        /// <summary>
        /// ViewModel do sumário de fretes
        /// </summary>
        /// <since>13/05/2020</since>
        public class SumarioFretesVM : FreteVM
        {
            /// <summary>
            /// Fretes
            /// </summary>
            /// <since>13/05/2020</since>
            private List<FretesDeGraosDTO.Item> fretes => fretesVM.Where(f => f.Id.HasValue).Select(f => f.Item).ToList();
            /// <summary>
            /// Fretes
            /// </summary>
            private readonly ExtendedBindingList<FreteVM> fretesVM;
            /// <summary>
            /// Id
            /// </summary>
            /// <since>13/05/2020</since>
            public override int? Id => null;
            /// <summary>
            /// Número do romaneio de origem
            /// </summary>
            /// <since>13/05/2020</since>
            public override int? NumeroRomaneioOrigem => null;
            /// <summary>
            /// Número da nota fiscal origem
            /// </summary>
            /// <since>13/05/2020</since>
            public override string NumeroNotaFiscalOrigem => null;
            /// <summary>
            /// Data de saída
            /// </summary>
            /// <since>13/05/2020</since>
            public override DateTime? DataDaSaida => null;
            /// <summary>
            /// Nome do produtor
            /// </summary>
            /// <since>13/05/2020</since>
            public override string NomeDoProdutor => null;
            /// <summary>
            /// Nome da transportadora
            /// </summary>
            /// <since>13/05/2020</since>
            public override string NomeDaTransportadora => null;
            /// <summary>
            /// CNPJ/CPF da transportadora
            /// </summary>
            /// <since>13/05/2020</since>
            public override string CpfCnpfDaTransportadora => null;
            /// <summary>
            /// Nome do motorista
            /// </summary>
            /// <since>13/05/2020</since>
            public override string NomeDoMotorista => null;
            /// <summary>
            /// Placa do veículo 1
            /// </summary>
            /// <since>13/05/2020</since>
            public override string PlacaDoVeiculo1 => null;
            /// <summary>
            /// Número e série do conheciento
            /// </summary>
            /// <since>13/05/2020</since>
            public override string NumeroESerieDoConhecimento => null;
            /// <summary>
            /// Nome do item de estoque
            /// </summary>
            /// <since>13/05/2020</since>
            public override string NomeDoItemDeEstoque => null;
            /// <summary>
            /// Nome do cliente
            /// </summary>
            /// <since>13/05/2020</since>
            public override string NomeDoCliente => null;
            /// <summary>
            /// Número do contrato
            /// </summary>
            /// <since>13/05/2020</since>
            public override string NumeroDoContrato => null;
            /// <summary>
            /// Descrição do local de origem
            /// </summary>
            /// <since>13/05/2020</since>
            public override string DescricaoDoLocalDeOrigem => null;
            /// <summary>
            /// Nome do local de destino
            /// </summary>
            /// <since>13/05/2020</since>
            public override string NomeDoLocalDeDestino => null;
            /// <summary>
            /// Descrição da conta contábil
            /// </summary>
            /// <since>09/03/2021</since>
            public override string DescricaoDaContaContabil => null;
            /// <summary>
            /// Descrição do centro de custos
            /// </summary>
            /// <since>09/03/2021</since>
            public override string DescricaoDoCentroDeCustos => null;
            /// <summary>
            /// Peso líquido origem
            /// </summary>
            /// <since>13/05/2020</since>
            public override int PesoLiquidoOrigem => fretes.Sum(f => f.PesoLiquidoOrigem);
            /// <summary>
            /// Peso líquido destino
            /// </summary>
            /// <since>13/05/2020</since>
            public override int PesoLiquidoDestino => fretes.Sum(f => f.PesoLiquidoDestino);
            /// <summary>
            /// Forma de cálculo do frete
            /// </summary>
            /// <since>13/05/2020</since>
            public override string FormaDeCalculoFrete => null;
            /// <summary>
            /// Peso base
            /// </summary>
            /// <since>13/05/2020</since>
            public override int PesoBaseFrete => fretes.Sum(f => f.PesoBaseFrete);
            /// <summary>
            /// Frete por tonelada
            /// </summary>
            /// <since>13/05/2020</since>
            public override decimal FretePorTonelada
            {
                // Weighted rate per thousand weight units: total gross value divided by total base
                // weight, times 1000, rounded to two decimals.
                get
                {
                    var pesoBase = fretes.Sum(f => f.PesoBaseFrete);
                    // For example, gross values 1,500.00 and 2,300.00 with base weights 40,000 and
                    // 60,000 give 3,800 / 100,000 * 1000 = 38.00; when the total base weight is
                    // zero the rate is 0 instead of a division error.
                    if (pesoBase != 0)
                    {
                        return Math.Round(fretes.Sum(f => f.ValorBrutoFrete) / pesoBase * 1000, 2);
                    }
                    return 0;
                }
            }
            /// <summary>
            /// Valor bruto
            /// </summary>
            /// <since>13/05/2020</since>
            public override decimal ValorBrutoFrete => fretes.Sum(f => f.ValorBrutoFrete);
            /// <summary>
            /// Peso base do desconto
            /// </summary>
            /// <since>13/05/2020</since>
            public override int PesoBaseDescontoFrete => fretes.Sum(f => f.PesoBaseDescontoFrete);
            /// <summary>
            /// Preço de referência do desconto
            /// </summary>
            /// <since>13/05/2020</since>
            public override decimal? PrecoReferenciaDescontoFrete => null;
            /// <summary>
            /// Valor do desconto
            /// </summary>
            /// <since>13/05/2020</since>
            public override decimal ValorDescontoFrete => fretes.Sum(f => f.ValorDescontoFrete);
            /// <summary>
            /// Valor líquido
            /// </summary>
            /// <since>13/05/2020</since>
            public override decimal ValorLiquidoFrete => fretes.Sum(f => f.ValorLiquidoFrete);
            /// <summary>
            /// Data de fechamento
            /// </summary>
            /// <since>13/05/2020</since>
            public override DateTime? DataFechamentoFrete => null;
            /// <summary>
            /// Id da autorização de pagamento do frete
            /// </summary>
            /// <since>13/05/2020</since>
            public override int? IdAutorizacaoDePagamentoDoFrete => null;

            /// <summary>
            /// The summary keeps a reference to the live list, not a snapshot. Each total is
            /// recomputed on every read from rows whose Id has a value, which leaves out this
            /// summary row because its Id is always null.
            /// </summary>
            public SumarioFretesVM(ExtendedBindingList<FreteVM> fretesVM)
            {
                this.fretesVM = fretesVM;
            }
        }
    }
}
