/*
 * Backs a screen that lists product classifications returned by a REST endpoint. The user edits a
 * filter, then applies or cancels it, and can add, edit, delete, print or export one record.
 * Filtro is loaded lazily from a saved JSON preference, and a snapshot of it is kept in
 * cloneDoFiltro. The Seleciona* methods and IsFiltrar* setters change Filtro and reveal the filter
 * buttons. AplicaFiltro saves the filter and runs the query again, while CancelaFiltro restores
 * the snapshot. Query results go into relatorio, and carregaRelatorio turns them into the ItemVM
 * wrappers in Itens that the grid binds to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Infra.Type;
using Newtonsoft.Json;

namespace FensaFen.ViewModels
{
    /// <summary>
    /// All user interaction goes through view, which is set once in the constructor. That covers
    /// cursors, error messages, dialogs and confirmations. Even the lazy cache getters use it, so a
    /// property read can show a wait cursor or an error message.
    /// </summary>
    public class ClassificacoesDeProdutosViewModel : GRBase.viewModel.VmBase
    {
        private readonly FensaFen.Interfaces.IClassificacoesDeProdutosView view;

        /// <summary>
        /// The first carregaRelatorio creates this list, and later loads clear and refill the same
        /// instance. The setter therefore notifies only once, and grid bindings to the list survive
        /// every reload.
        /// </summary>
        public Infra.Type.ExtendedBindingList<ClassificacoesDeProdutosViewModel.ItemVM> Itens
        {
            get
            {
                return itens;
            }
            private set
            {
                if (object.Equals(itens, value))
                {
                    return;
                }
                itens = value;
                notify("Itens");
            }
        }

        private Infra.Type.ExtendedBindingList<ClassificacoesDeProdutosViewModel.ItemVM> itens;

        /// <summary>
        /// Each new value filters Itens at once through pesquisaItens. Assigning the same text
        /// again returns early, so no search is repeated.
        /// </summary>
        public string TextoParaBusca
        {
            get
            {
                return textoParaBusca;
            }
            set
            {
                if (string.Equals(textoParaBusca, value))
                {
                    return;
                }
                textoParaBusca = value;
                notify("TextoParaBusca");
                pesquisaItens();
            }
        }

        private string textoParaBusca;

        /// <summary>
        /// Built on first read. It comes from the saved preference JSON when one exists; otherwise
        /// it is a default filter that covers the last month up to today, with date filtering on.
        /// Each time it is built, cloneDoFiltro gets a copy, which is the state CancelaFiltro
        /// returns to.
        /// </summary>
        public DataTransfer.DTO.FiltroDeClassificacoesDeProdutosDTO Filtro
        {
            get
            {
                if (filtro != null)
                {
                    return filtro;
                }
                // A null default tells a missing preference apart from a stored one. Only a
                // missing preference takes the hard-coded defaults below.
                string filtroAsJson = Facilities.classes.Login.GetPreferencia("FiltroDeClassificacoesDeProdutos", null);
                if (filtroAsJson == null)
                {
                    filtro = new DataTransfer.DTO.FiltroDeClassificacoesDeProdutosDTO()
                    {
                        IdsCulturas = new List<int>(),
                        IdsFazendas = new List<int>(),
                        IdsTabelas = new List<int>(),
                        Tipos = new List<string>(),
                        Periodo = new DataTransfer.DTO.BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today),
                        IsFiltrarData = true
                    };
                }
                else
                {
                    filtro = JsonConvert.DeserializeObject<DataTransfer.DTO.FiltroDeClassificacoesDeProdutosDTO>(filtroAsJson);
                    // JSON that lacks a field leaves it null. These lines replace nulls so that
                    // later code can call Clear, Contains and Any on the lists, and read
                    // Periodo.Descricao, without null checks.
                    filtro.IdsCulturas = filtro.IdsCulturas ?? new List<int>();
                    filtro.IdsFazendas = filtro.IdsFazendas ?? new List<int>();
                    filtro.IdsTabelas = filtro.IdsTabelas ?? new List<int>();
                    filtro.Tipos = filtro.Tipos ?? new List<string>();
                    filtro.Periodo = filtro.Periodo ?? new DataTransfer.DTO.BasicPeriodoDTO(DateTime.Today.AddMonths(-1), DateTime.Today);
                }
                // Taken after the null repairs, so a cancel restores a filter with non-null lists
                // and period.
                cloneDoFiltro = filtro.Clona();
                return filtro;
            }
        }

        private DataTransfer.DTO.FiltroDeClassificacoesDeProdutosDTO filtro;

        /// <summary>
        /// The filter as last applied or loaded. Only the Filtro getter and AplicaFiltro write it,
        /// and CancelaFiltro copies it back into Filtro.
        /// </summary>
        private DataTransfer.DTO.FiltroDeClassificacoesDeProdutosDTO cloneDoFiltro;

        /// <summary>
        /// Unlike the other IsFiltrar* setters, turning this off keeps Filtro.Periodo. Turning it
        /// back on reuses the same range.
        /// </summary>
        public bool IsFiltrarData
        {
            get
            {
                return Filtro.IsFiltrarData;
            }
            set
            {
                if (IsFiltrarData == value)
                {
                    return;
                }
                Filtro.IsFiltrarData = value;
                // Any real change reveals the apply/cancel buttons. They stay visible until
                // AplicaFiltro or CancelaFiltro hides them.
                IsBotoesDoFiltroVisiveis = true;
                notify("IsFiltrarData");
            }
        }

        public bool IsFiltrarTipos
        {
            get
            {
                return Filtro.IsFiltrarTipos;
            }
            set
            {
                if (IsFiltrarTipos == value)
                {
                    return;
                }
                Filtro.IsFiltrarTipos = value;
                // Turning the flag off empties the selected list in place. Re-enabling it
                // therefore starts with no types, and NomesDosTipos then returns its placeholder.
                if (!value)
                {
                    Filtro.Tipos.Clear();
                }
                IsBotoesDoFiltroVisiveis = true;
                notify("IsFiltrarTipos");
            }
        }

        public bool IsFiltrarCulturas
        {
            get
            {
                return Filtro.IsFiltrarCulturas;
            }
            set
            {
                if (IsFiltrarCulturas == value)
                {
                    return;
                }
                Filtro.IsFiltrarCulturas = value;
                // As with the other flags, switching off discards the chosen culture ids rather
                // than just ignoring them.
                if (!value)
                {
                    Filtro.IdsCulturas.Clear();
                }
                IsBotoesDoFiltroVisiveis = true;
                notify("IsFiltrarCulturas");
            }
        }

        public bool IsFiltrarFazendas
        {
            get
            {
                return Filtro.IsFiltrarFazendas;
            }
            set
            {
                if (IsFiltrarFazendas == value)
                {
                    return;
                }
                Filtro.IsFiltrarFazendas = value;
                // Switching off clears IdsFazendas, so a later SelecionaFazendas opens with
                // nothing marked.
                if (!value)
                {
                    Filtro.IdsFazendas.Clear();
                }
                IsBotoesDoFiltroVisiveis = true;
                notify("IsFiltrarFazendas");
            }
        }

        public bool IsFiltrarTabelas
        {
            get
            {
                return Filtro.IsFiltrarTabelas;
            }
            set
            {
                if (IsFiltrarTabelas == value)
                {
                    return;
                }
                Filtro.IsFiltrarTabelas = value;
                // Switching off clears IdsTabelas; the table dialog then opens with no table
                // selected.
                if (!value)
                {
                    Filtro.IdsTabelas.Clear();
                }
                IsBotoesDoFiltroVisiveis = true;
                notify("IsFiltrarTabelas");
            }
        }

        /// <summary>
        /// Caption for the date filter. The period description is shown only while date filtering
        /// is on; otherwise a fixed label is shown.
        /// </summary>
        public string Periodo
        {
            get
            {
                if (Filtro.IsFiltrarData)
                {
                    return "Entrada: " + Filtro.Periodo.Descricao;
                }
                return "Data de Entrada";
            }
        }

        /// <summary>
        /// Empty when type filtering is off, and a placeholder when no type is chosen. Otherwise it
        /// shows the first type plus a count of the rest. With Tipos A, B, C it yields "A + 2";
        /// with only A it yields "A".
        /// </summary>
        public string NomesDosTipos
        {
            get
            {
                if (!Filtro.IsFiltrarTipos)
                {
                    return string.Empty;
                }
                if (Filtro.Tipos == null || !Filtro.Tipos.Any())
                {
                    return "Operações";
                }
                if (Filtro.Tipos.Count != 1)
                {
                    return string.Format("{0} + {1}", Filtro.Tipos.First<string>(), Filtro.Tipos.Count - 1);
                }
                return Filtro.Tipos.First<string>();
            }
        }

        public string NomesDasCulturas
        {
            get
            {
                if (!Filtro.IsFiltrarCulturas)
                {
                    return string.Empty;
                }
                // Culturas can be null when the cache failed to load. In that case, or when no ids
                // are chosen, the placeholder is returned.
                if (Filtro.IdsCulturas == null || !Filtro.IdsCulturas.Any() || Culturas == null || !Culturas.Any())
                {
                    return "Itens de estoque";
                }
                // Only ids that are present in the cached list count, and names follow cache
                // order, not selection order. Example: ids 5 and 9 are chosen but only 9 is
                // cached, so the label is that culture's name alone.
                List<string> a = Culturas.Where(f => Filtro.IdsCulturas.Contains(f.Id)).Select(f => f.Nome).ToList();
                if (!a.Any())
                {
                    return "Itens de estoque";
                }
                if (a.Count != 1)
                {
                    return string.Format("{0} + {1}", a.First<string>(), a.Count - 1);
                }
                return a.First<string>();
            }
        }

        public string NomesDasFazendas
        {
            get
            {
                if (!Filtro.IsFiltrarFazendas)
                {
                    return string.Empty;
                }
                // The same rules as NomesDasCulturas apply. Reading Fazendas here may load the
                // cache and show a wait cursor on first use.
                if (Filtro.IdsFazendas == null || !Filtro.IdsFazendas.Any() || Fazendas == null || !Fazendas.Any())
                {
                    return "Fornecedores";
                }
                // Ids missing from the cached farms are dropped. If none remain, the placeholder
                // below is returned.
                List<string> a = Fazendas.Where(f => Filtro.IdsFazendas.Contains(f.Id)).Select(f => f.Nome).ToList();
                if (!a.Any())
                {
                    return "Fornecedores";
                }
                if (a.Count != 1)
                {
                    return string.Format("{0} + {1}", a.First<string>(), a.Count - 1);
                }
                return a.First<string>();
            }
        }

        public string NomesDasTabelas
        {
            get
            {
                if (!Filtro.IsFiltrarTabelas)
                {
                    return string.Empty;
                }
                if (Filtro.IdsTabelas == null || !Filtro.IdsTabelas.Any() || Tabelas == null || !Tabelas.Any())
                {
                    return "Tabelas";
                }
                // Ids not found among the cached tables are ignored when building the label.
                List<string> a = Tabelas.Where(f => Filtro.IdsTabelas.Contains(f.Id)).Select(t => t.Nome).ToList();
                if (!a.Any())
                {
                    return "Tabelas";
                }
                if (a.Count != 1)
                {
                    return string.Format("{0} + {1}", a.First<string>(), a.Count - 1);
                }
                return a.First<string>();
            }
        }

        /// <summary>
        /// Loaded once from CacheLocal and kept. If loading throws, the error is shown, the field
        /// stays null and null is returned, so the next read tries again.
        /// </summary>
        private List<DataTransfer.DTO.CulturaDTO> Culturas
        {
            get
            {
                if (culturas != null)
                {
                    return culturas;
                }
                try
                {
                    view.showWaitCursor();
                    culturas = Facilities.Caches.CacheLocal.Culturas;
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                }
                finally
                {
                    view.showDefaultCursor();
                }
                return culturas;
            }
        }

        private List<DataTransfer.DTO.CulturaDTO> culturas;

        /// <summary>
        /// Same lazy, retry-on-failure loading as Culturas. The result may be null after an error.
        /// </summary>
        private List<Domain.entity.Fazenda> Fazendas
        {
            get
            {
                if (fazendas != null)
                {
                    return fazendas;
                }
                try
                {
                    view.showWaitCursor();
                    fazendas = Facilities.Caches.CacheLocal.Fazendas;
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                }
                finally
                {
                    view.showDefaultCursor();
                }
                return fazendas;
            }
        }

        private List<Domain.entity.Fazenda> fazendas;

        /// <summary>
        /// Lazily cached like Culturas. SelecionaTabelas sorts and enumerates the result directly.
        /// </summary>
        private List<DataTransfer.DTO.TabelaDeClassificacaoDeGraosDTO> Tabelas
        {
            get
            {
                if (tabelas != null)
                {
                    return tabelas;
                }
                try
                {
                    view.showWaitCursor();
                    tabelas = Facilities.Caches.CacheLocal.TabelasDeClassificacaoDeGraos;
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                }
                finally
                {
                    view.showDefaultCursor();
                }
                return tabelas;
            }
        }

        private List<DataTransfer.DTO.TabelaDeClassificacaoDeGraosDTO> tabelas;

        /// <summary>
        /// Not cached here: each read returns the list held by the constants class.
        /// </summary>
        private List<string> Tipos
        {
            get
            {
                return Constants.Constants.TiposDeRomaneios.Tipos;
            }
        }

        /// <summary>
        /// Last response from the list endpoint, which carregaRelatorio turns into Itens. A failed
        /// request leaves the previous value in place.
        /// </summary>
        private DataTransfer.DTO.ClassificacoesDeProdutosDTO relatorio;

        /// <summary>
        /// Shows whether the filter has unapplied edits. Only this class can set it.
        /// </summary>
        public bool IsBotoesDoFiltroVisiveis
        {
            get
            {
                return isBotoesDoFiltroVisiveis;
            }
            private set
            {
                if (isBotoesDoFiltroVisiveis == value)
                {
                    return;
                }
                isBotoesDoFiltroVisiveis = value;
                notify("IsBotoesDoFiltroVisiveis");
            }
        }

        private bool isBotoesDoFiltroVisiveis;

        /// <summary>
        /// Permission checks run on every read. IncluiClassificacao, AlteraClassificacao and
        /// ExcluiClassificacoes check them again before acting.
        /// </summary>
        public bool IsInclusaoPermitida
        {
            get
            {
                return Facilities.classes.Login.PodeAcessar(884);
            }
        }

        public bool IsAlteracaoPermitida
        {
            get
            {
                return Facilities.classes.Login.PodeAcessar(885);
            }
        }

        public bool IsExclusaoPermitida
        {
            get
            {
                return Facilities.classes.Login.PodeAcessar(886);
            }
        }

        /// <summary>
        /// Loads the data synchronously before returning. The first recuperaRelatorio reads Filtro,
        /// which loads the saved filter and takes the initial snapshot.
        /// </summary>
        public ClassificacoesDeProdutosViewModel(FensaFen.Interfaces.IClassificacoesDeProdutosView view)
        {
            this.view = view;
            recuperaRelatorio();
            carregaRelatorio();
        }

        /// <summary>
        /// Always sorts in descending order by the named property; calling it again does not toggle
        /// the direction.
        /// </summary>
        public void Ordena(string nomeDaPropriedade)
        {
            Itens.Sort(nomeDaPropriedade, System.ComponentModel.ListSortDirection.Descending);
        }

        /// <summary>
        /// The dialog edits a clone, so a cancelled dialog leaves Filtro.Periodo untouched. On
        /// confirm the values are copied into the existing Periodo object, and date filtering is
        /// forced on.
        /// </summary>
        public void SelecionaPeriodo()
        {
            try
            {
                view.showWaitCursor();
                DataTransfer.DTO.BasicPeriodoDTO basicPeriodoDTO = Filtro.Periodo.Clone();
                if (!view.EditaPeriodo(basicPeriodoDTO))
                {
                    return;
                }
                DataTransfer.DTO.BasicPeriodoDTO.Copy(basicPeriodoDTO, Filtro.Periodo);
                Filtro.IsFiltrarData = true;
                notify("IsFiltrarData");
                notify("Periodo");
                IsBotoesDoFiltroVisiveis = true;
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
        /// A null result from the dialog means cancel and leaves the filter unchanged. Any other
        /// result, even an empty list, replaces the ids and turns culture filtering on.
        /// </summary>
        public void SelecionaCulturas()
        {
            try
            {
                view.showWaitCursor();
                // The factory builds the choices with the currently filtered ids already marked.
                Domain.selectable.ExtendedSelectableList list = new Domain.selectable.ExtendedSelectableListFactory().Create(Culturas, Filtro.IdsCulturas);
                List<int> idsCulturas = view.SelecionaMultiplosItens("Selecione uma ou mais culturas", list, Filtro.IdsCulturas, true);
                if (idsCulturas == null)
                {
                    return;
                }

                this.Filtro.IsFiltrarCulturas = true;
                this.Filtro.IdsCulturas = idsCulturas;
                this.notify("IsFiltrarCulturas");
                this.notify("NomesDasCulturas");
                this.IsBotoesDoFiltroVisiveis = true;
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
        /// Same flow as SelecionaCulturas, applied to farms: null means cancel, anything else
        /// replaces IdsFazendas and turns the flag on.
        /// </summary>
        public void SelecionaFazendas()
        {
            try
            {
                view.showWaitCursor();
                Domain.selectable.ExtendedSelectableList list = new Domain.selectable.ExtendedSelectableListFactory().Create(Fazendas, Filtro.IdsFazendas);
                List<int> fazendas = view.SelecionaMultiplosItens("Selecione uma ou mais fazendas", list, Filtro.IdsFazendas, true);
                if (fazendas == null)
                {
                    return;
                }
                Filtro.IsFiltrarFazendas = true;
                Filtro.IdsFazendas = fazendas;
                notify("IsFiltrarFazendas");
                notify("NomesDasFazendas");
                IsBotoesDoFiltroVisiveis = true;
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
        /// This list is built by hand so that choices are sorted by culture name and then table
        /// name. Each caption is "culture - table"; for example, culture Milho with table T1 shows
        /// as "Milho - T1".
        /// </summary>
        public void SelecionaTabelas()
        {
            try
            {
                view.showWaitCursor();
                Domain.selectable.ExtendedSelectableList list = new Domain.selectable.ExtendedSelectableList();
                using (List<DataTransfer.DTO.TabelaDeClassificacaoDeGraosDTO>.Enumerator enumerator = Tabelas.OrderBy<DataTransfer.DTO.TabelaDeClassificacaoDeGraosDTO, string>(t => t.NomeDaCultura).ThenBy<DataTransfer.DTO.TabelaDeClassificacaoDeGraosDTO, string>(t => t.Nome).ToList().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        DataTransfer.DTO.TabelaDeClassificacaoDeGraosDTO t = enumerator.Current;
                        Domain.selectable.SelectableItem item = new Domain.selectable.SelectableItem
                        {
                            Id = t.Id,
                            Caption = $"{t.NomeDaCultura} - {t.Nome}"
                        };
                        list.AddItem(item);
                    }
                }
                // Marks the tables already in the filter before the dialog opens, so the user
                // edits the current selection.
                list.ApplySelectedIds(Filtro.IdsTabelas);
                List<int> idsTabelas = view.SelecionaMultiplosItens("Selecione uma ou mais tabelas", list, Filtro.IdsTabelas, true);
                if (idsTabelas == null)
                {
                    return;
                }
                Filtro.IsFiltrarTabelas = true;
                Filtro.IdsTabelas = idsTabelas;
                notify("IsFiltrarTabelas");
                notify("NomesDasTabelas");
                IsBotoesDoFiltroVisiveis = true;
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
        /// Types have no ids, so choices carry only a caption. Current types are matched by caption
        /// text, and the strings returned by the dialog replace Filtro.Tipos.
        /// </summary>
        public void SelecionaTipos()
        {
            try
            {
                view.showWaitCursor();
                Domain.selectable.ExtendedSelectableList list = new Domain.selectable.ExtendedSelectableList();
                using (List<string>.Enumerator enumerator = Tipos.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        string current = enumerator.Current;
                        Domain.selectable.SelectableItem item = new Domain.selectable.SelectableItem
                        {
                            Caption = current
                        };
                        list.AddItem(item);
                    }
                }
                list.ApplySelectedCaptions(Filtro.Tipos);
                List<string> tipos = view.SelecionaTipos("Selecione uma ou mais tabelas", list, true);
                if (tipos == null)
                {
                    return;
                }
                Filtro.IsFiltrarTipos = true;
                Filtro.Tipos = tipos;
                notify("IsFiltrarTipos");
                notify("NomesDosTipos");
                IsBotoesDoFiltroVisiveis = true;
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
        /// Runs the query again with the live Filtro, including unapplied edits. It does not save
        /// the preference, take a new snapshot or hide the filter buttons.
        /// </summary>
        public void Atualiza()
        {
            recuperaRelatorio();
            carregaRelatorio();
        }

        /// <summary>
        /// The snapshot and the preference are written before the query. Since recuperaRelatorio
        /// reports its own errors, a failed request still leaves the edited filter recorded as
        /// applied.
        /// </summary>
        public void AplicaFiltro()
        {
            try
            {
                IsBotoesDoFiltroVisiveis = false;
                cloneDoFiltro = Filtro.Clona();
                Facilities.classes.Login.SetPreferencia("FiltroDeClassificacoesDeProdutos", JsonConvert.SerializeObject(Filtro));
                recuperaRelatorio();
                carregaRelatorio();
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Copies the snapshot into the existing Filtro object instead of replacing it. Every flag
        /// and label is then notified, because any of them may have changed. Itens is not reloaded.
        /// </summary>
        public void CancelaFiltro()
        {
            IsBotoesDoFiltroVisiveis = false;
            DataTransfer.DTO.FiltroDeClassificacoesDeProdutosDTO.Copia(cloneDoFiltro, Filtro);
            notify("IsFiltrarData");
            notify("IsFiltrarCulturas");
            notify("IsFiltrarFazendas");
            notify("IsFiltrarTabelas");
            notify("IsFiltrarTipos");
            notify("Periodo");
            notify("NomesDasCulturas");
            notify("NomesDasFazendas");
            notify("NomesDasTabelas");
            notify("NomesDosTipos");
        }

        /// <summary>
        /// Opens a new classification pre-filled from per-user preferences. A missing farm
        /// preference gives null, and missing culture or table preferences give 0. Ids not found in
        /// the caches leave the matching name null.
        /// </summary>
        public void IncluiClassificacao()
        {
            try
            {
                if (!IsInclusaoPermitida)
                {
                    return;
                }
                int? idFazenda = Facilities.classes.Login.GetPreferenciaAsInt("ClassificacoesDeProdutosIdFazenda", null);
                int idCultura = Facilities.classes.Login.GetPreferenciaAsInt("ClassificacoesDeProdutosIdCultura", 0);
                int idTabela = Facilities.classes.Login.GetPreferenciaAsInt("ClassificacoesDeProdutosIdTabela", 0);
                Domain.entity.Fazenda fazenda = Facilities.Caches.CacheLocal.Fazendas.FirstOrDefault((Domain.entity.Fazenda f) => ((Domain.entity.BasicEntity)f).Id == idFazenda);
                DataTransfer.DTO.CulturaDTO culturaDTO = Facilities.Caches.CacheLocal.Culturas.FirstOrDefault((DataTransfer.DTO.CulturaDTO c) => c.Id == idCultura);
                DataTransfer.DTO.TabelaDeClassificacaoDeGraosDTO tabelaDeClassificacaoDeGraosDTO = Facilities.Caches.CacheLocal.TabelasDeClassificacaoDeGraos.FirstOrDefault((DataTransfer.DTO.TabelaDeClassificacaoDeGraosDTO t) => t.Id == idTabela);
                DataTransfer.DTO.ClassificacaoDeProdutoDTO classificacaoDeProdutoDTO = new DataTransfer.DTO.ClassificacaoDeProdutoDTO
                {
                    DataEHora = DateTime.Now,
                    IdCultura = idCultura,
                    IdFazenda = idFazenda,
                    IdTabela = idTabela,
                    NomeDaCultura = culturaDTO?.Nome,
                    NomeDaFazenda = fazenda?.Nome,
                    NomeDaTabela = tabelaDeClassificacaoDeGraosDTO?.Nome,
                    Itens = new List<DataTransfer.DTO.ClassificacaoDeProdutoDTO.Item>()
                };
                // When the table is known, one item per table variable is pre-added, so the editor
                // lists every variable of that table.
                if (tabelaDeClassificacaoDeGraosDTO != null)
                {
                    foreach (DataTransfer.DTO.TabelaDeClassificacaoDeGraosDTO.Variavel variavel in tabelaDeClassificacaoDeGraosDTO.Variaveis)
                    {
                        DataTransfer.DTO.ClassificacaoDeProdutoDTO.Item item = new DataTransfer.DTO.ClassificacaoDeProdutoDTO.Item
                        {
                            IdVariavel = variavel.Id,
                            NomeDaVariavel = variavel.Nome
                        };
                        classificacaoDeProdutoDTO.Itens.Add(item);
                    }
                }
                // False is passed here and true in AlteraClassificacao. If the dialog returns
                // false, nothing is added.
                if (!view.EditaClassificacao(classificacaoDeProdutoDTO, false))
                {
                    return;
                }
                // The new row is built locally from the edited DTO rather than reloaded, so Itens
                // can include a row that the current filter would exclude.
                DataTransfer.DTO.ClassificacoesDeProdutosDTO.Item novoItem = new DataTransfer.DTO.ClassificacoesDeProdutosDTO.Item();
                adapta(classificacaoDeProdutoDTO, novoItem);
                Itens.AddItem(new ClassificacoesDeProdutosViewModel.ItemVM(novoItem));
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
        /// Acts on the first index only. The list row holds summary fields, so the full record is
        /// fetched from the service and edited, then copied back into that row.
        /// </summary>
        public void AlteraClassificacao(IEnumerable<int> indices)
        {
            try
            {
                if (!IsAlteracaoPermitida)
                {
                    return;
                }
                Facilities.classes.ValidadorDeIndices.Valida(indices, Itens.LastIndex, true);
                ClassificacoesDeProdutosViewModel.ItemVM itemVM = Itens[indices.First<int>()];
                view.showWaitCursor();
                DataTransfer.DTO.ClassificacaoDeProdutoDTO classificacaoDeProdutoDTO = WebserviceClients.Services.Graos.ConsultaClassificacaoDeProduto(Facilities.classes.Login.SessionId, itemVM.Id);
                if (classificacaoDeProdutoDTO == null)
                {
                    throw new Exception("Classificação não encontrada!");
                }
                if (!view.EditaClassificacao(classificacaoDeProdutoDTO, true))
                {
                    return;
                }
                // Writes into the same Item the row wraps. ResetBindings then makes the grid read
                // the ItemVM getters again, and they read through to Item.
                adapta(classificacaoDeProdutoDTO, itemVM.Item);
                Itens.ResetBindings();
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
        /// Rows are resolved to ItemVM objects before confirmation. Removing one therefore cannot
        /// shift the others. The service call runs first, so if it throws, no row is removed
        /// locally.
        /// </summary>
        public void ExcluiClassificacoes(IEnumerable<int> indices)
        {
            try
            {
                if (!IsExclusaoPermitida)
                {
                    return;
                }
                // Unlike the single-row commands, Valida gets only the indices here, and every
                // selected row is deleted.
                Facilities.classes.ValidadorDeIndices.Valida(indices);
                ClassificacoesDeProdutosViewModel.ItemVM[] itensSelecionados = indices.Select((int i) => Itens[i]).ToArray();
                int[] ids = itensSelecionados.Select((ClassificacoesDeProdutosViewModel.ItemVM i) => i.Id).ToArray();
                if (!view.Confirma("Confirma a exclusão?"))
                {
                    return;
                }
                view.showWaitCursor();
                WebserviceClients.Services.Graos.ExcluiClassificacoesDeProdutos(Facilities.classes.Login.SessionId, ids);
                foreach (ClassificacoesDeProdutosViewModel.ItemVM itemVM in itensSelecionados)
                {
                    Itens.Remove(itemVM);
                }
                Itens.ResetBindings();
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
        /// Opens the transaction history for the first selected row, keyed by its Id under a fixed
        /// category name.
        /// </summary>
        public void ConsultaLog(IEnumerable<int> indices)
        {
            try
            {
                Facilities.classes.ValidadorDeIndices.Valida(indices, Itens.LastIndex, true);
                ClassificacoesDeProdutosViewModel.ItemVM itemVM = Itens[indices.First<int>()];
                string title = $"Classificação de produto {itemVM.Id}";
                view.ApresentaHistoricoDeTransacoes("CLASSIFICAÇÕES DE PRODUTOS", itemVM.Id, title);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
        }

        /// <summary>
        /// Fetches the full classification and, only when IdPesagem has a value, its weighing. The
        /// company comes from that weighing; if there is none, it is the active company with the
        /// lowest Id. The PDF is written to a file and opened in the viewer.
        /// </summary>
        public void GeraPdf(IEnumerable<int> indices)
        {
            try
            {
                Facilities.classes.ValidadorDeIndices.Valida(indices, Itens.LastIndex, true);
                ClassificacoesDeProdutosViewModel.ItemVM itemVM = Itens[indices.First<int>()];
                view.showWaitCursor();
                DataTransfer.DTO.ClassificacaoDeProdutoDTO classificacaoDeProdutoDTO = WebserviceClients.Services.Graos.ConsultaClassificacaoDeProduto(Facilities.classes.Login.SessionId, itemVM.Id);
                if (classificacaoDeProdutoDTO == null)
                {
                    throw new Exception("Classificação não encontrada!");
                }
                DataTransfer.DTO.PesagemDTO pesagemDTO = !classificacaoDeProdutoDTO.IdPesagem.HasValue ? null : WebserviceClients.Services.Estoques2.ConsultaPesagem(Facilities.classes.Login.SessionId, classificacaoDeProdutoDTO.IdPesagem.Value);
                // Example: with no weighing and active companies with Ids 3 and 7, company 3
                // supplies the name and logo.
                DataTransfer.DTO.EmpresaDTO empresaDTO = pesagemDTO != null ? Facilities.Caches.Cache.EmpresaCache.Consulta(pesagemDTO.IdEmpresa) : Facilities.Caches.Cache.EmpresaCache.EmpresasAtivas.OrderBy(e=>e.Id).FirstOrDefault();
                if (empresaDTO == null)
                {
                    throw new Exception("Empresa não encontrada!");
                }
                string path = Facilities.classes.FileWriter.Write(FensaFen.Builders.ClassificacaoDeProdutoPdfWriter.GeraPdf(classificacaoDeProdutoDTO, pesagemDTO, empresaDTO.Nome, empresaDTO.Logotipo));
                PdfUtility.PdfViewer.View(path);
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
        /// Like GeraPdf, but it uses another builder, picks the paper size from the weighing's
        /// scale and sends the file to the printer. An ArgumentOutOfRangeException from any step
        /// ends the method silently, with no message.
        /// </summary>
        public void Imprime(IEnumerable<int> indices)
        {
            try
            {
                Facilities.classes.ValidadorDeIndices.Valida(indices, Itens.LastIndex, true);
                ClassificacoesDeProdutosViewModel.ItemVM itemVM = Itens[indices.First<int>()];
                view.showWaitCursor();
                DataTransfer.DTO.ClassificacaoDeProdutoDTO classificacaoDeProdutoDTO = WebserviceClients.Services.Graos.ConsultaClassificacaoDeProduto(Facilities.classes.Login.SessionId, itemVM.Id);
                if (classificacaoDeProdutoDTO == null)
                {
                    throw new Exception("Classificação não encontrada!");
                }
                DataTransfer.DTO.PesagemDTO pesagemDTO = !classificacaoDeProdutoDTO.IdPesagem.HasValue ? null : WebserviceClients.Services.Estoques2.ConsultaPesagem(Facilities.classes.Login.SessionId, classificacaoDeProdutoDTO.IdPesagem.Value);
                DataTransfer.DTO.EmpresaDTO empresaDTO = pesagemDTO != null ? Facilities.Caches.Cache.EmpresaCache.Consulta(pesagemDTO.IdEmpresa) : Facilities.Caches.Cache.EmpresaCache.EmpresasAtivas.OrderBy(e=>e.Id).FirstOrDefault();
                if (empresaDTO == null)
                {
                    throw new Exception("Empresa não encontrada!");
                }
                // The scale is looked up only when there is a weighing, and is matched by its
                // IdBalanca in the local cache.
                DataTransfer.Proxy.BalancaProxy balanca = pesagemDTO == null ? null : Facilities.Caches.CacheLocal.Balancas.FirstOrDefault(delegate(DataTransfer.Proxy.BalancaProxy b)
                {
                    return b.Id == pesagemDTO.IdBalanca;
                });
                // Falls back to "A4" when there is no weighing, no matching scale, or the scale
                // has a null LayoutTicket.
                string paperSize = balanca?.LayoutTicket ?? "A4";
                string path = Facilities.classes.FileWriter.Write(FensaFen.Builders.ClassificacaoDeProdutoPdfBuilder.GeraPdf(classificacaoDeProdutoDTO, pesagemDTO, empresaDTO.Nome, empresaDTO.Logotipo, paperSize));
                GRBase.facilities.ImpressorDeArquivo.Imprime(path);
            }
            catch (ArgumentOutOfRangeException)
            {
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
        /// List events are suspended while Search runs, so the grid receives one reset instead of
        /// one per change. The finally block turns them back on even after an error.
        /// </summary>
        private void pesquisaItens()
        {
            try
            {
                view.showWaitCursor();
                Itens.RaiseListChangedEvents = false;
                Itens.Search(TextoParaBusca, ListSortDirection.Descending);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Posts the live Filtro as the request body, then calls Denormaliza on the result before
        /// anything reads it. If the call throws, relatorio keeps its earlier value.
        /// </summary>
        private void recuperaRelatorio()
        {
            try
            {
                view.showWaitCursor();
                relatorio = WebserviceClients.Rest.RestClient.Post<DataTransfer.DTO.ClassificacoesDeProdutosDTO>("GraosAPI/ClassificacoesDeProdutos/Lista", Filtro);
                relatorio.Denormaliza();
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
        /// Rebuilds the rows from relatorio in one batch. If relatorio is still null because the
        /// first request failed, the loop throws, the message is shown and the grid is left empty.
        /// </summary>
        private void carregaRelatorio()
        {
            try
            {
                view.showWaitCursor();
                if (Itens == null)
                {
                    Itens = new Infra.Type.ExtendedBindingList<ClassificacoesDeProdutosViewModel.ItemVM>();
                }
                Itens.RaiseListChangedEvents = false;
                // Clearing the existing list, rather than creating a new one, keeps the grid's
                // binding to Itens valid.
                Itens.ClearAll();
                using (List<DataTransfer.DTO.ClassificacoesDeProdutosDTO.Item>.Enumerator enumerator = relatorio.Itens.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        DataTransfer.DTO.ClassificacoesDeProdutosDTO.Item item = enumerator.Current;
                        Itens.AddItem(new ClassificacoesDeProdutosViewModel.ItemVM(item));
                    }
                }
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                // Events are turned back on even when the report failed to load, or the grid would miss later changes.
                Itens.RaiseListChangedEvents = true;
                Itens.ResetBindings();
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Copies only the fields assigned below. Others, such as NomeDaTabela, QuantidadeLiquida
        /// and NomeDoCliente, keep whatever the item already held; on a newly created item that is
        /// their default.
        /// </summary>
        private void adapta(DataTransfer.DTO.ClassificacaoDeProdutoDTO classificacao, DataTransfer.DTO.ClassificacoesDeProdutosDTO.Item item)
        {
            item.DataEHora = classificacao.DataEHora;
            item.Descontos = classificacao.QuantidadeDesconto;
            item.Id = classificacao.Id;
            item.IdCultura = classificacao.IdCultura;
            item.IdFazenda = classificacao.IdFazenda;
            item.NomeDaCultura = classificacao.NomeDaCultura;
            item.NomeDaFazenda = classificacao.NomeDaFazenda;
            item.NomeDoFornecedor = classificacao.NomeDoFornecedor;
            item.PlacaDoVeiculo = classificacao.PlacaDoVeiculo;
            item.QuantidadeBase = classificacao.QuantidadeBase;
            item.PrefixoDaBalanca = classificacao.PrefixoDaBalanca;
            item.NumeroDoTicket = classificacao.NumeroDoTicket;
            item.DeclarouSojaIntacta = classificacao.DeclarouSojaIntacta;
            item.NumeroTesteSojaIntacta = classificacao.NumeroTesteSojaIntacta;
            item.TesteSojaIntactaPositivo = classificacao.TesteSojaIntactaPositivo;
            item.Tipo = classificacao.Tipo;
        }

        /// <summary>
        /// Read-only row wrapper. Every getter reads the wrapped Item live, so changes made through
        /// adapta show up after the list's ResetBindings. It raises no change notifications of its
        /// own.
        /// </summary>
        public class ItemVM : GRBase.viewModel.VmBase
        {
            public DataTransfer.DTO.ClassificacoesDeProdutosDTO.Item Item { get; }
            public bool IsSoja
            {
                get
                {
                    // Case-insensitive substring test: "Soja Convencional" becomes "SOJA
                    // CONVENCIONAL" and matches, while "Milho" does not. A null or empty name
                    // counts as not soy.
                    return !string.IsNullOrEmpty(Item.NomeDaCultura) && Item.NomeDaCultura.ToUpper().Contains("SOJA");
                }
            }
            public DateTime DataEHora
            {
                get
                {
                    return Item.DataEHora;
                }
            }

            public int Id
            {
                get
                {
                    return Item.Id;
                }
            }

            public string Tipo
            {
                get
                {
                    return Item.Tipo;
                }
            }

            public string DescricaoDaPesagem
            {
                get
                {
                    // Needs both parts: prefix "AB" with ticket 123 gives "AB/123". A missing
                    // prefix or ticket gives null.
                    if (Item.PrefixoDaBalanca != null && Item.NumeroDoTicket.HasValue)
                    {
                        return $"{Item.PrefixoDaBalanca}/{Item.NumeroDoTicket}";
                    }

                    return null;
                }
            }

            public string PlacaDoVeiculo
            {
                get
                {
                    return Item.PlacaDoVeiculo;
                }
            }

            public string NomeDaCultura
            {
                get
                {
                    return Item.NomeDaCultura;
                }
            }

            public string NomeDaFazenda
            {
                get
                {
                    return Item.NomeDaFazenda;
                }
            }

            public string NomeDoFornecedor
            {
                get
                {
                    return Item.NomeDoFornecedor;
                }
            }

            public string NomeDoCliente
            {
                get
                {
                    return Item.NomeDoCliente;
                }
            }

            public string NomeDaTabela
            {
                get
                {
                    return Item.NomeDaTabela;
                }
            }

            public int? QuantidadeBase
            {
                get
                {
                    return Item.QuantidadeBase;
                }
            }

            public int? Descontos
            {
                get
                {
                    return Item.Descontos;
                }
            }

            public int? QuantidadeLiquida
            {
                get
                {
                    return Item.QuantidadeLiquida;
                }
            }

            public string DocumentoVinculado
            {
                get
                {
                    // Both parts must be non-null; type "NF" with number "55" gives "NF 55".
                    if (Item.TipoDeDocumentoVinculado != null && Item.NumeroDoDocumentoVinculado != null)
                    {
                        return Item.TipoDeDocumentoVinculado + " " + Item.NumeroDoDocumentoVinculado;
                    }

                    return null;
                }
            }
            /// <summary>
            /// Null for non-soy rows, which leaves the column blank; otherwise "Sim" or "Não".
            /// </summary>
            public string DeclarouSojaIntacta
            {
                get
                {
                    if (!IsSoja)
                    {
                        return null;
                    }

                    return Item.DeclarouSojaIntacta ? "Sim" : "Não";
                }
            }

            public string NumeroTesteSojaIntacta
            {
                get
                {
                    if (!IsSoja)
                    {
                        return null;
                    }

                    return Item.NumeroTesteSojaIntacta;
                }
            }

            /// <summary>
            /// Shown only for soy rows that did not declare intact soy. Null is returned for every
            /// other row.
            /// </summary>
            public string TesteSojaIntactaPositivo
            {
                get
                {
                    if (!IsSoja)
                    {
                        return null;
                    }
                    if (Item.DeclarouSojaIntacta)
                    {
                        return null;
                    }

                    return Item.TesteSojaIntactaPositivo ? "Sim" : "Não";
                }
            }

            /// <summary>
            /// Keeps the given item. Every property above reads from it.
            /// </summary>
            public ItemVM(DataTransfer.DTO.ClassificacoesDeProdutosDTO.Item item)
            {
                Item = item;
            }
        }
    }
}
