/*
 * Edits one TabelaDeCustosDeRecepcaoDTO: its Nome, its IdItemDeEstoque and a list of Faixa rows,
 * each with Umidade, CustoPorTonelada and PercDeRetencao. The DTO is edited in place. Each FaixaVM
 * in DetalhesFaixas wraps the very Faixa object held at the same index of tabela.Faixas, so the
 * two lists must stay in step. IncluiItem and ExcluiItem change both lists, and they do nothing
 * when IsModoConsulta is set. Salva checks every field with valida, posts the table to GraosAPI,
 * copies the returned Id and TimeStamp into the DTO and closes the view.
 */
using GRBase.generico;
using GRBase.viewModel;
using Constants;
using Constants.VO;
using Infra.Type;
using System;
using System.Linq;
using System.Collections.Generic;
using DataTransfer.DTO;
using Facilities.Caches;
using FensaFen.Interfaces;
using Presentation.Infra.Lookup;
using WebserviceClients.Rest;

namespace FensaFen.ViewModels
{
    public class TabelaDeCustosDeRecepcaoViewModel : VmBase
    {
        private readonly IView view;
        private readonly TabelaDeCustosDeRecepcaoDTO tabela;
        private ExtendedBindingList<FaixaVM> faixas;

        /// <summary>
        /// Rebuilt on every read: the cache's active items are filtered to
        /// TipoDeEstoqueVO.ProdutoAgricola and turned into lookup entries. A new list is returned
        /// each time, so cache changes appear on the next read.
        /// </summary>
        public ExtendedBindingList<LookupItem> ItensDeEstoque
        {
            get
            {
                List<ItemDeEstoqueDTO> lista = Cache.ItemDeEstoqueCache.ItensAtivos
                                                      .Where(i => i.Tipo == TipoDeEstoqueVO.ProdutoAgricola)
                                                      .ToList();

                return new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(lista));
            }
        }

        public bool IsModoConsulta { get; }
        /// <summary>
        /// A newly created DTO has Id 0 by default, so its Id stays hidden until Salva stores the
        /// Id returned by the server.
        /// </summary>
        public bool IsIdVisivel => tabela.Id > 0;

        public int Id => tabela.Id;
        public string Nome
        {
            get => tabela.Nome;
            set
            {
                if (string.Equals(Nome, value)) return;

                tabela.Nome = value;
                Notifique(PropriedadesDaTabelaDeCustosDeRecepcao.Nome);
            }
        }
        public int IdItemDeEstoque
        {
            get => tabela.IdItemDeEstoque;
            set
            {
                if (IdItemDeEstoque == value) return;

                tabela.IdItemDeEstoque = value;
                Notifique(PropriedadesDaTabelaDeCustosDeRecepcao.IdItemDeEstoque);
            }
        }
        /// <summary>
        /// Looked up in the cache on every read, using the current IdItemDeEstoque. When the lookup
        /// yields null, an empty string is returned.
        /// </summary>
        public string NomeDoItemDeEstoque
        {
            get
            {
                ItemDeEstoqueDTO item = Cache.ItemDeEstoqueCache.Consulta(tabela.IdItemDeEstoque);
                return item?.Nome ?? string.Empty;
            }
        }
        public ExtendedBindingList<FaixaVM> DetalhesFaixas
        {
            get => faixas;
            set
            {
                if (Equals(faixas, value)) return;

                faixas = value;
                Notifique(PropriedadesDaTabelaDeCustosDeRecepcao.DetalhesFaixas);
            }
        }

        /// <summary>
        /// isModoConsulta is fixed for the life of the instance. carregaFaixas must run here so
        /// that DetalhesFaixas exists before IncluiItem or ExcluiItem use it.
        /// </summary>
        public TabelaDeCustosDeRecepcaoViewModel(IView view, TabelaDeCustosDeRecepcaoDTO tabela, bool isModoConsulta)
        {
            this.view = view;
            this.tabela = tabela;
            IsModoConsulta = isModoConsulta;
            carregaFaixas();
        }

