/*
 * Lists the cost tables from GraosAPI as Detalhe rows and runs their add, edit, delete, view and
 * sort actions. Add, edit and delete are each gated by a Login permission. Each row holds a light
 * TabelaDeCustosDeRecepcaoProxy plus its cached stock item. Editing fetches the full DTO by Id and
 * hands it to view.EditaTabela; when that returns true, adapta copies Ativa, Id, IdItemDeEstoque
 * and Nome into the row's proxy. The constructor loads nothing, so AtualizaView must be called to
 * fill the list.
 */
using Constants;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.Caches;
using Facilities.classes;
using GRBase.viewModel;
using FensaFen.Interfaces;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using WebserviceClients.Rest;

namespace FensaFen.ViewModels
{
    public class TabelasDeCustosDeRecepcaoViewModel : VmBase
    {
        private readonly ExtendedBindingList<Detalhe> detalhes = new ExtendedBindingList<Detalhe>();
        private readonly ITabelasDeCustosDeRecepcaoView view;

        public ExtendedBindingList<Detalhe> Detalhes => detalhes;
        /// <summary>
        /// Each flag calls Login.PodeAcessar on every read. The matching method returns silently
        /// when its flag is false.
        /// </summary>
        public bool InclusaoHabilitada => Login.PodeAcessar(649);
        public bool AlteracaoHabilitada => Login.PodeAcessar(650);
        public bool ExclusaoHabilitada => Login.PodeAcessar(651);

