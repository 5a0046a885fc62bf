/*
 * Backs a dialog that collects the parameters for a storage cost calculation. Each bound property
 * reads from and writes to the parameters object passed to the constructor, and raises change
 * notifications so the view can refresh. The product, reception table and storage location lists
 * are filled from caches on first read. Choosing another product clears the cached reception
 * tables and resets the chosen table to 0. AplicaParametros validates everything, saves each value
 * as a user preference, then closes the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Constants;

using DataTransfer.DTO;

using Domain.selectable;

using Facilities.Caches;
using Facilities.classes;

using GRBase.generico;
using GRBase.viewModel;

using Infra.Type;

namespace FensaFen.ViewModels
{
    public class ParametrosCustosDeArmazenagemViewModel : VmBase
    {
        /// <summary>
        /// The view is used to switch the wait cursor, show error messages and close the dialog
        /// after a successful apply.
        /// </summary>
        private readonly IView view;

        /// <summary>
        /// Serves as a load-once cache: while empty, the LocaisDeArmazenagem getter rebuilds it
        /// from the location cache; once filled, the same instance is returned.
        /// </summary>
        private readonly ExtendedSelectableList locaisDeArmazenagem = new ExtendedSelectableList();

        private readonly ExtendedBindingList<ItemDeEstoqueDTO> itensDeEstoque = new ExtendedBindingList<ItemDeEstoqueDTO>();

        /// <summary>
        /// Holds only the active tables of the currently chosen product; propertyChanged empties it
        /// whenever IdItemDeEstoque changes, so the next read filters again.
        /// </summary>
        private readonly ExtendedBindingList<DataTransfer.Proxy.TabelaDeCustosDeRecepcaoProxy> tabelasDeCustosDeRecepcao = new ExtendedBindingList<DataTransfer.Proxy.TabelaDeCustosDeRecepcaoProxy>();

        /// <summary>
        /// Setters write straight into this object, so the caller that passed it sees every edit
        /// without a separate copy-back step.
        /// </summary>
        private readonly ParametrosCustosDeArmazenagemDTO parametros;

        public int NumeroDaQuinzenaInicial
        {
            get => parametros.QuinzenaInicial.Numero;
            set
            {
                // Returning early on an equal value means no notification is raised, so a view
                // writing back the same value cannot start a notify-and-set loop; the other
                // setters follow the same pattern.
                if (NumeroDaQuinzenaInicial.Equals(value)) return;
                parametros.QuinzenaInicial.Numero = value;
                notify(nameof(NumeroDaQuinzenaInicial));
            }
        }

        public int MesDaQuinzenaInicial
        {
            get => parametros.QuinzenaInicial.Mes;
            set
            {
                if (MesDaQuinzenaInicial.Equals(value)) return;
                parametros.QuinzenaInicial.Mes = value;
                notify(nameof(MesDaQuinzenaInicial));
            }
        }

        public int AnoDaQuinzenaInicial
        {
            get => parametros.QuinzenaInicial.Ano;
            set
            {
                if (AnoDaQuinzenaInicial.Equals(value)) return;
                parametros.QuinzenaInicial.Ano = value;
                notify(nameof(AnoDaQuinzenaInicial));
            }
        }

        public int NumeroDaQuinzenaFinal
        {
            get => parametros.QuinzenaFinal.Numero;
            set
            {
                if (NumeroDaQuinzenaFinal.Equals(value)) return;
                parametros.QuinzenaFinal.Numero = value;
                notify(nameof(NumeroDaQuinzenaFinal));
            }
        }

        public int MesDaQuinzenaFinal
        {
            get => parametros.QuinzenaFinal.Mes;
            set
            {
                if (MesDaQuinzenaFinal.Equals(value)) return;
                parametros.QuinzenaFinal.Mes = value;
                notify(nameof(MesDaQuinzenaFinal));
            }
        }

        public int AnoDaQuinzenaFinal
        {
            get => parametros.QuinzenaFinal.Ano;
            set
            {
                if (AnoDaQuinzenaFinal.Equals(value)) return;
                parametros.QuinzenaFinal.Ano = value;
                notify(nameof(AnoDaQuinzenaFinal));
            }
        }

        public int IdItemDeEstoque
        {
            get => parametros.IdItemDeEstoque;
            set
            {
                if (IdItemDeEstoque.Equals(value)) return;
                parametros.IdItemDeEstoque = value;
                notify(nameof(TabelasDeCustosDeRecepcao));
                // This notification also reaches propertyChanged in this class, which clears the
                // reception table list and resets the selected table.
                notify(nameof(IdItemDeEstoque));
            }
        }

        public int IdTabelaDeCustosDeRecepcao
        {
            get => parametros.IdTabelaDeCustosDeRecepcao;
            set
            {
                if (IdTabelaDeCustosDeRecepcao.Equals(value)) return;
                parametros.IdTabelaDeCustosDeRecepcao = value;
                notify(nameof(IdTabelaDeCustosDeRecepcao));
            }
        }

        public decimal PercentagemDeQuebraTecnica
        {
            get => parametros.PercentagemDeQuebraTecnica;
            set
            {
                if (PercentagemDeQuebraTecnica.Equals(value)) return;
                parametros.PercentagemDeQuebraTecnica = value;
                notify(nameof(PercentagemDeQuebraTecnica));
            }
        }

        public decimal TaxaDeArmazenagem
        {
            get => parametros.TaxaDeArmazenagem;
            set
            {
                if (TaxaDeArmazenagem.Equals(value)) return;
                parametros.TaxaDeArmazenagem = value;
                notify(nameof(TaxaDeArmazenagem));
            }
        }

        public string FormaDeCobrancaoDosCustosDeRecepcao
        {
            get => parametros.FormaDeCobrancaDosCustosDeRecepcao;
            set
            {
                // An ordinal comparison means values differing only in case or accents count as a
                // change and raise a notification.
                if (string.Equals(FormaDeCobrancaoDosCustosDeRecepcao, value, StringComparison.Ordinal)) return;
                parametros.FormaDeCobrancaDosCustosDeRecepcao = value;
                notify(nameof(FormaDeCobrancaoDosCustosDeRecepcao));
            }
        }

        public string FormaDeCobrancaoDosCustosDeArmazenagem
        {
            get => parametros.FormaDeCobrancaoDosCustosDeArmazenagem;
            set
            {
                if (string.Equals(FormaDeCobrancaoDosCustosDeArmazenagem, value, StringComparison.Ordinal)) return;
                parametros.FormaDeCobrancaoDosCustosDeArmazenagem = value;
                // UnidadeDeMedidaTaxaDeArmazenagem is derived from this value, so it is announced
                // as well for bound labels to refresh.
                notify(nameof(UnidadeDeMedidaTaxaDeArmazenagem));
                notify(nameof(FormaDeCobrancaoDosCustosDeArmazenagem));
            }
        }

        /// <summary>
        /// Only the exact text "Monetária" gives "R$/ton/quinzena"; any other value, null included,
        /// gives "%/quinzena".
        /// </summary>
        public string UnidadeDeMedidaTaxaDeArmazenagem => parametros.FormaDeCobrancaoDosCustosDeArmazenagem == "Monetária"
            ? "R$/ton/quinzena"
            : "%/quinzena";

        public ExtendedBindingList<ItemDeEstoqueDTO> ItensDeEstoque
        {
            get
            {
                // If the product cache yields nothing, the list stays empty and the query is
                // repeated on every read.
                if (itensDeEstoque.Any()) return itensDeEstoque;
                var itens = from i in Cache.ItemDeEstoqueCache.Produtos orderby i.Nome select i;
                itensDeEstoque.Replace(itens.ToList());
                return itensDeEstoque;
            }
        }

        public ExtendedBindingList<DataTransfer.Proxy.TabelaDeCustosDeRecepcaoProxy> TabelasDeCustosDeRecepcao
        {
            get
            {
                if (tabelasDeCustosDeRecepcao.Any()) return tabelasDeCustosDeRecepcao;
                view.showWaitCursor();
                // Only active tables belonging to the current IdItemDeEstoque are kept, sorted by
                // name; with IdItemDeEstoque 0 this usually yields an empty list.
                var tabelas = from t in CacheLocal.TabelasDeCustosDeRecepcao where t.IdItemDeEstoque == IdItemDeEstoque && t.Ativa orderby t.Nome select t;
                tabelasDeCustosDeRecepcao.Replace(tabelas.ToList());
                return tabelasDeCustosDeRecepcao;
            }
        }

        public ExtendedSelectableList LocaisDeArmazenagem
        {
            get
            {
                if (locaisDeArmazenagem.Any()) return locaisDeArmazenagem;
                // Only permitted locations flagged to compute storage costs are offered; the
                // selectable list is built from them together with the ids already stored in the
                // parameters.
                List<LocalDeArmazenagemDTO> locais = (from l in Cache.LocalDeArmazenagemCache.LocaisPermitidos where l.CalculaCustosDeArmazenagem orderby l.Nome select l).ToList();
                locaisDeArmazenagem.Replace(new ExtendedSelectableListFactory().Create(locais, parametros.IdsLocaisDeArmazenagem));
                return locaisDeArmazenagem;
            }
        }

        public List<string> FormasDeCobrancaDosCustosDeRecepcao => Constants.Constants.FormasDeCobrancaDeCustosDeRecepcao.Formas;

        public List<string> FormasDeCobrancaDosCustosDeArmazenagem => Constants.Constants.FormasDeCobrancaDeCustosDeArmazenagem.Formas;

        public ParametrosCustosDeArmazenagemViewModel(IView view, ParametrosCustosDeArmazenagemDTO parametros) : base()
        {
            this.view = view;
            this.parametros = parametros;
            // Subscribing to its own notifications is how a product change triggers the reset in
            // propertyChanged.
            PropertyChanged += propertyChanged;
        }

        public void AplicaParametros()
        {
            try
            {
                view.showWaitCursor();
                // Validation runs before any preference is written, so a failure stores nothing
                // and skips Fecha, leaving the dialog open with the message shown.
                valida();
                // The fortnights are stored as their interpolated string form, not as separate
                // number, month and year values.
                Login.SetPreferencia("CustosDeArmazenagemQuinzenaInicialParaCalculo", $"{parametros.QuinzenaInicial}");
                Login.SetPreferencia("CustosDeArmazenagemQuinzenaFinalParaCalculo", $"{parametros.QuinzenaFinal}");
                Login.SetPreferencia("CustosDeArmazenagemIdItemDeEstoque", parametros.IdItemDeEstoque);
                Login.SetPreferencia("CustosDeArmazenagemIdTabelaDeCustosDeRecepcao", parametros.IdTabelaDeCustosDeRecepcao);
                Login.SetPreferencia("CustosDeArmazenagemPercentagemDeQuebraTecnica", parametros.PercentagemDeQuebraTecnica);
                Login.SetPreferencia("CustosDeArmazenagemTaxaDeArmazenagem", parametros.TaxaDeArmazenagem);
                Login.SetPreferencia("CustosDeArmazenagemIdsLocaisDeArmazenagem", parametros.IdsLocaisDeArmazenagem);
                Login.SetPreferencia("CustosDeArmazenagemFormaDeCobrancaDosCustosDeRecepcao", parametros.FormaDeCobrancaDosCustosDeRecepcao);
                Login.SetPreferencia("CustosDeArmazenagemFormaDeCobrancaDosCustosDeArmazenagem", parametros.FormaDeCobrancaoDosCustosDeArmazenagem);
                view.Fecha(true);
            }
            catch (Exception ex)
            {
                view.showMessage(ex);
            }
            finally
            {
                // Runs on success and failure alike, so the cursor is restored even when
                // validation throws.
                view.showDefaultCursor();
            }
        }

        /// <summary>
        /// Comuta a selecao do local informado
        /// </summary>
        /// <param name="indice">Indice do local a ser selecionado</param>
        public void ComutaSelecaoDeLocalDeArmazenagem(int indice)
        {
            try
            {
                LocaisDeArmazenagem[indice].Selected = !LocaisDeArmazenagem[indice].Selected;
                // The id list is rebuilt from every selected entry after each toggle, so the
                // parameters always match the list as a whole.
                parametros.IdsLocaisDeArmazenagem = LocaisDeArmazenagem.SelectedIds();
            }
            catch
            {
                // Caso indice esteja fora da faixa, nao faz nada.
            }
        }

        /// <summary>
        /// Inverts the selection of every location in one call, then rebuilds the id list the same
        /// way as the single toggle.
        /// </summary>
        public void ComutaSelecaoDeLocaisDeArmazenagem()
        {
            LocaisDeArmazenagem.ComuteSelection();
            // Bound controls are told to reload the whole list, since the bulk inversion is
            // applied in place.
            LocaisDeArmazenagem.ResetBindings();
            parametros.IdsLocaisDeArmazenagem = LocaisDeArmazenagem.SelectedIds();
        }

        private void valida()
        {
            // Errors are gathered so the user sees every problem at once; for example, no product
            // and no location selected produce two lines in one exception message.
            StringBuilder erros = new StringBuilder();
            // Both fortnights are checked on their own first; any exception they raise ends
            // validation before the collected checks run.
            parametros.QuinzenaInicial.Valida();
            parametros.QuinzenaFinal.Valida();
            if (parametros.QuinzenaInicial.MaiorQue(parametros.QuinzenaFinal)) erros.AppendLine("Quinzena inicial maior que quinzena final!");
            if (parametros.IdItemDeEstoque == 0) erros.AppendLine("Produto não informado!");
            if (parametros.IdTabelaDeCustosDeRecepcao == 0) erros.AppendLine("Tabela de custos de recepção não informada!");
            // Only values above 100 are rejected, so exactly 100 passes.
            if (parametros.PercentagemDeQuebraTecnica > 100) erros.AppendLine("Percentagem de quebra técnica acima do limite!");
            if (!parametros.IdsLocaisDeArmazenagem.Any()) erros.AppendLine("Nenhum local de armazenagem selecionado!");
            // A single Exception carries all collected messages, and AplicaParametros shows it
            // through the view.
            if (erros.Length > 0) throw new Exception(erros.ToString());
        }

        private void propertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (string.Equals(e.PropertyName, nameof(IdItemDeEstoque), StringComparison.Ordinal))
            {
                // Emptying the backing list forces the next read of TabelasDeCustosDeRecepcao to
                // query the cache again with the new product id.
                tabelasDeCustosDeRecepcao.ClearAll();
                // Going through the property rather than the field reloads the list before
                // bindings are reset, so controls see the new product's tables.
                TabelasDeCustosDeRecepcao.ResetBindings();
                IdTabelaDeCustosDeRecepcao = 0;
                // The setter stays silent when the id is already 0, so this explicit notification
                // makes sure the table selector is refreshed either way.
                notify(nameof(IdTabelaDeCustosDeRecepcao));
            }
        }
    }
}
