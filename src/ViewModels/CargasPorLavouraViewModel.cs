/*
 * Loads a report of loads per field for the culture and agricultural year kept as login
 * preferences, and shows each load as a row in a bindable list followed by one summary row that
 * totals the weights. The constructor, Atualiza and a change to either id all fetch the report
 * from the REST endpoint, then rebuild the rows. Column filters from the filter manager and a
 * free-text search both work on that rebuilt list, and each rebuild re-runs any active search.
 * During bulk edits the list's change notifications are switched off, and one reset is raised at
 * the end. Errors are shown through the view, with a wait cursor during each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using static Facilities.Caches.Cache;

namespace FensaFen.ViewModels
{
    public class CargasPorLavouraViewModel : VmBase
    {
        /// <summary>
        /// Supplies the cursors, the error messages and the dialog in which the user picks
        /// auto-filter options.
        /// </summary>
        private readonly IView view;

        /// <summary>
        /// Stored in the login preferences rather than in a field. The setter saves the value,
        /// refetches and rebuilds before it notifies, so bound controls read the new rows.
        /// </summary>
        public int IdCultura
        {
            get => Login.GetPreferenciaAsInt("ID_CULTURA");
            set
            {
                // Returning early avoids a remote round-trip when the same value is assigned
                // again.
                if (IdCultura == value)
                {
                    return;
                }

                Login.SetPreferencia("ID_CULTURA", value);

                recuperaRelatorio();

                carregaRelatorio();

                OnPropertyChanged(nameof(IdCultura));
            }
        }

        public int IdAnoAgricola
        {
            get => Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA");
            set
            {
                if (IdAnoAgricola == value)
                {
                    return;
                }

                Login.SetPreferencia("ID_ANO_AGRICOLA", value);

                recuperaRelatorio();

                carregaRelatorio();

                OnPropertyChanged(nameof(IdAnoAgricola));
            }
        }

        private string textoParaBusca;

        /// <summary>
        /// Ordinal comparison, so a change in letter case alone still counts as a change and
        /// re-runs the search.
        /// </summary>
        public string TextoParaBusca
        {
            get => textoParaBusca;
            set
            {
                if (string.Equals(textoParaBusca, value, StringComparison.Ordinal))
                {
                    return;
                }

                textoParaBusca = value;

                OnPropertyChanged(nameof(TextoParaBusca));

                pesquisaCargas();
            }
        }

        /// <summary>
        /// Holds one CargaVM per load from the report, plus a trailing SumarioVM added after each
        /// load or filter.
        /// </summary>
        readonly ExtendedBindingList<CargaVM> cargas = new ExtendedBindingList<CargaVM>();

        public ExtendedBindingList<CargaVM> Cargas => cargas;

        private List<CulturaDTO> culturas;

        /// <summary>
        /// Fetched once and then cached, sorted by name. If the call fails the field stays null, so
        /// this read returns null and the next read tries the service again.
        /// </summary>
        public List<CulturaDTO> Culturas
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
                    culturas = WebserviceClients.Services.PlanejamentoAgricola.ListaCulturas(Login.SessionId)
                                                .OrderBy(c => c.Nome)
                                                .ToList();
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

        private List<AnoAgricolaDTO> anosAgricolas;

        /// <summary>
        /// Same lazy caching as Culturas, but sorted by the formatted year text in descending
        /// order, so the latest year comes first.
        /// </summary>
        public List<AnoAgricolaDTO> AnosAgricolas
        {
            get
            {
                if (anosAgricolas != null)
                {
                    return anosAgricolas;
                }

                try
                {
                    view.showWaitCursor();
                    anosAgricolas = WebserviceClients.Services.ContabilidadeGerencial.ListaAnosAgricolas(Login.SessionId)
                                                     .OrderByDescending(a => a.AnoFormatado)
                                                     .ToList();
                }
                catch (Exception ex)
                {
                    view.showMessage(ex);
                }
                finally
                {
                    view.showDefaultCursor();
                }

                return anosAgricolas;
            }
        }

        /// <summary>
        /// Keeps the last report fetched. A failed fetch leaves the previous report in place, and
        /// carregaRelatorio rebuilds from it.
        /// </summary>
        private CargasPorLavouraDTO relatorio;

        private readonly FilterManager<CargaVM> filterManager = new FilterManager<CargaVM>();

        public CargasPorLavouraViewModel(IView view)
        {
            this.view = view;
            recuperaRelatorio();
            carregaRelatorio();
        }

        /// <summary>
        /// Refreshes the agricultural-year cache before refetching. Because it is declared with
        /// new, a call through a VmBase reference runs the base method instead.
        /// </summary>
        public new void Atualiza()
        {
            Cache.Atualiza(new List<CacheBase>{ Cache.AnoAgricolaCache });
            recuperaRelatorio();
            carregaRelatorio();
        }

        /// <summary>
        /// Works on a clone so that cancelling the option dialog leaves the active filters
        /// untouched. Only a confirmed choice is copied back and applied.
        /// </summary>
        public void Filtra(string nomeDaPropriedade)
        {
            try
            {
                FilterManager<CargaVM> clone = filterManager.Clone();
                SelectableList opcoes = clone.GetOptions(nomeDaPropriedade);
                if (!view.SelecionaOpcoesDeAutoFiltro(opcoes))
                {
                    return;
                }
                view.showWaitCursor();
                FilterManager<CargaVM>.Copy(clone, filterManager);
                filterManager.ApplyFilters();
                // Silencing events makes Replace and AddItem cost one ResetBindings instead of one
                // notification per row.
                Cargas.RaiseListChangedEvents = false;
                Cargas.Replace(filterManager.FilteredData.ToList());
                // The filtered rows replace the whole list, so the summary is appended again. It
                // sums whatever Cargas holds when it is read, so the totals follow the filter.
                Cargas.AddItem(new SumarioVM(Cargas));
                Cargas.RaiseListChangedEvents = true;
                Cargas.ResetBindings();
                // Filtering rebuilt the list from the filter data, so the text search has to be
                // applied again.
                if (!string.IsNullOrWhiteSpace(textoParaBusca))
                {
                    pesquisaCargas();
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
        /// Tells whether a column has an active filter, for example to mark its header.
        /// </summary>
        public bool FiltroAtivado(string nomeDaPropriedade) => filterManager != null && filterManager.IsFiltered(nomeDaPropriedade);

        private void pesquisaCargas()
        {
            try
            {
                view.showWaitCursor();
                Cargas.RaiseListChangedEvents = false;
                // Events are switched back on in finally, so a failed search does not leave the
                // list silent.
                Cargas.Search(TextoParaBusca);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                Cargas.RaiseListChangedEvents = true;
                Cargas.ResetBindings();
                view.showDefaultCursor();
            }
        }

        private void recuperaRelatorio()
        {
            try
            {
                view.showWaitCursor();
                // The culture and agricultural year are passed as the arguments of the GET
                // request.
                relatorio = WebserviceClients.Rest.RestClient.Get<CargasPorLavouraDTO>("GraosAPI/CargasPorLavoura", IdCultura, IdAnoAgricola);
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

        private void carregaRelatorio()
        {
            try
            {
                view.showWaitCursor();
                Cargas.RaiseListChangedEvents = false;
                Cargas.ClearAll();
                foreach (CargasPorLavouraDTO.Carga carga in relatorio.Cargas)
                {
                    Cargas.AddItem(new CargaVM(carga));
                }

                // Old filters referred to the previous rows, so they are reset. The filter manager
                // receives the list before the summary row is appended.
                filterManager.ClearFilters();
                filterManager.ReplaceOriginalData(Cargas);
                Cargas.AddItem(new SumarioVM(Cargas));
                Cargas.RaiseListChangedEvents = true;
                Cargas.ResetBindings();
                // A search typed before the reload is applied to the new rows.
                if (!string.IsNullOrEmpty(textoParaBusca))
                {
                    pesquisaCargas();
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
        /// A read-only row over one load DTO. The members are virtual so SumarioVM can replace
        /// them. The parameterless constructor leaves Carga null, and a null Carga is how summary
        /// rows are told apart.
        /// </summary>
        public class CargaVM : VmBase
        {
            public CargasPorLavouraDTO.Carga Carga { get; }

            public virtual int? IdDocumento => Carga.IdDocumento;

            public virtual string TipoDeDocumento => Carga.TipoDeDocumento;

            public virtual string NomeDaEmpresa => Carga.NomeDaEmpresa;

            public virtual string Safra => Carga.Safra;

            public virtual int? NumeroRomaneio => Carga.NumeroRomaneio;

            public virtual string NotaFiscal => Carga.NotaFiscal;

            public virtual DateTime? Data => Carga.Data;

            public virtual string PlacaDoVeiculo => Carga.PlacaDoVeiculo;

            public virtual string NomeDoMotorista => Carga.NomeDoMotorista;

            public virtual string Fazenda => Carga.Fazenda;

            public virtual string Talhao => Carga.Talhao;

            public virtual string Variedade => Carga.Variedade;

            public virtual decimal? Area => Carga.Area;

            public virtual string Destino => Carga.Destino;

            public virtual int? PesoLiquido => Carga.PesoLiquido;

            public virtual int? PesoDescontado => Carga.PesoDescontado;

            public virtual int? PesoLimpoSeco => Carga.PesoLimpoSeco;

            public CargaVM()
            {
            }

            public CargaVM(CargasPorLavouraDTO.Carga carga)
            {
                Carga = carga;
            }
        }

        /// <summary>
        /// A totals row: text and identity columns are null, and each weight column is summed live
        /// over the real loads in the shared list. For example, PesoLiquido values 1000, null and
        /// 2500 give 3500, because Sum over int? skips nulls, and an empty list gives 0.
        /// </summary>
        public class SumarioVM : CargaVM
        {
            private readonly ExtendedBindingList<CargaVM> cargasVM;

            /// <summary>
            /// Leaves out rows with a null Carga, so the summary row never adds itself into its own
            /// totals.
            /// </summary>
            private List<CargasPorLavouraDTO.Carga> cargas => (from c in cargasVM
                                                               where c.Carga != null
                                                               select c.Carga).ToList();

            public override int? IdDocumento => null;

            public override string TipoDeDocumento => null;

            public override string NomeDaEmpresa => null;

            public override string Safra => null;

            public override int? NumeroRomaneio => null;

            public override string NotaFiscal => null;

            public override DateTime? Data => null;

            public override string PlacaDoVeiculo => null;

            public override string NomeDoMotorista => null;

            public override string Fazenda => null;

            public override string Talhao => null;

            public override string Variedade => null;

            public override decimal? Area => null;

            public override string Destino => null;

            public override int? PesoLiquido => cargas.Sum(c => c.PesoLiquido);

            public override int? PesoDescontado => cargas.Sum(c => c.PesoDescontado);

            public override int? PesoLimpoSeco => cargas.Sum(c => c.PesoLimpoSeco);

            public SumarioVM(ExtendedBindingList<CargaVM> cargasVM)
            {
                this.cargasVM = cargasVM;
            }
        }
    }
}