        public TabelasDeCustosDeRecepcaoViewModel(ITabelasDeCustosDeRecepcaoView view)
        {
            this.view = view;
        }

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                // The item cache is refreshed first because carregaTabelas looks up each row's
                // product in it.
                Cache.Atualiza(new List<CacheBase> { Cache.ItemDeEstoqueCache });
                CacheLocal.TabelasDeCustosDeRecepcao = null;
                carregaTabelas();
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void IncluiTabela()
        {
            try
            {
                if (!InclusaoHabilitada) return;

                // A new table starts active with an empty, non-null Faixas list, so code adding to
                // Faixas does not meet null.
                var dto = new TabelaDeCustosDeRecepcaoDTO
                {
                    Ativa = true,
                    Faixas = new List<TabelaDeCustosDeRecepcaoDTO.Faixa>()
                };
                // A false result, as on a closed dialog, counts as cancelled.
                if (!view.EditaTabela(dto, false)) return;

                // The new row gets a fresh proxy filled from the edited DTO, so its Id is whatever
                // the DTO holds after the dialog.
                TabelaDeCustosDeRecepcaoProxy proxy = new TabelaDeCustosDeRecepcaoProxy();
                adapta(dto, proxy);
                ItemDeEstoqueDTO item = Cache.ItemDeEstoqueCache.Consulta(dto.IdItemDeEstoque);
                Detalhes.Add(new Detalhe(proxy, item));
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AlteraTabela(int indice)
        {
            try
            {
                if (!AlteracaoHabilitada) return;
                // The row is read first, so an out-of-range indice throws
                // ArgumentOutOfRangeException before any server call. The catch ends the call
                // without a message, as it does for that exception from any later step.
                TabelaDeCustosDeRecepcaoProxy proxy = Detalhes[indice].Tabela;

                view.showWaitCursor();
                TabelaDeCustosDeRecepcaoDTO dto = RestClient.Get<TabelaDeCustosDeRecepcaoDTO>("GraosAPI/TabelasDeCustosDeRecepcao/Tabela", proxy.Id);
                // The cursor is reset before EditaTabela, so the wait cursor covers only the
                // fetch, not the editing.
                view.showDefaultCursor();

                if (!view.EditaTabela(dto, false)) return;

                adapta(dto, proxy);
                // The product may have changed in the dialog, so the row's item is looked up
                // again, and its setter notifies the name column.
                Detalhes[indice].ItemDeEstoque = Cache.ItemDeEstoqueCache.Consulta(dto.IdItemDeEstoque);
            }
            catch (Exception e)
            {
                if (e is ArgumentOutOfRangeException) return;

                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExcluiTabela(int indice)
        {
            try
            {
                if (!ExclusaoHabilitada) return;

                TabelaDeCustosDeRecepcaoProxy proxy = Detalhes[indice].Tabela;

                // indice is checked before the user is asked to confirm. The row is removed only
                // after the delete post returns without throwing, so a failed delete leaves the
                // list unchanged.
                if (!view.Confirma("Confirma exclusão?")) return;

                view.showWaitCursor();
                RestClient.Post("GraosAPI/TabelasDeCustosDeRecepcao/ExcluiTabela", proxy.Id);
                Detalhes.RemoveAt(indice);
            }
            catch (Exception e)
            {
                if (e is ArgumentOutOfRangeException) return;

                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ConsultaTabela(int indice)
        {
            try
            {
                TabelaDeCustosDeRecepcaoProxy proxy = Detalhes[indice].Tabela;

                view.showWaitCursor();
                TabelaDeCustosDeRecepcaoDTO dto = RestClient.Get<TabelaDeCustosDeRecepcaoDTO>("GraosAPI/TabelasDeCustosDeRecepcao/Tabela", proxy.Id);
                view.showDefaultCursor();

                // The second argument is true here, where the edit paths pass false. The result is
                // ignored, so nothing is copied back to the row.
                view.EditaTabela(dto, true);
            }
            catch (Exception e)
            {
                if (e is ArgumentOutOfRangeException) return;

                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                view.showWaitCursor();
                // Sorts the rows in place by the named property. Any exception from Sort goes to
                // showMessage.
                detalhes.Sort(nomeDaPropriedade);
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Rows are added in order of Nome. When Consulta yields null for a row's product, Detalhe
        /// shows an empty product name through ItemDeEstoque?.Nome.
        /// </summary>
        private void carregaTabelas()
        {
            try
            {
                view.showWaitCursor();
                Detalhes.ClearAll();
                // Events are paused during the bulk load and restored by ResetBindings, which
                // sends one refresh instead of one per row. They are restored even if the load throws.
                detalhes.RaiseListChangedEvents = false;
                foreach (TabelaDeCustosDeRecepcaoProxy tabela in RestClient.Get<List<TabelaDeCustosDeRecepcaoProxy>>("GraosAPI/TabelasDeCustosDeRecepcao/Tabelas").OrderBy(t => t.Nome).ToList())
                {
                    ItemDeEstoqueDTO item = Cache.ItemDeEstoqueCache.Consulta(tabela.IdItemDeEstoque);
                    Detalhes.AddItem(new Detalhe(tabela, item));
                }
            }
            catch (Exception e)
            {
                view.showMessage(e);
            }
            finally
            {
                detalhes.RaiseListChangedEvents = true;
                detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }

        private void adapta(TabelaDeCustosDeRecepcaoDTO dto, TabelaDeCustosDeRecepcaoProxy proxy)
        {
            // Only these four fields reach the row's proxy. The Faixas edited in the dialog stay
            // on the DTO.
            proxy.Ativa = dto.Ativa;
            proxy.Id = dto.Id;
            proxy.IdItemDeEstoque = dto.IdItemDeEstoque;
            proxy.Nome = dto.Nome;
        }
        
        /// <summary>
        /// One list row. Id, Nome and Situacao read straight from the proxy, and Situacao turns
        /// Ativa into "Ativa" or "Inativa".
        /// </summary>
        public class Detalhe : VmBase
        {
            private ItemDeEstoqueDTO itemDeEstoque;

            public ItemDeEstoqueDTO ItemDeEstoque
            {
                get => itemDeEstoque;
                set
                {
                    if (Equals(itemDeEstoque, value)) return;

                    itemDeEstoque = value;
                    Notifique(PropriedadesDaTabelaDeCustosDeRecepcaoProxy.NomeDoItemDeEstoque);
                    Notifique(PropriedadesDaTabelaDeCustosDeRecepcaoProxy.ItemDeEstoque);
                }
            }
            public TabelaDeCustosDeRecepcaoProxy Tabela { get; }

            public int? Id => Tabela.Id;
            public string Nome => Tabela.Nome;
            public string NomeDoItemDeEstoque => ItemDeEstoque?.Nome ?? string.Empty;
            public string Situacao => Tabela.Ativa ? "Ativa" : "Inativa";

            public Detalhe(TabelaDeCustosDeRecepcaoProxy tabela, ItemDeEstoqueDTO itemDeEstoque)
            {
                // ItemDeEstoque is set before Tabela and before the handler is attached, so this
                // first assignment never reaches propertyChanged.
                ItemDeEstoque = itemDeEstoque;
                Tabela = tabela;
                PropertyChanged += propertyChanged;
            }
            
            /// <summary>
            /// Raises a further notice for NomeDoItemDeEstoque whenever a notice named
            /// ItemDeEstoque arrives, so the name column follows item changes.
            /// </summary>
            private void propertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                if (e.PropertyName == nameof(ItemDeEstoque))
                {
                    notify(nameof(NomeDoItemDeEstoque));
                }
            }
        }
    }
}