        public void IncluiItem()
        {
            try
            {
                if (IsModoConsulta) return;

                // The same Faixa object goes into both lists, so edits made through the new
                // FaixaVM land in tabela.Faixas.
                TabelaDeCustosDeRecepcaoDTO.Faixa faixa = new TabelaDeCustosDeRecepcaoDTO.Faixa();
                tabela.Faixas.Add(faixa);
                DetalhesFaixas.AddItem(new FaixaVM(faixa));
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

        public void ExcluiItem(int indice)
        {
            try
            {
                if (IsModoConsulta) return;

                // Both removals use the same index because the lists mirror each other. An index
                // outside DetalhesFaixas throws ArgumentOutOfRangeException before tabela.Faixas
                // is touched, and the catch ends the call with no message.
                DetalhesFaixas.RemoveAt(indice);
                tabela.Faixas.RemoveAt(indice);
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

        public void Salva()
        {
            try
            {
                // valida runs before the wait cursor is shown, so bad input is reported without a
                // server call. Its single exception lists every problem found.
                valida();
                view.showWaitCursor();
                IdentificadorDTO identificador = RestClient.Post<IdentificadorDTO>("GraosAPI/TabelasDeCustosDeRecepcao/SalvaTabela", tabela);
                // Writing the returned Id and TimeStamp back turns an unsaved table (Id 0) into
                // the saved one. Fecha(true) is reached only if the post succeeded.
                tabela.Id = identificador.Id;
                tabela.TimeStamp = identificador.TimeStamp;

                view.Fecha(true);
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

        private void carregaFaixas()
        {
            DetalhesFaixas = new ExtendedBindingList<FaixaVM>();
            foreach (TabelaDeCustosDeRecepcaoDTO.Faixa faixa in tabela.Faixas)
            {
                DetalhesFaixas.AddItem(new FaixaVM(faixa));
            }
        }

        /// <summary>
        /// Checks that Nome is not blank, IdItemDeEstoque is not 0, Umidade is in (0, 100],
        /// CustoPorTonelada is at least 0, and PercDeRetencao is in [0, 100]. For example, a row
        /// with Umidade 0 and PercDeRetencao 120 adds two lines, with values printed as #0.00 in
        /// the current culture. The thrown Exception carries all lines together.
        /// </summary>
        private void valida()
        {
            System.Text.StringBuilder mensagem = new System.Text.StringBuilder();

            if (string.IsNullOrWhiteSpace(tabela.Nome))
                mensagem.AppendLine("Nome da tabela inválido!");

            if (tabela.IdItemDeEstoque == 0)
                mensagem.AppendLine("Produto inválido!");

            foreach (TabelaDeCustosDeRecepcaoDTO.Faixa faixa in tabela.Faixas)
            {
                if (faixa.Umidade <= 0 || faixa.Umidade > 100)
                    mensagem.AppendLine($"Umidade {faixa.Umidade:#0.00} inválida!");

                if (faixa.CustoPorTonelada < 0)
                    mensagem.AppendLine($"Custo por tonelada {faixa.CustoPorTonelada:#0.00} inválido!");

                if (faixa.PercDeRetencao < 0)
                    mensagem.AppendLine($"Percentagem por tonelada {faixa.PercDeRetencao:#0.00} inválida!");

                if (faixa.PercDeRetencao > 100)
                    mensagem.AppendLine($"Percentagem por tonelada {faixa.PercDeRetencao:#0.00} inválida!");
            }

            if (mensagem.Length > 0)
                throw new Exception(mensagem.ToString());
        }

        /// <summary>
        /// Wraps one Faixa without copying it: every setter writes to that object, which is also
        /// the element in the table's Faixas list.
        /// </summary>
        public class FaixaVM : VmBase
        {
            private readonly TabelaDeCustosDeRecepcaoDTO.Faixa faixa;

            public int Id
            {
                get => faixa.Id;
                set
                {
                    if (Id == value) return;

                    faixa.Id = value;
                    Notifique(PropriedadesDasFaixasDeTabela.Id);
                }
            }
            public decimal Umidade
            {
                get => faixa.Umidade;
                set
                {
                    // decimal Equals compares values, so setting 12.50 over 12.5 is not a change
                    // and raises no notice.
                    if (Equals(Umidade, value)) return;

                    faixa.Umidade = value;
                    Notifique(PropriedadesDasFaixasDeTabela.Umidade);
                }
            }
            public decimal CustoPorTonelada
            {
                get => faixa.CustoPorTonelada;
                set
                {
                    if (Equals(CustoPorTonelada, value)) return;

                    faixa.CustoPorTonelada = value;
                    Notifique(PropriedadesDasFaixasDeTabela.CustoPorTonelada);
                }
            }
            public decimal PercDeRetencao
            {
                get => faixa.PercDeRetencao;
                set
                {
                    if (Equals(PercDeRetencao, value)) return;

                    faixa.PercDeRetencao = value;
                    Notifique(PropriedadesDasFaixasDeTabela.PercDeRetencao);
                }
            }

            public FaixaVM(TabelaDeCustosDeRecepcaoDTO.Faixa faixa)
            {
                this.faixa = faixa;
            }
        }
    }
}
