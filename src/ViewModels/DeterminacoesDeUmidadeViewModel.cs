/*
 * Drives the list of moisture determinations. It keeps a period whose dates persist as login
 * preferences, fills Detalhes from the grain service for that period, and filters the rows by the
 * search text. Rows are Detalhe wrappers around DTOs. Altering, deleting and viewing first take
 * the row's Id and fetch the current record from the service; altering then copies the edited
 * result back into the row's DTO. Import reads a text file, splits it into pages with
 * AnalisadorMotomco, builds one DTO per page and adds only the records the service returns. All
 * actions except sorting report exceptions through the view instead of throwing.
 */
using DataTransfer.DTO;
using GRBase.viewModel;
using FensaFen.Interfaces;
using Infra.Type;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Constants;
using Constants.Types.WinForm;
using Facilities.classes;
using GRDataLink;
using Infra.Service;
using Services = WebserviceClients.Services;

namespace FensaFen.ViewModels
{
    public class DeterminacoesDeUmidadeViewModel: VmBase
    {
        private readonly IDeterminacoesDeUmidadeView view;
        private readonly PeriodoDTO periodo;
        /// <summary>
        /// Kept even when empty, so that a reload can reapply the filter.
        /// </summary>
        private string textoBusca;

        public string TextoBusca
        {
            get { return textoBusca; }
            set
            {
                if (string.Equals(textoBusca, value, StringComparison.Ordinal)) return;
                textoBusca = value;
                notify(getName(() => TextoBusca));
                // Every change of the text refilters the list at once.
                Detalhes.Search(textoBusca);
            }
        }

        /// <summary>
        /// Permissions are checked again on every read, not cached.
        /// </summary>
        public bool IsImportacaoHabilitada => Login.PodeAcessar(OperacaoEnum.DeterminacoesDeUmidadeImportar);

        public bool IsAlteracaoHabilitada => Login.PodeAcessar(OperacaoEnum.DeterminacoesDeUmidadeAlterar);

        public bool IsExclusaoHabilitada => Login.PodeAcessar(OperacaoEnum.DeterminacoesDeUmidadeExcluir);

        public DateTime DataInicial
        {
            get { return periodo.DataInicial; }
            set
            {
                if (Equals(DataInicial, value)) return;
                periodo.DataInicial = value;
                // Stored as a preference so the next window opens with the same date;
                // DescricaoDoPeriodo is notified as well because it derives from the period.
                Login.SetPreferencia("DeterminacoesDeUmidadeDataInicial", value);
                notify("DescricaoDoPeriodo");
                notify(getName(() => DataInicial));
            }
        }

        public DateTime DataFinal
        {
            get { return periodo.DataFinal; }
            set
            {
                if (Equals(DataFinal, value)) return;
                periodo.DataFinal = value;
                // As with DataInicial, the value is stored and then both the description and the
                // date are notified.
                Login.SetPreferencia("LaudosDeClassificacaoDataFinal", value);
                notify("DescricaoDoPeriodo");
                notify(getName(() => DataFinal));
            }
        }

        public string DescricaoDoPeriodo => periodo.Descricao;

        public ExtendedBindingList<Detalhe> Detalhes { get; }

        public DeterminacoesDeUmidadeViewModel(IDeterminacoesDeUmidadeView view)
        {
            this.view = view;
            periodo = new PeriodoDTO();
            // With no stored preference the period covers the last seven days up to today: opened
            // on the 10th, it runs from the 3rd to the 10th.
            periodo.DataInicial = Login.GetPreferenciaAsDateTime("DeterminacoesDeUmidadeDataInicial", DateTime.Today.AddDays(-7));
            periodo.DataFinal = Login.GetPreferenciaAsDateTime("LaudosDeClassificacaoDataFinal", DateTime.Today);
            Detalhes = new ExtendedBindingList<Detalhe>();
        }

