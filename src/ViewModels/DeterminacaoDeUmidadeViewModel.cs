/*
 * Backs the edit form for a single moisture determination. The editable text and sample fields
 * write straight into the DTO passed to the constructor and raise change notifications, while the
 * readings are read-only views of that same DTO. Salva sends the whole DTO to the grain service,
 * copies the returned Id and TimeStamp back into it, and closes the view with true. Any failure is
 * shown as a message and the form stays open. IsModoConsulta is set once at construction for the
 * view to bind to.
 */
using System.Collections.Generic;
using System;
using Constants;
using DataTransfer.DTO;
using GRBase.viewModel;
using Services = WebserviceClients.Services;
using Login = Facilities.classes.Login;

namespace FensaFen.ViewModels
{
    public class DeterminacaoDeUmidadeViewModel: VmBase
    {
        private readonly GRBase.generico.IView view;
        private readonly DeterminacaoDeUmidadeDTO determinacao;

        private bool isModoConsulta;
        public bool IsModoConsulta
        {
            get { return isModoConsulta; }
            // The setter is private, so the mode can only come from the constructor.
            private set
            {
                // Only a real change raises the notification.
                if (isModoConsulta == value) return;
                isModoConsulta = value;
                notify(getName(() => IsModoConsulta));
            }
        }

        public List<string> OpcoesDeNomesDeProdutos => Constants.Constants.NomesDeProdutosNaDeterminacaoDeUmidade.Nomes;

        /// <summary>
        /// Formatted down to the second from the DTO, and it has no setter, so the date and time
        /// cannot be edited here.
        /// </summary>
        public string DataEHora => determinacao.DataEHora.ToString("dd/MM/yyyy HH:mm:ss");

        public string PlacaDoVeiculo
        {
            get { return determinacao.PlacaDoVeiculo; }
            set
            {
                // Ordinal comparison means a change of letter case alone counts as a change and is
                // written to the DTO.
                if (string.Equals(PlacaDoVeiculo, value, StringComparison.Ordinal)) return;
                determinacao.PlacaDoVeiculo = value;
                notify(getName(() => PlacaDoVeiculo));
            }
        }

        public string NumeroDoLote
        {
            get { return determinacao.NumeroDoLote; }
            set
            {
                if (string.Equals(NumeroDoLote, value, StringComparison.Ordinal)) return;
                determinacao.NumeroDoLote = value;
                notify(getName(() => NumeroDoLote));
            }
        }

        public int? NumeroDaAmostra
        {
            get { return determinacao.NumeroDaAmostra; }
            set
            {
                // object.Equals on the boxed nullable ints treats two nulls as equal, so clearing
                // an already empty sample number raises nothing.
                if (Equals(NumeroDaAmostra, value)) return;
                determinacao.NumeroDaAmostra = value;
                notify(getName(() => NumeroDaAmostra));
            }
        }

        public string NomeDoProduto
        {
            get { return determinacao.NomeDoProduto; }
            set
            {
                if (string.Equals(NomeDoProduto, value, StringComparison.Ordinal)) return;
                determinacao.NomeDoProduto = value;
                notify(getName(() => NomeDoProduto));
            }
        }

        public decimal? Umidade =>determinacao.Umidade;
        public decimal? Temperatura => determinacao.Temperatura;
        public decimal? PesoHectolitrico => determinacao.PesoHectolitrico;
        public decimal? Impurezas => determinacao.Impurezas;
        public decimal? Avariados => determinacao.Avariados;

        public DeterminacaoDeUmidadeViewModel(GRBase.generico.IView view, DeterminacaoDeUmidadeDTO determinacao, bool modoConsulta)
        {
            this.view = view;
            this.determinacao = determinacao;
            IsModoConsulta = modoConsulta;
        }

        public void Salva()
        {
            try
            {
                view.showWaitCursor();
                var identificadorDTO = Services.Graos.SalvaDeterminacaoDeUmidade(Login.SessionId, determinacao);
                // Written back into the caller's own DTO, so the caller sees the saved Id and
                // TimeStamp once the dialog closes with true.
                determinacao.Id = identificadorDTO.Id;
                determinacao.TimeStamp = identificadorDTO.TimeStamp;
                view.Fecha(true);
            }
            catch (Exception exception)
            {
                view.showMessage(exception);
            }
            finally
            {
                // Runs after both success and failure, so the wait cursor never stays on.
                view.showDefaultCursor();
            }
        }
    }
}
