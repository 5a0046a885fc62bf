/*
 * Drives a form that edits a retention transfer DTO: the destination storage location, the crop
 * year, the credit account and the business unit. Setters and selection methods write straight
 * into the DTO, then raise change notifications so the derived display names refresh. Salva
 * validates the DTO, stores the chosen ids as user preferences, posts the DTO through the REST
 * client and closes the view. Each public action reports exceptions through the view and restores
 * the default cursor in a finally block. The nested Item class wraps a technical-loss entry and
 * derives its loss quantity from stock and percentage.
 */
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.viewModel;
using Infra.Type;
using Presentation.Infra.Lookup;
using System;
using System.Linq;
using System.Text;
using WebserviceClients.Rest;

namespace FensaFen.ViewModels
{
    public class TransferenciaDeRetencaoViewModel : VmBase
    {
        private readonly IView view;
        private readonly TransferenciaDeRetencaoDTO transferencia;

        /// <summary>
        /// Reads ContaCredito without a null check, so the DTO must always carry a credit account
        /// object, even before one is chosen.
        /// </summary>
        public bool IsUnidadeDeNegocioVisivel => transferencia.ContaCredito.IsExigeUnidadeDeNegocio;
        /// <summary>
        /// Builds a fresh list on every read from the cached active crop years, ordered newest
        /// first by their formatted text.
        /// </summary>
        public ExtendedBindingList<AnoAgricolaDTO> AnosAgricolas => new ExtendedBindingList<AnoAgricolaDTO>(Cache.AnoAgricolaCache.AnosAgricolasAtivos.OrderByDescending(a => a.AnoFormatado).ToList());
        public ExtendedBindingList<LookupItem> LocaisDeArmazenagem
        {
            get
            {
                // Leaves out the origin location, so the destination can never be set to the
                // origin from this list; LocalDeOrigem must be non-null here.
                var locaisDeArmazenagem = Cache.LocalDeArmazenagemCache.LocaisPermitidos
                    .Where(l => l.ArmazenaGraos && l.Id != transferencia.LocalDeOrigem.Id)
                    .OrderBy(l => l.Nome);

                return new ExtendedBindingList<LookupItem>(new LookupItemsFactory().Cria(locaisDeArmazenagem));
            }
        }
        public string NomeDoLocalDeOrigem => transferencia.LocalDeOrigem?.Nome;
        public string NomeDoLocalDeDestino => transferencia.LocalDeDestino?.Nome;
        /// <summary>
        /// An Id of 0 means no account is chosen yet, giving null; otherwise Classificacao "3.1",
        /// Nome "Caixa" and CodigoReduzido 42 give "3.1 - Caixa (42)".
        /// </summary>
        public string NomeDaContaDeCredito => transferencia.ContaCredito.Id == 0 ? null : $"{transferencia.ContaCredito.Classificacao} - {transferencia.ContaCredito.Nome} ({transferencia.ContaCredito.CodigoReduzido})";
        public string NomeDaUnidadeDeNegocio => transferencia.UnidadeDeNegocio?.Nome;

        public int IdLocalDeDestino
        {
            get => transferencia.LocalDeDestino.Id;
            set
            {
                // Skips the cache lookup and the notifications when the same location is selected
                // again.
                if (IdLocalDeDestino == value) { return; }

                var localDeArmazenagem = Cache.LocalDeArmazenagemCache.Consulta(value);

                transferencia.LocalDeDestino.Id = value;
                // The name comes from the cache; an id the cache does not know still gets stored,
                // but with a null name.
                transferencia.LocalDeDestino.Nome = localDeArmazenagem?.Nome;

                // NomeDoLocalDeDestino is computed from the DTO, so it must be notified explicitly
                // for its binding to refresh.
                notify("NomeDoLocalDeDestino");
                notify();
            }
        }
        public int IdAnoAgricola
        {
            get => transferencia.IdAnoAgricola;
            set
            {
                if (IdAnoAgricola == value) { return; }
                transferencia.IdAnoAgricola = value;
                notify();
            }
        }

        public TransferenciaDeRetencaoViewModel(IView view, TransferenciaDeRetencaoDTO transferencia)
        {
            this.view = view;
            this.transferencia = transferencia;
        }