        public void AtualizaView()
        {
            try
            {
                view.showWaitCursor();
                carregaDeterminacoes();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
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
                // The view edits a clone, so a cancelled dialog leaves the current period
                // untouched.
                var periodoNovo = periodo.Clone();
                if (!view.EditaPeriodo(periodoNovo, (int) AppParms.ID_JANELA.DETERMINACOES_DE_UMIDADE)) return;
                // Assigned through the properties, so each date is saved as a preference and
                // notified before the list reloads.
                DataInicial = periodoNovo.DataInicial;
                DataFinal = periodoNovo.DataFinal;
                carregaDeterminacoes();
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
        }

        public void ImportaDeterminacoes(string nomeDoArquivo)
        {
            // Builds one DTO per page, with each field filled by its own extraction call on that
            // page.
            List<DeterminacaoDeUmidadeDTO> criaDeterminacoes(string[] linhas)
            {
                var listaDeDeterminacoes = new List<DeterminacaoDeUmidadeDTO>();
                var paginas = new AnalisadorMotomco().ExtraiPaginas(linhas.ToList());
                var analisador = new AnalisadorMotomco();
                foreach (var pagina in paginas)
                {
                    var determinacao = new DeterminacaoDeUmidadeDTO
                    {
                        DataEHora = analisador.ExtraiDataEHora(pagina),
                        PlacaDoVeiculo = analisador.ExtraiPlacaDoVeiculo(pagina),
                        NumeroDoLote = analisador.ExtraiNumeroDoLote(pagina),
                        NumeroDaAmostra = analisador.ExtraiNumeroDaAmostra(pagina),
                        NomeDoProduto = analisador.ExtraiNomeDoProduto(pagina),
                        Umidade = analisador.ExtraiUmidade(pagina),
                        Temperatura = analisador.ExtraiTemperatura(pagina),
                        PesoHectolitrico = analisador.ExtraiPesoHectolitrico(pagina),
                        Impurezas = analisador.ExtraiImpurezas(pagina),
                        Avariados = analisador.ExtraiAvariados(pagina)
                    };
                    listaDeDeterminacoes.Add(determinacao);
                }

                return listaDeDeterminacoes;
            }

            try
            {
                // File.ReadAllLines loads the whole file at once; a missing or unreadable file
                // raises an exception that ends up in the message box.
                var determinacoes = criaDeterminacoes(System.IO.File.ReadAllLines(nomeDoArquivo));
                var determinacoesSalvas = Services.Graos.SalvaDeterminacoesDeUmidade(Login.SessionId, determinacoes.ToArray());
                var totalDeterminacoes = determinacoes.Count;
                var totalSalvas = determinacoesSalvas.Length;
                // The service returns only the records it saved, and the difference is reported as
                // already present: 12 read and 9 returned gives 3.
                var determinacoesNaoSalvas = totalDeterminacoes - totalSalvas;
                if (determinacoesNaoSalvas > 0) view.showInfo($"Das {totalDeterminacoes} determinações lidas do arquivo, {determinacoesNaoSalvas} já constam no sistema!");
                // Saved records are appended to the current list without reloading it from the
                // service.
                foreach (var determinacao in determinacoesSalvas) Detalhes.AddItem(new Detalhe(determinacao));
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void AlteraDeterminacao(int indice)
        {
            try
            {
                // The row's DTO is captured first so that it can be updated in place after the
                // edit.
                var determinacao = Detalhes[indice].Determinacao;
                view.showWaitCursor();
                // The dialog edits a fresh copy from the service, not the row's object, so
                // cancelling changes nothing in the list.
                var determinacaoAlterada = Services.Graos.ConsultaDeterminacaoDeUmidade(Login.SessionId, determinacao.Id);
                // Returning here still runs finally, so the cursor is restored.
                if (!view.EditaDeterminacao(determinacaoAlterada, false)) return;
                // Copying into the existing DTO keeps the same Detalhe, and Detalhe only notifies
                // when the whole DTO is replaced, so ResetItem is needed to make the grid reread
                // the row.
                DeterminacaoDeUmidadeDTO.Copia(determinacaoAlterada, determinacao);
                Detalhes.ResetItem(indice);
            }
            catch (Exception exception)
            {
                // An ArgumentOutOfRangeException is shown as a missing determination rather than
                // as an error.
                if (exception is ArgumentOutOfRangeException) view.showInfo("Determinação não encontrada!");
                else view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ExcluiDeterminacao(int indice)
        {
            try
            {
                var detalhe = Detalhes[indice];
                var determinacao = detalhe.Determinacao;
                // The user is asked before the wait cursor and the service call; declining returns
                // with the list unchanged.
                if (!view.Confirma("Confirma exclusão?")) return;
                view.showWaitCursor();
                Services.Graos.ExcluiDeterminacaodeUmidade(Login.SessionId, determinacao.Id);
                // The row is removed only after the service call returns, so a failed delete
                // leaves it in the list.
                Detalhes.RemoveItem(detalhe);
            }
            catch (Exception exception)
            {
                if (exception is ArgumentOutOfRangeException) view.showInfo("Determinação não encontrada!");
                else view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ConsultaDeterminacao(int indice)
        {
            try
            {
                var determinacao = Detalhes[indice].Determinacao;
                view.showWaitCursor();
                var determinacaoParaConsulta = Services.Graos.ConsultaDeterminacaoDeUmidade(Login.SessionId, determinacao.Id);
                // Opened read-only, and the dialog's result is ignored.
                view.EditaDeterminacao(determinacaoParaConsulta, true);
            }
            catch (Exception exception)
            {
                if (exception is ArgumentOutOfRangeException) view.showInfo("Determinação não encontrada!");
                else view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void ConsultaLog(int indice)
        {
            try
            {
                var idDaDeterminacao = Detalhes[indice].Id;
                // For example, Id 57 gives the reference "Determinação de umidade 57".
                var referenciaParaTransacoes = $"Determinação de umidade {idDaDeterminacao}";
                view.ApresentaHistoricoDeTransacoes("DETERMINAÇÕES DE UMIDADE", idDaDeterminacao, referenciaParaTransacoes);
            }
            catch (Exception exception)
            {
                // Here the same exception type is reported as no row being selected.
                if (exception is ArgumentOutOfRangeException) view.showInfo("Nenhuma determinação selecionada!");
                else view.showMessage(exception);
            }
        }

        public void EditaDeterminador()
        {
            try
            {
                view.showWaitCursor();
                // Fallback serial settings, used only when nothing is stored locally.
                DeterminadorDeUmidadeDTO criaDeterminadorDefault()
                {
                    return new DeterminadorDeUmidadeDTO
                    {
                        Porta = "COM6",
                        TaxaDeTransmissao = "2.400",
                        Paridade = "None",
                        BitsDeDados = "8",
                        BitsDeParada = "1",
                        ControleDeFluxo = "Hardware"
                    };
                }

                // When the local store returns null, the ?? falls back to the default settings.
                var determinador = new LocalDataLink().ConsultaDeterminadorDeUmidade() ?? criaDeterminadorDefault();
                view.EditaDeterminador(determinador);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                view.showDefaultCursor();
            }
        }

        public void OrdenaDeterminacoes(string nomeDaPropriedade)
        {
            view.showWaitCursor();
            // Notifications are switched off during the sort so the grid does not react to each
            // move; ResetBindings then refreshes it once.
            Detalhes.RaiseListChangedEvents = false;
            Detalhes.Sort(nomeDaPropriedade);
            Detalhes.RaiseListChangedEvents = true;
            Detalhes.ResetBindings();
            view.showDefaultCursor();
        }

        private void carregaDeterminacoes()
        {
            try
            {
                view.showWaitCursor();
                // The list is cleared while events are still on, so the grid sees the clearing
                // before the silent refill.
                Detalhes.ClearAll();
                Detalhes.RaiseListChangedEvents = false;
                // Uses the period's current dates, which EditaPeriodo has already updated through
                // the properties.
                foreach (var determinacao in Services.Graos.ListaDeterminacoesDeUmidade(Login.SessionId, DataInicial, DataFinal)) Detalhes.AddItem(new Detalhe(determinacao));
                // Reapplying the search keeps the active filter after a reload.
                if (!string.IsNullOrEmpty(textoBusca)) Detalhes.Search(textoBusca);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                // Events are turned back on even when the listing fails, or the grid would miss later changes.
                Detalhes.RaiseListChangedEvents = true;
                Detalhes.ResetBindings();
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Row wrapper for the grid. Its properties read straight from the wrapped DTO, so changes
        /// made inside that DTO are not announced until ResetItem is called or a new Determinacao
        /// is assigned.
        /// </summary>
        public class Detalhe: INotifyPropertyChanged
        {
            private DeterminacaoDeUmidadeDTO determinacao;
            public DeterminacaoDeUmidadeDTO Determinacao
            {
                get { return determinacao; }
                set
                {
                    // A different DTO raises a notification for every column, so the row redraws
                    // completely.
                    if (Equals(determinacao, value)) return;
                    determinacao = value;
                    notify(nameof(Id));
                    notify(nameof(DataEHora));
                    notify(nameof(PlacaDoVeiculo));
                    notify(nameof(NumeroDoLote));
                    notify(nameof(NumeroDaAmostra));
                    notify(nameof(NomeDoProduto));
                    notify(nameof(Umidade));
                    notify(nameof(Temperatura));
                    notify(nameof(PesoHectolitrico));
                    notify(nameof(Impurezas));
                    notify(nameof(Avariados));
                    notify(nameof(Determinacao));
                }
            }

            public int Id => Determinacao.Id;
            /// <summary>
            /// Shown to the minute here, while the edit form shows seconds.
            /// </summary>
            public string DataEHora => Determinacao.DataEHora.ToString("dd/MM/yyyy HH:mm");
            public string PlacaDoVeiculo => Determinacao.PlacaDoVeiculo;
            public string NumeroDoLote => Determinacao.NumeroDoLote;
            public int? NumeroDaAmostra => Determinacao.NumeroDaAmostra;
            public string NomeDoProduto => Determinacao.NomeDoProduto;
            public decimal? Umidade => Determinacao.Umidade;
            public decimal? Temperatura => Determinacao.Temperatura;
            public decimal? PesoHectolitrico => Determinacao.PesoHectolitrico;
            public decimal? Impurezas => Determinacao.Impurezas;
            public decimal? Avariados => Determinacao.Avariados;

            public Detalhe(DeterminacaoDeUmidadeDTO determinacao)
            {
                Determinacao = determinacao;
            }

            public event PropertyChangedEventHandler PropertyChanged;

            protected void notify(string propertyName)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
