/*
 * Loads a storage-cost tree and a fortnight period, fetches the cost rows for the selected stock
 * item, location and period, and exposes them as a bound list whose last item is a totals row. The
 * period comes from user preferences, or defaults to twelve months before today through today.
 * Each row action (calculate, delete, post, zero or delete technical losses, transfer retentions
 * or delete transfers, view log) runs the same way: check permission, validate the selected
 * indices, check the state of the selected rows, ask for confirmation, call the server, then
 * reload through carregaCustos. Errors are caught and shown through the view, and each public
 * action's finally block restores the default cursor.
 */
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Facilities.Caches;
using Facilities.classes;
using Facilities.Interfaces;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Rest;
using WebserviceClients.Services;
using FensaFen.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FensaFen.ViewModels
{
    /// <summary>
    /// Holds the current filter (IdLocal, IdItemDeEstoque and the two fortnights) that
    /// carregaCustos sends to the server, and rebuilds Custos after every change it makes.
    /// </summary>
    public class CustosDeArmazenagemViewModel : VmBase
    {
        /// <summary>
        /// Permission flags are checked again by Login.PodeAcessar on every read. Each guarded
        /// action returns without a message when its flag is false. ZeraQuebrasTecnicas is also
        /// gated by this calculation flag.
        /// </summary>
        public bool IsCalculoDeCustosHabilitado { get { return Login.PodeAcessar("Custos de Armazenagem - Realizar Cálculos - [C]"); } }
        public bool IsExclusaoDeCustosHabilitada { get { return Login.PodeAcessar("Custos de Armazenagem - Excluir Cálculos - [C]"); } }

        public bool IsLancamentoDeQuebrasTecnicasHabilitado { get { return Login.PodeAcessar("Custos de Armazenagem - Efetivar Quebras Técnicas - [C]"); } }
        public bool IsExclusaoDeQuebrasTecnicasHabilitada { get { return Login.PodeAcessar("Custos de Armazenagem - Excluir Quebras Técnicas - [C]"); } }

        public bool IsTransferenciaDeRetencoesHabilitada { get { return Login.PodeAcessar("Custos de Armazenagem - Efetivar Transferência de Retenções - [C]"); } }
        public bool IsExclusaoDeTransferenciaDeRetencoesHabilitada { get { return Login.PodeAcessar("Custos de Armazenagem - Excluir Transferência de Retenções - [C]"); } }

        /// <summary>
        /// Receives the dialogs, confirmations, cursor changes and error messages, so the view
        /// model never builds UI itself.
        /// </summary>
        private readonly ICustosDeArmazenagemView view;
        
        /// <summary>
        /// Loaded once in the constructor and only handed to the view; nothing here reloads it
        /// later.
        /// </summary>
        private CustosDeArmazenagemTree tree;
        /// <summary>
        /// These instances are kept for the object's lifetime: EditaPeriodo copies new values into
        /// them instead of replacing them, and carregaCustos passes them into the filter by
        /// reference.
        /// </summary>
        private Quinzena quinzenaInicial;
        private Quinzena quinzenaFinal;
        private int idLocal;
        /// <summary>
        /// Notifies only when the value actually changes. The setter does not reload Custos; the
        /// new location is used from the next carregaCustos call on.
        /// </summary>
        public int IdLocal
        {
            get { return idLocal; }
            set
            {
                if (idLocal == value) return;
                idLocal = value;
                notify(nameof(IdLocal));
            }
        }
        private int idItemDeEstoque;
        public int IdItemDeEstoque
        {
            get { return idItemDeEstoque; }
            set
            {
                if (idItemDeEstoque == value) return;
                idItemDeEstoque = value;
                notify(nameof(IdItemDeEstoque));
            }
        }

        /// <summary>
        /// Computed text, for example "first fortnight a last fortnight". EditaPeriodo raises its
        /// notification by hand because it has no backing field.
        /// </summary>
        public string DescricaoDoPeriodo { get { return quinzenaInicial.Descricao + " a " + quinzenaFinal.Descricao; } }

        public ExtendedBindingList<CustoVM> Custos { get; }

        /// <summary>
        /// The tree and period are set up before Custos exists, and no cost rows are loaded here.
        /// carregaArvore catches its own errors, so construction finishes even if the tree fails to
        /// load.
        /// </summary>
        public CustosDeArmazenagemViewModel(ICustosDeArmazenagemView view)
        {
            this.view = view;
            
            carregaArvore();
            inicializaQuinzenas();

            Custos = new ExtendedBindingList<CustoVM>();
        }

        /// <summary>
        /// Refreshes the three shared caches and sets the local reception-cost table cache to null
        /// before reloading rows. carregaCustos catches its own failures, so this catch only sees
        /// cache errors.
        /// </summary>
        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                Cache.Atualiza(new List<CacheBase> { Cache.AnoAgricolaCache, Cache.ItemDeEstoqueCache, Cache.LocalDeArmazenagemCache });
                CacheLocal.TabelasDeCustosDeRecepcao = null;
                carregaCustos();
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

        public void EditaPeriodo()
        {
            try
            {
                // The dialog edits copies, so a cancelled edit or a failure inside the dialog
                // leaves the current period unchanged.
                var quinzenaInicial = this.quinzenaInicial.Clona();
                var quinzenaFinal = this.quinzenaFinal.Clona();
                if (!view.EditaPeriodo(quinzenaInicial, quinzenaFinal)) return;
                // The values are copied into the existing instances, so any holder of these
                // references sees the new period.
                Quinzena.Copia(quinzenaInicial, this.quinzenaInicial);
                Quinzena.Copia(quinzenaFinal, this.quinzenaFinal);
                // Saved as strings under the consulta keys, which inicializaQuinzenas parses back
                // through the Quinzena string constructor next time.
                Login.SetPreferencia("CustosDeArmazenagemQuinzenaInicialParaConsulta", this.quinzenaInicial.ToString());
                Login.SetPreferencia("CustosDeArmazenagemQuinzenaFinalParaConsulta", this.quinzenaFinal.ToString());
                notify(nameof(DescricaoDoPeriodo));
                carregaCustos();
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
        /// Builds default calculation parameters from preferences under separate ParaCalculo keys,
        /// not the consulta period keys. Missing entries give twelve months before today through
        /// today, zero ids, rates of 0 and "Monetária" charging. The view may change the
        /// parameters, and after the view confirms they are posted to the Calcula endpoint and the
        /// list is reloaded.
        /// </summary>
        public void CalculaCustos()
        {
            try
            {
                if (!IsCalculoDeCustosHabilitado) return;
                var quinzenaInicial = Login.GetPreferencia("CustosDeArmazenagemQuinzenaInicialParaCalculo");
                var quinzenaFinal = Login.GetPreferencia("CustosDeArmazenagemQuinzenaFinalParaCalculo");
                var parametros = new ParametrosCustosDeArmazenagemDTO()
                {
                    QuinzenaInicial = quinzenaInicial == null ? new Quinzena(DateTime.Today.AddMonths(-12)) : new Quinzena(quinzenaInicial),
                    QuinzenaFinal = quinzenaFinal == null ? new Quinzena(DateTime.Today) : new Quinzena(quinzenaFinal),
                    IdItemDeEstoque = Login.GetPreferenciaAsInt("CustosDeArmazenagemIdItemDeEstoque", 0),
                    IdTabelaDeCustosDeRecepcao = Login.GetPreferenciaAsInt("CustosDeArmazenagemIdTabelaDeCustosDeRecepcao", 0),
                    PercentagemDeQuebraTecnica = Login.GetPreferenciaAsDecimal("CustosDeArmazenagemPercentagemDeQuebraTecnica", 0m),
                    TaxaDeArmazenagem = Login.GetPreferenciaAsDecimal("CustosDeArmazenagemTaxaDeArmazenagem", 0m),
                    IdsLocaisDeArmazenagem = Login.GetPreferenciaAsIntList("CustosDeArmazenagemIdsLocaisDeArmazenagem", new List<int>()),
                    FormaDeCobrancaDosCustosDeRecepcao = Login.GetPreferencia("CustosDeArmazenagemFormaDeCobrancaDosCustosDeRecepcao", "Monetária"),
                    FormaDeCobrancaoDosCustosDeArmazenagem = Login.GetPreferencia("CustosDeArmazenagemFormaDeCobrancaDosCustosDeArmazenagem", "Monetária")
                };
                if (!view.EditaParametros(parametros)) return;
                view.showWaitCursor();
                RestClient.Post($"GraosAPI/CustosDeArmazenagem/Calcula", parametros);
                // The cursor is reset before the reload, and carregaCustos then sets the wait
                // cursor again on its own.
                view.showDefaultCursor();
                carregaCustos();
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
        /// Deletes the selected cost rows. The whole request is refused if any selected row already
        /// has a technical loss posted (IdQuebraTecnica set). An empty selection returns before the
        /// confirmation prompt.
        /// </summary>
        public void ExcluiCustos(IEnumerable<int> indices)
        {
            try
            {
                if (!IsExclusaoDeCustosHabilitada) return;
                // The upper bound is one less than Custos.LastIndex, matching the totals row that
                // carregaCustos always appends last.
                ValidadorDeIndices.Valida(indices, Custos.LastIndex - 1);
                var custos = new List<CustoDeArmazenagemDTO>();
                foreach (var i in indices) custos.Add(Custos[i].Custo);
                if (!custos.Any()) return;
                if (custos.Any(c => c.IdQuebraTecnica.HasValue)) throw new Exception($"Não é permitido excluir quinzenas com quebra técnica já lançada!");
                if (!view.Confirma("Confirma a exclusão?")) return;
                view.showWaitCursor();
                var ids = custos.Select(c => c.Id).ToArray();
                Graos.ExcluiCustosDeArmazenagem(Login.SessionId, ids);
                view.showDefaultCursor();
                carregaCustos();
            }
            catch (Exception e)
            {
                // Only this action swallows ArgumentOutOfRangeException silently; the other
                // actions show it like any other error.
                if (e is ArgumentOutOfRangeException) return;
                view.showMessage(e);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Posts technical losses for the selected rows. Every selected row must have a positive
        /// QuebraTecnica and no IdQuebraTecnica yet, otherwise nothing is sent. For example, a
        /// selection of rows with losses 5 and 0 is rejected by the first check.
        /// </summary>
        public void LancaQuebrasTecnicas(IEnumerable<int> indices)
        {
            try
            {
                if (!IsLancamentoDeQuebrasTecnicasHabilitado) return;
                ValidadorDeIndices.Valida(indices, Custos.LastIndex - 1);
                var custos = indices.Select(i => Custos[i].Custo).ToList();
                if (!custos.Any()) return;
                if (custos.Any(c => c.QuebraTecnica <= 0)) throw new Exception("Selecione apenas quinzenas com quebra técnica!");
                if (custos.Any(c => c.IdQuebraTecnica.HasValue)) throw new Exception("Selecione apenas quinzenas com quebra técnica ainda não lançada!");
                if (!view.Confirma("Confirma o lançamento?")) return;
                var ids = custos.Select(c => c.Id).ToList();
                view.showWaitCursor();
                // Sends only the row ids, as a list; the server works out the quantities from
                // them.
                RestClient.Post($"GraosAPI/CustosDeArmazenagem/SalvaQuebrasTecnicas", ids);
                view.showDefaultCursor();
                carregaCustos();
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
        /// Zeroes the technical loss of rows not yet posted to the stock record. A single posted
        /// row in the selection blocks the whole request.
        /// </summary>
        public void ZeraQuebrasTecnicas(IEnumerable<int> indices)
        {
            try
            {
                if (!IsCalculoDeCustosHabilitado) return;
                ValidadorDeIndices.Valida(indices, Custos.LastIndex - 1);
                var custos = indices.Select(i => Custos[i].Custo).ToList();
                if (!custos.Any()) return;
                if (custos.Any(c => c.IdQuebraTecnica.HasValue)) throw new Exception("Operação não permitida para quinzenas com quebra técnica já lançada na ficha de estoque!");
                if (!view.Confirma("Confirma zeramento!")) return;
                view.showWaitCursor();
                var ids = custos.Select(c => c.Id).ToArray();
                Graos.ZeraQuebrasTecnicas(Login.SessionId, ids);
                view.showDefaultCursor();
                carregaCustos();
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
        /// Reverses LancaQuebrasTecnicas: every selected row must already have IdQuebraTecnica,
        /// which is the opposite of the lançamento check.
        /// </summary>
        public void ExcluiQuebrasTecnicas(IEnumerable<int> indices)
        {
            try
            {
                if (!IsExclusaoDeQuebrasTecnicasHabilitada) return;
                ValidadorDeIndices.Valida(indices, Custos.LastIndex - 1);
                var custos = indices.Select(i => Custos[i].Custo).ToList();
                if (!custos.Any()) return;
                if (custos.Any(c => !c.IdQuebraTecnica.HasValue)) throw new Exception("Selecione apenas quinzenas com quebra técnica já lançada!");
                if (!view.Confirma("Confirma exclusão!")) return;
                view.showWaitCursor();
                var ids = custos.Select(c => c.Id).ToArray();
                Graos.ExcluiQuebrasTecnicas(Login.SessionId, ids);
                view.showDefaultCursor();
                carregaCustos();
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
        /// No permission check here. Valida is called with a third argument of true, and only the
        /// first index is used, for the transaction history title and cost id.
        /// </summary>
        public void ConsultaLog(IEnumerable<int> indices)
        {
            try
            {
                ValidadorDeIndices.Valida(indices, Custos.LastIndex - 1, true);
                var custo = Custos[indices.ElementAt(0)].Custo;
                var titulo = "CUSTOS DE ARMAZENAGEM";
                var subTitulo = (titulo + " " + custo.Quinzena.Descricao).ToUpper();
                view.ApresentaHistoricoDeTransacoes(titulo, custo.Id, subTitulo);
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
        /// Prepares a retention transfer for the selected rows, which must all have a positive
        /// RetencaoTotal and no IdRetencaoSaida. The origin is the current IdLocal, and the
        /// destination, credit account, business unit and crop year come from preferences. The
        /// filled DTO goes to the view's dialog; this method sends nothing to the server and
        /// reloads only if the dialog returns true.
        /// </summary>
        public void TransfereRetencoes(IEnumerable<int> indices)
        {
            try
            {
                if (!IsTransferenciaDeRetencoesHabilitada) return;
                ValidadorDeIndices.Valida(indices, Custos.LastIndex - 1);
                var custos = indices.Select(i => Custos[i].Custo).ToList();
                if (!custos.Any()) return;
                if (custos.Any(c => c.RetencaoTotal <= 0)) throw new Exception("Selecione apenas quinzenas com retenção!");
                if (custos.Any(c => c.IdRetencaoSaida.HasValue)) throw new Exception("Selecione apenas quinzenas com retenção ainda não transferida!");
                var idLocalDeOrigem = IdLocal;
                var idLocalDeDestino = Login.GetPreferenciaAsInt("TransferenciaDeRetencaoIdLocalDeDestino", 0);
                var idContaCredito = Login.GetPreferenciaAsInt("TransferenciaDeRetencaoIdContaCredito", 0);
                // Read as a nullable int so an absent preference stays null instead of 0. In that
                // case the DTO's UnidadeDeNegocio is left null.
                var idUnidadeDeNegocio = Login.GetPreferenciaAsInt("TransferenciaDeRetencaoIdUnidadeDeNegocio", default(int?));
                var idAnoAgricola = Login.GetPreferenciaAsInt("TransferenciaDeRetencaoIdAnoAgricola", 0);
                var localDeOrigem = Cache.LocalDeArmazenagemCache.Consulta(idLocalDeOrigem);
                // An id of 0 means no preference, so no cache lookup is made and the related name
                // fields become null.
                var localDeDestino = idLocalDeDestino == 0 ? null : Cache.LocalDeArmazenagemCache.Consulta(idLocalDeDestino);
                // Null-conditionals let a missing account still produce a ContaCredito object. For
                // example, idContaCredito 0 gives Id 0, null Classificacao and Nome,
                // CodigoReduzido 0 and IsExigeUnidadeDeNegocio false.
                var contaCredito = idContaCredito == 0 ? null : Cache.ContaContabilCache.ConsultaContaPorId(idContaCredito);
                var unidadeDeNegocio = idUnidadeDeNegocio == null ? null : Cache.UnidadeDeNegocioCache.Consulta(idUnidadeDeNegocio.Value);
                var dto = new TransferenciaDeRetencaoDTO
                {
                    IdAnoAgricola = idAnoAgricola,
                    IdsCustos = custos.Select(c => c.Id).ToList(),
                    ContaCredito = new TransferenciaDeRetencaoDTO.ContaContabilDTO
                    {
                        Classificacao = contaCredito?.Classificacao,
                        CodigoReduzido = contaCredito?.CodigoReduzido ?? 0,
                        Id = idContaCredito,
                        Nome = contaCredito?.Nome,
                        IsExigeUnidadeDeNegocio = contaCredito?.ExigeUnidadeDeNegocios ?? false
                    },
                    LocalDeDestino = new TransferenciaDeRetencaoDTO.LocalDeArmazenagemDTO
                    {
                        Id = idLocalDeDestino,
                        Nome = localDeDestino?.Nome
                    },
                    LocalDeOrigem = new TransferenciaDeRetencaoDTO.LocalDeArmazenagemDTO
                    {
                        Id = idLocalDeOrigem,
                        Nome = localDeOrigem?.Nome
                    },
                    UnidadeDeNegocio = idUnidadeDeNegocio == null ? null : new TransferenciaDeRetencaoDTO.UnidadeDeNegocioDTO
                    {
                        Id = idUnidadeDeNegocio.Value,
                        Nome = unidadeDeNegocio?.Nome
                    }
                };
                if (!view.EditaTransferenciaDeRetencao(dto)) return;
                carregaCustos();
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
        /// Undoes transfers. Every selected row must already have IdRetencaoSaida, and the ids are
        /// posted to the ExcluiTransferenciaDeRetencoes endpoint.
        /// </summary>
        public void ExcluiTransferenciaDeRetencoes(IEnumerable<int> indices)
        {
            try
            {
                if (!IsExclusaoDeTransferenciaDeRetencoesHabilitada) return;
                ValidadorDeIndices.Valida(indices, Custos.LastIndex - 1);
                var custos = indices.Select(i => Custos[i].Custo).ToList();
                if (!custos.Any()) return;
                if (custos.Any(c => !c.IdRetencaoSaida.HasValue)) throw new Exception("Selecione apenas quinzenas com retenção já lançada!");
                if (!view.Confirma("Confirma exclusão!")) return;
                view.showWaitCursor();
                var ids = custos.Select(c => c.Id).ToArray();
                WebserviceClients.Rest.RestClient.Post($"GraosAPI/CustosDeArmazenagem/ExcluiTransferenciaDeRetencoes", ids);
                view.showDefaultCursor();
                carregaCustos();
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
        /// Fetches the tree with the session id and hands it straight to the view. A failure is
        /// shown and leaves tree unchanged.
        /// </summary>
        private void carregaArvore()
        {
            try
            {
                view.showWaitCursor();
                tree = Graos.CarregaArvoreDeCustosDeArmazenagem(Login.SessionId);
                view.CarregaArvore(tree);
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
        /// Rebuilds Custos from the server using the current item, location and period. ClearAll
        /// runs while events are still on, so bound controls see the clear. Adds are then made with
        /// notifications off, and one ResetBindings refreshes the UI once at the end.
        /// </summary>
        private void carregaCustos()
        {
            try
            {
                view.showWaitCursor();
                Custos.ClearAll();
                Custos.RaiseListChangedEvents = false;
                var filtro = new FiltroDeCustosDeArmazenagemDTO
                {
                    IdItemDeEstoque = IdItemDeEstoque,
                    IdLocalDeArmazenagem = IdLocal,
                    QuinzenaInicial = quinzenaInicial,
                    QuinzenaFinal = quinzenaFinal
                };
                var custos = RestClient.Post<List<CustoDeArmazenagemDTO>>("GraosAPI/CustosDeArmazenagem/Lista", filtro);
                foreach (var custo in custos) Custos.AddItem(new CustoVM(custo));
                // The totals row holds the list itself rather than a snapshot, so its sums always
                // reflect the rows currently in Custos.
                Custos.AddItem(new SumarioVM(Custos));
                Custos.RaiseListChangedEvents = true;
                Custos.ResetBindings();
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
        /// Reads the consulta period saved by EditaPeriodo. A missing key falls back to twelve
        /// months before today for the start and today for the end.
        /// </summary>
        private void inicializaQuinzenas()
        {
            var quinzenaInicial = Login.GetPreferencia("CustosDeArmazenagemQuinzenaInicialParaConsulta");
            var quinzenaFinal = Login.GetPreferencia("CustosDeArmazenagemQuinzenaFinalParaConsulta");
            this.quinzenaInicial = quinzenaInicial == null ? new Quinzena(DateTime.Today.AddMonths(-12)) : new Quinzena(quinzenaInicial);
            this.quinzenaFinal = quinzenaFinal == null ? new Quinzena(DateTime.Today) : new Quinzena(quinzenaFinal);
        }

        /// <summary>
        /// Wraps one server cost row for display. The properties are virtual so SumarioVM can swap
        /// per-row values for totals.
        /// </summary>
        public class CustoVM : VmBase
        {
            public CustoDeArmazenagemDTO Custo { get; }

            public virtual string Quinzena => Custo.Quinzena.Descricao;
            public virtual int Entradas => Custo.Entradas;
            public virtual int Saidas => Custo.Saidas;
            public virtual int Estoque => Custo.Estoque;
            public virtual int BaseDeCalculo => Custo.BaseDeCalculo;
            public virtual int QuebraTecnica => Custo.QuebraTecnica;
            public virtual decimal CustoRecepcao => Custo.CustoRecepcao;
            public virtual decimal CustoArmazenagem => Custo.CustoArmazenagem;
            public virtual decimal CustoTotal => Custo.CustoTotal;
            public virtual int RetencaoRecepcao => Custo.RetencaoRecepcao;
            public virtual int RetencaoArmazenagem => Custo.RetencaoArmazenagem;
            public virtual int RetencaoTotal => Custo.RetencaoTotal;
            /// <summary>
            /// Null when the row has no technical loss, "Sim" once it is posted, "Não" while
            /// pending. For example, QuebraTecnica 0 gives null, and 5 with IdQuebraTecnica set
            /// gives "Sim".
            /// </summary>
            public virtual string BaixouQuebraTecnica => QuebraTecnica <= 0 ? null : Custo.IdQuebraTecnica.HasValue ? "Sim" : "Não";
            /// <summary>
            /// Same three states for retentions, based on RetencaoTotal and IdRetencaoSaida.
            /// </summary>
            public virtual string TransferiuRetencao => RetencaoTotal <= 0 ? null : Custo.IdRetencaoSaida.HasValue ? "Sim" : "Não";

            /// <summary>
            /// Leaves Custo null. SumarioVM is built through this constructor, and that null is how
            /// it excludes itself from its own sums.
            /// </summary>
            public CustoVM()
            {
            }

            public CustoVM(CustoDeArmazenagemDTO custo)
            {
                Custo = custo;
            }
        }

        /// <summary>
        /// Totals row that carries no cost of its own. Its action columns return null, so it shows
        /// no Sim or Não.
        /// </summary>
        public class SumarioVM : CustoVM
        {
            
            private readonly ExtendedBindingList<CustoVM> custosVM;
            /// <summary>
            /// Rebuilt on every property read, skipping items whose Custo is null, which means the
            /// totals row itself. For example, rows with Entradas 100 and 50 give a TOTAL of 150.
            /// </summary>
            private List<CustoDeArmazenagemDTO> custos => custosVM.Where(c => c.Custo != null).Select(c => c.Custo).ToList();

            public override string Quinzena => "TOTAL";
            public override int Entradas => custos.Sum(c => c.Entradas);
            public override int Saidas => custos.Sum(c => c.Saidas);
            /// <summary>
            /// Stock and calculation base are fixed at 0 in the totals row instead of being summed.
            /// </summary>
            public override int Estoque => 0;
            public override int BaseDeCalculo => 0;
            public override int QuebraTecnica => custos.Sum(c => c.QuebraTecnica);
            public override decimal CustoRecepcao => custos.Sum(c => c.CustoRecepcao);
            public override decimal CustoArmazenagem => custos.Sum(c => c.CustoArmazenagem);
            public override decimal CustoTotal => custos.Sum(c => c.CustoTotal);
            public override int RetencaoRecepcao => custos.Sum(c => c.RetencaoRecepcao);
            public override int RetencaoArmazenagem => custos.Sum(c => c.RetencaoArmazenagem);
            public override int RetencaoTotal => custos.Sum(c => c.RetencaoTotal);
            public override string BaixouQuebraTecnica => null;
            public override string TransferiuRetencao => null;
           
            public SumarioVM(ExtendedBindingList<CustoVM> custos)
            {
                custosVM = custos;
            }
        }
    }
}
