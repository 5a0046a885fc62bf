/*
 * Lets the user edit the estimated unit cost of agricultural products for one agricultural year
 * and one crop, taken from a filter that is persisted as JSON in the login preferences. Costs are
 * fetched from a REST endpoint into a DTO list, and each DTO is wrapped in a CustoVM that edits
 * the same object. So grid edits change the list that Salva posts back. Editing a cost enables
 * saving, while Desfaz or Atualiza disables it and reloads from the server, discarding the edits.
 * Changing either filter value saves the filter and reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Constants.VO;
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase;
using GRBase.Interfaces;
using GRBase.viewModel;
using Newtonsoft.Json;
using Presentation.Infra.Collections;

namespace FensaFen.ViewModels
{
    public class CustosEstimadosDeProdutosAgricolasViewModel : VmBase
    {
        private List<CustoEstimadoDeProdutoAgricolaDTO> custos;

        private FiltroDosCustosEstimadosDeProdutosAgricolasDTO filtro;

        private bool isSalvamentoHabilitado;

        private readonly IViewServices viewServices = new ViewServices();

        /// <summary>
        /// Read from the parameter cache on every access. Only the value "1" selects
        /// SafraVO.Safras; any other value, null included, selects SafrasModelo2.
        /// </summary>
        public string ModeloSafras => Cache.ParametroDeSistemaCache.ValorDeParametro("MODELO_SAFRAS");

        public ExtendedObservableCollection<CustoVM> Custos { get; } = new ExtendedObservableCollection<CustoVM>();

        public bool IsSalvamentoHabilitado
        {
            get => isSalvamentoHabilitado;
            private set
            {
                if (isSalvamentoHabilitado == value)
                {
                    return;
                }

                isSalvamentoHabilitado = value;

                OnPropertyChanged(nameof(IsSalvamentoHabilitado));
            }
        }

        public List<SafraVO> Safras
        {
            get
            {
                if (ModeloSafras != "1")
                {
                    return SafraVO.SafrasModelo2;
                }

                return SafraVO.Safras;
            }
        }

        public List<AnoAgricolaDTO> AnosAgricolas => Cache.AnoAgricolaCache.AnosAgricolas.OrderBy(a => a.AnoFormatado).ToList();

        /// <summary>
        /// Built once, on first read. A saved preference is deserialized. Without one, a default is
        /// built from the active year with the smallest AnoInicial (0 if no year is active) and the
        /// first crop of the current list. The default is not saved until a setter runs.
        /// </summary>
        public FiltroDosCustosEstimadosDeProdutosAgricolasDTO Filtro
        {
            get
            {
                if (filtro != null)
                {
                    return filtro;
                }

                string filtroAsJson = Login.GetPreferencia("FiltroDosCustosEstimadosDeProdutosAgricolas");

                if (filtroAsJson is null)
                {
                    filtro = new FiltroDosCustosEstimadosDeProdutosAgricolasDTO
                    {
                        IdAnoAgricola = AnosAgricolas.Where(a => a.Ativo).OrderBy(a => a.AnoInicial).FirstOrDefault()?.Id ?? 0,
                        Safra = Safras.First().Nome
                    };
                    return filtro;
                }

                filtro = JsonConvert.DeserializeObject<FiltroDosCustosEstimadosDeProdutosAgricolasDTO>(filtroAsJson);
                return filtro;
            }
        }

        /// <summary>
        /// The setter saves the whole filter as JSON and reloads the costs. It also notifies
        /// DescricoesDosFiltros, because those labels derive from the filter.
        /// </summary>
        public int IdAnoAgricola
        {
            get => Filtro.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value)
                {
                    return;
                }

                Filtro.IdAnoAgricola = value;
                Login.SetPreferencia("FiltroDosCustosEstimadosDeProdutosAgricolas", JsonConvert.SerializeObject(Filtro));
                Atualiza();
                OnPropertyChanged(nameof(DescricoesDosFiltros));
                OnPropertyChanged(nameof(IdAnoAgricola));
            }
        }

        public string Safra
        {
            get => Filtro.Safra;
            set
            {
                if (string.Equals(Safra, value, StringComparison.Ordinal))
                {
                    return;
                }

                Filtro.Safra = value;
                Login.SetPreferencia("FiltroDosCustosEstimadosDeProdutosAgricolas", JsonConvert.SerializeObject(Filtro));
                Atualiza();
                OnPropertyChanged(nameof(DescricoesDosFiltros));
                OnPropertyChanged(nameof(Safra));
            }
        }

        /// <summary>
        /// Label-to-value pairs for display. The year text is null when the id is not in the cache,
        /// for instance when it is 0.
        /// </summary>
        public Dictionary<string, string> DescricoesDosFiltros
        {
            get
            {
                AnoAgricolaDTO anoAgricola = Cache.AnoAgricolaCache.Consulta(IdAnoAgricola);

                return new Dictionary<string, string>
                {
                    { "Ano agrícola: ", anoAgricola?.AnoFormatado },
                    { "Safra: ", Safra }
                };
            }
        }

        /// <summary>
        /// The first fetch reads Filtro, which loads the saved preference or builds the default.
        /// </summary>
        public CustosEstimadosDeProdutosAgricolasViewModel()
        {
            recuperaCustos();
            carregaCustos();
        }

        /// <summary>
        /// Hides the base Atualiza, and a refresh here is the same as undoing the edits.
        /// </summary>
        public new void Atualiza()
        {
            Desfaz();
        }

        public void Ordena(string nomeDaPropriedade)
        {
            try
            {
                viewServices.ShowWaitCursor();
                Custos.Sort(nomeDaPropriedade);
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Posts the whole list, unchanged rows included. Saving is disabled first, so the save
        /// command is off while the call runs.
        /// </summary>
        public void Salva()
        {
            try
            {
                IsSalvamentoHabilitado = false;
                viewServices.ShowWaitCursor();
                WebserviceClients.Rest.RestClient.Post("GraosAPI/CustosEstimadosDeProdutosAgricolas/Salva", custos);
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// Discards unsaved edits by fetching the server state again.
        /// </summary>
        public void Desfaz()
        {
            IsSalvamentoHabilitado = false;
            recuperaCustos();
            carregaCustos();
        }

        private void recuperaCustos()
        {
            try
            {
                viewServices.ShowWaitCursor();
                custos = WebserviceClients.Rest.RestClient.Get<List<CustoEstimadoDeProdutoAgricolaDTO>>("GraosAPI/CustosEstimadosDeProdutosAgricolas", IdAnoAgricola, Safra);
            }
            catch (Exception ex)
            {
                // Clearing the list means the following carregaCustos leaves the grid empty after
                // ClearAll, rather than showing rows for the previous filter.
                custos = null;
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        private void carregaCustos()
        {
            try
            {
                Custos.ClearAll();
                foreach (CustoEstimadoDeProdutoAgricolaDTO custo in custos)
                {
                    // Each row receives this view model, so an edit can enable saving here.
                    Custos.AddItem(new CustoVM(this, custo));
                }
            }
            catch (Exception ex)
            {
                viewServices.ShowError(ex);
            }
            finally
            {
                viewServices.ShowDefaultCursor();
            }
        }

        /// <summary>
        /// A row over one cost DTO. CustoUnitario is the only writable column: it writes straight
        /// into the DTO that Salva sends, and marks the owner as having changes to save.
        /// </summary>
        public class CustoVM : VmBase
        {
            private readonly CustosEstimadosDeProdutosAgricolasViewModel owner;

            public CustoEstimadoDeProdutoAgricolaDTO Custo { get; }

            public int Id => Custo.Id;

            public int IdProduto => Custo.IdProduto;
            public string NomeProduto => Custo.NomeProduto;

            public decimal CustoUnitario
            {
                get => Custo.CustoUnitario;
                set
                {
                    // decimal.Equals compares numeric value, so retyping 1.0 as 1.00 counts as no
                    // change and does not enable saving.
                    if (decimal.Equals(CustoUnitario, value))
                    {
                        return;
                    }

                    Custo.CustoUnitario = value;
                    owner.IsSalvamentoHabilitado = true;
                    OnPropertyChanged(nameof(CustoUnitario));
                }
            }

            public CustoVM(CustosEstimadosDeProdutosAgricolasViewModel owner, CustoEstimadoDeProdutoAgricolaDTO custo)
            {
                this.owner = owner;
                Custo = custo;
            }
        }
    }
}