        public void SelecionaContaCredito()
        {
            try
            {
                view.showWaitCursor();

                var contaSelecionada = view.SelecionaContaContabil(false);
                // A cancelled dialog leaves the DTO unchanged; the finally block still restores
                // the cursor.
                if (contaSelecionada == null) { return; }

                // Fields are copied into the existing ContaCredito object rather than replacing
                // it, which keeps the non-null assumption of the properties above.
                transferencia.ContaCredito.Classificacao = contaSelecionada.Classificacao;
                transferencia.ContaCredito.CodigoReduzido = contaSelecionada.CodigoReduzido;
                transferencia.ContaCredito.Id = contaSelecionada.Id;
                transferencia.ContaCredito.IsExigeUnidadeDeNegocio = contaSelecionada.ExigeUnidadeDeNegocios;
                transferencia.ContaCredito.Nome = contaSelecionada.Nome;

                notify("NomeDaContaDeCredito");
                notify("IsUnidadeDeNegocioVisivel");

                // The business unit is cleared when the new account does not require one, so a
                // stale unit is not posted; a requiring account keeps any unit already chosen.
                if (!contaSelecionada.ExigeUnidadeDeNegocios)
                {
                    transferencia.UnidadeDeNegocio = null;
                    notify("NomeDaUnidadeDeNegocio");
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

        public void SelecionaUnidadeDeNegocio()
        {
            try
            {
                view.showWaitCursor();

                var unidadesDeNegocio = Cache.UnidadeDeNegocioCache.UnidadesFilhasAtivas.OrderBy(u => u.Nome);

                var lista = new ExtendedSelectableListFactory().Create <UnidadeDeNegocioDTO>(unidadesDeNegocio);
                var itemSelecionado = view.SelecionaItem("Seleção de unidade de negócio", lista);
                if (itemSelecionado == null) { return; }

                // Only the selected Id is trusted; the name is looked up again in the cache and is
                // null if the lookup fails.
                var unidadeDeNegocio = Cache.UnidadeDeNegocioCache.Consulta(itemSelecionado.Id);

                transferencia.UnidadeDeNegocio = new TransferenciaDeRetencaoDTO.UnidadeDeNegocioDTO
                {
                    Id = itemSelecionado.Id,
                    Nome = unidadeDeNegocio?.Nome
                };

                notify("NomeDaUnidadeDeNegocio");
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

        public void Salva()
        {
            try
            {
                // Throws before anything is saved, so preferences and the post happen only for a
                // complete transfer.
                valida();

                Login.SetPreferencia("TransferenciaDeRetencaoIdAnoAgricola", transferencia.IdAnoAgricola);
                Login.SetPreferencia("TransferenciaDeRetencaoIdContaCredito", transferencia.ContaCredito.Id);
                Login.SetPreferencia("TransferenciaDeRetencaoIdLocalDeDestino", transferencia.LocalDeDestino.Id);
                // Stores null when no business unit is set, which is valid for accounts that do
                // not require one.
                Login.SetPreferencia("TransferenciaDeRetencaoIdUnidadeDeNegocio", transferencia.UnidadeDeNegocio?.Id);

                view.showWaitCursor();
                // The view closes with true only if the post returns without throwing; on failure
                // the message is shown and the form stays open.
                RestClient.Post("GraosAPI/CustosDeArmazenagem/SalvaTransferenciaDeRetencoes", transferencia);
                view.Fecha(true);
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
        /// Gathers every missing field into one exception message so the user sees all problems at
        /// once; an id of 0 counts as not filled in.
        /// </summary>
        private void valida()
        {
            var sb = new StringBuilder();
            if (transferencia.LocalDeDestino.Id == 0) { sb.AppendLine("Armazém de destino não informado!"); }
            if (transferencia.ContaCredito.Id == 0) { sb.AppendLine("Conta de crédito não informada!"); }
            if (transferencia.ContaCredito.IsExigeUnidadeDeNegocio && transferencia.UnidadeDeNegocio == null) { sb.AppendLine("Unidade de negócio não informada!"); }
            if (transferencia.IdAnoAgricola == 0) { sb.AppendLine("Ano agrícola não informado!"); }

            if (sb.Length > 0)
            {
                throw new Exception(sb.ToString());
            }
        }

        /// <summary>
        /// Wraps one technical-loss entry for display and editing, paired with the storage location
        /// it belongs to.
        /// </summary>
        public class Item : VmBase
        {
            private readonly LancamentoDeQuebrasTecnicasDTO.Item item;
            private readonly LocalDeArmazenagemDTO localDeArmazenagem;

            public string NomeDoLocalDeArmazenagem => localDeArmazenagem.Nome;
            public string NumeroDoLote => item.Lote?.Numero;

            public decimal QuantidadeEmEstoque
            {
                get => item.QuantidadeEmEstoque;
                set
                {
                    // decimal.Equals compares value and ignores scale, so 37.5 and 37.50 count as
                    // equal and raise no notification.
                    if (decimal.Equals(QuantidadeEmEstoque, value)) { return; }

                    item.QuantidadeEmEstoque = value;
                    notify();
                }
            }
            public decimal PercentagemQuebra
            {
                get => item.PercentagemQuebra;
                set
                {
                    if (decimal.Equals(PercentagemQuebra, value)) { return; }

                    item.PercentagemQuebra = value;
                    notify();
                }
            }
            public decimal QuantidadeQuebra
            {
                get => item.QuantidadeQuebra;
                set
                {
                    if (decimal.Equals(QuantidadeQuebra, value)) { return; }

                    item.QuantidadeQuebra = value;
                    notify();
                }
            }

            public Item(LancamentoDeQuebrasTecnicasDTO.Item item, LocalDeArmazenagemDTO localDeArmazenagem)
            {
                this.item = item;
                this.localDeArmazenagem = localDeArmazenagem;

                // The loss quantity is recomputed on construction, overwriting whatever
                // QuantidadeQuebra the DTO held.
                CalculaQuantidade();
            }

            public void CalculaQuantidade()
            {
                // Stock 1500 at 2.5 percent gives 1500 × 2.5 / 100 = 37.5; stock 1234.56 at 0.333
                // gives 4.1110848, rounded to 4.11. decimal.Round uses banker's rounding by
                // default, so 0.125 becomes 0.12.
                QuantidadeQuebra = decimal.Round(((QuantidadeEmEstoque * PercentagemQuebra) / 100), 2);
            }
        }
    }
}
