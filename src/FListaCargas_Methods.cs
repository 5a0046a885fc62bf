/*
 * Builds the form's data. It loads the tree of agricultural years, safras and products from the
 * grain service, loads the cargo list for the selected product with its trailing totals row, and
 * computes those totals. It also maps edited cargos and entry tickets into list items.
 * carregaRomaneios and calculaTotais share filterManager, which holds the filtered and original
 * lists bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Facilities.Caches;
using Facilities.classes;
using FensaFen.ViewModels;
using FensaFen.Views;
using Presentation.Infra.Filtro;
using WebserviceClients;
using Services = WebserviceClients.Services;
using DataTransfer.DTO;
using Domain.entity;
using Domain.selectable;
using FinalidadesDeRomaneios = Constants.Constants.FinalidadesDeRomaneios;
using OrigensDeRomaneios = Constants.Constants.OrigensDeRomaneios;

namespace FensaFen
{
    public partial class FListaCargas
    {
        public FListaCargas()
        {
            // The components must exist before the view model is created with this form.
            InitializeComponent();

            viewModel = new RomaneiosViewModel(this);
        }

        public override void AtribuiPermissoes()
        {
            // Include and entry share permission 318, edit uses 319 and delete uses 320. The
            // import item depends only on the view model.
            btIncluir.Enabled = Login.PodeAcessar(318);
            btAlterar.Enabled = Login.PodeAcessar(319);
            mnExcluir.Enabled = Login.PodeAcessar(320);
            btIncluirEntrada.Enabled = Login.PodeAcessar(318);
            mnImportarRomaneiosAgraria.Enabled = viewModel.IsImportacaoHabilitada;
        }

        /// <summary>
        /// Shows the given Agrária tickets in their dialog and returns true only when the user
        /// closes it with OK.
        /// </summary>
        public bool EditaRomaneiosAgraria(List<RomaneioAgrariaDTO> romaneios)
        {
            var view = new RomaneiosAgrariaView(romaneios);

            view.ShowDialog();

            return view.DialogResult == DialogResult.OK;
        }

        private void carregaArvore()
        {
            try
            {
                showWaitCursor();

                var arvore = Services.Graos.ConsultaArvoreDeCargas(Login.SessionId);

                treeView.Nodes.Clear();

                // The tree levels are fixed. Root is level 0, the agricultural year is level 1
                // with its Id in Tag, the safra is level 2 with its name in Tag, and the product
                // is level 3 with its Id in Tag. IdAnoAgricola, Safra and IdProduto read these
                // tags from a level-3 node.
                var raiz = treeView.Nodes.Add("Cargas");

                foreach (var ano in arvore.Anos)
                {
                    var noDoAno = raiz.Nodes.Add(ano.Nome);
                    noDoAno.Tag = ano.Id;

                    foreach (var safra in ano.Safras)
                    {
                        var noDaSafra = noDoAno.Nodes.Add(safra.Nome);
                        noDaSafra.Tag = safra.Nome;

                        foreach (var produto in safra.Produtos)
                        {
                            var noDoProduto = noDaSafra.Nodes.Add(produto.Nome);
                            noDoProduto.Tag = produto.Id;
                            noDoProduto.ImageIndex = 1;
                            noDoProduto.SelectedImageIndex = 2;
                        }
                    }
                }

                raiz.Expand();
            }
            catch (Exception ex)
            {
                showMessage(ex);
                // Without the tree the user cannot select any data, so the form closes.
                Close();
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void carregaRomaneios()
        {
            try
            {
                showWaitCursor();

                RomaneiosDTO romaneios;

                // Data is loaded only when a product node is selected; otherwise the list holds
                // just the totals row.
                if (IdAnoAgricola > 0 && Safra.Length > 0 && IdProduto > 0)
                {
                    romaneios = Services.Graos.ListaCargasPorAnoSafraProduto(Login.SessionId, IdAnoAgricola, Safra, IdProduto);
                    romaneios.Denormaliza();
                }
                else
                    romaneios = new RomaneiosDTO { Itens = new List<RomaneiosDTO.Item>() };

                // The empty item with Id 0 becomes the totals row.
                romaneios.Itens.Add(new RomaneiosDTO.Item());

                // The filter service receives a new list built from the items.
                filterManager = new FiltroService<RomaneiosDTO.Item>(romaneios.Itens.ToList());

                grid.DataSource = filterManager.FilteredData;

                calculaTotais();

                grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);

                buscador.Reinicia();

                DataGridFacilities.SelectRow(grid, 0);

                grid.Focus();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void atribuiVisibilidadeDasColunas()
        {
            // The Intacta columns appear only for soy products, and the lot column only for items
            // whose stock is controlled by lot.
            grid.Columns["TextoDeclarouSojaIntacta"].Visible = IsSoja;
            grid.Columns["NumeroTesteSojaIntacta"].Visible = IsSoja;
            grid.Columns["TextoTesteSojaIntactaPositivo"].Visible = IsSoja;
            grid.Columns["NumeroDoLote"].Visible = IsNumeroLoteVisivel;
        }

        private void calculaTotais()
        {
            // The totals row is the item with Id 0. If filtering removed it, a new one is appended
            // at the end.
            var total = filterManager.FilteredData.FirstOrDefault(r => r.Id == 0);

            if (total == null)
            {
                total = new RomaneiosDTO.Item();
                filterManager.FilteredData.Add(total);
            }

            // Only saved cargos, with Id greater than 0, are summed.
            var itens = filterManager.FilteredData.Where(r => r.Id > 0).ToList();

            total.NomeDoLocalDeDestino = "TOTAL";
            total.PesoLiquidoOrigem = itens.Sum(r => r.PesoLiquidoOrigem);
            total.PesoLiquidoDestino = itens.Sum(r => r.PesoLiquidoDestino);
            total.PesoLiquidoFinalOrigem = itens.Sum(r => r.PesoLiquidoFinalOrigem);
            total.PesoLiquidoFinalDestino = itens.Sum(r => r.PesoLiquidoFinalDestino);
            total.DiferencaPesosLiquidosFinais = itens.Sum(r => r.DiferencaPesosLiquidosFinais);
            total.NumeroDeContentores = itens.Sum(r => r.NumeroDeContentores);
            // This is the average weight per container across all rows, with zero containers
            // guarded. Example: 60000 kg at destination over 3 containers gives 20000.
            total.PesoPorContentor = total.NumeroDeContentores == 0 ? 0m : total.PesoLiquidoDestino / (decimal?)total.NumeroDeContentores;
            total.QuantidadeDescartePreLimpeza = itens.Sum(r => r.QuantidadeDescartePreLimpeza);
            total.QuantidadeDescarteDeColheita = itens.Sum(r => r.QuantidadeDescarteDeColheita);
            total.QuantidadeDescarteDeEmbalamento = itens.Sum(r => r.QuantidadeDescarteDeEmbalamento);
        }

        private int recuperaIdCultura(int idItemDeEstoque)
        {
            var item = Cache.ItemDeEstoqueCache.Consulta(idItemDeEstoque);

            // Returns 0 when the item is unknown or has no culture.
            return item != null && item.IdCultura != null ? item.IdCultura.Value : 0;
        }

        private Fazenda recuperaFazenda(int? idFazenda)
        {
            return idFazenda == null ? null : CacheLocal.Fazendas.Where(f => f.Id == idFazenda.Value).FirstOrDefault();
        }

        private Lavoura recuperaLavoura(int? idLavoura)
        {
            // A null id yields an empty Lavoura rather than null, so btIncluir_Click still enters
            // its field block, with empty values.
            return idLavoura == null ? new Lavoura() : CacheLocal.Lavouras.Where(l => l.Id == idLavoura).FirstOrDefault();
        }

        /// <summary>
        /// Copies the edited cargo into the list item. Fields not assigned here, such as
        /// TipoDeOrigem, container counts and discards, keep the item's earlier values.
        /// </summary>
        private void adapta(Romaneio entity, RomaneiosDTO.Item dto)
        {
            dto.DescricaoDoContrato = entity.CaptionDoContrato;
            dto.NomeDoLocalDeOrigem = entity.NomeDoLocalDeOrigem;
            dto.CodigoDoTalhao = entity.CodigoDoTalhao;
            dto.NomeDoTalhao = entity.NomeDoTalhao;
            dto.NomeDaCultura = entity.NomeDaCultura;
            dto.NomeDaVariedade = entity.NomeDaVariedade;
            dto.DataDaEntrada = entity.DataDaEntrada;
            dto.DataDaSaida = entity.DataDaSaida;
            dto.DeclarouSojaIntacta = entity.DeclarouSojaIntacta;
            dto.DiferencaPesosLiquidosFinais = entity.DiferencaPesosLiquidosFinais;
            dto.Finalidade = entity.Finalidade;
            dto.Id = entity.Id;
            dto.IdFatura = entity.IdFatura;
            dto.IdDeterminacaoDeUmidade = entity.IdDeterminacaoDeUmidade;
            dto.NomeDoCliente = entity.NomeDoCliente;
            dto.NomeDoLocalDeDestino = entity.NomeDoLocalDeDestino;
            dto.NomeDoProdutor = entity.NomeDoProdutor;
            dto.NumeroDoLote = entity.Lote?.Numero;
            dto.NumeroNotaFiscalOrigem = entity.NumeroNotaFiscalOrigem;
            dto.NumeroNotaFiscalDestino = entity.NumeroNotaFiscalDestino;
            dto.NumeroRomaneioDestino = entity.NumeroRomaneioDestino;
            dto.NumeroRomaneioOrigem = entity.NumeroRomaneioOrigem;
            dto.NumeroTesteSojaIntacta = entity.NumeroTesteSojaIntacta;
            dto.PesoLiquidoDestino = entity.PesoLiquidoDestino;
            dto.PesoLiquidoFinalDestino = entity.PesoLiquidoFinalDestino;
            dto.PesoLiquidoFinalOrigem = entity.PesoLiquidoFinalOrigem;
            dto.PesoLiquidoOrigem = entity.PesoLiquidoOrigem;
            dto.PlacaDoVeiculo1 = entity.PlacaDoVeiculo1;
            dto.TesteSojaIntactaPositivo = entity.TesteSojaIntactaPositivo;
        }

        /// <summary>
        /// Maps an entry ticket into a list item. Entry tickets have no origin weighing, so the
        /// origin weights and the difference are 0, the departure date equals the entry date, and
        /// the purpose is always ARMAZENAGEM. The origin and destination names both come from the
        /// storage location.
        /// </summary>
        private void adapta(RomaneioDeEntradaDTO romaneio, Lavoura lavoura, RomaneiosDTO.Item dto)
        {
            dto.DescricaoDoContrato = string.Empty;
            dto.TipoDeOrigem = romaneio.TipoDeOrigem;
            dto.NomeDoLocalDeOrigem = romaneio.NomeDoLocalDeArmazenagem;
            dto.CodigoDoTalhao = lavoura?.CodigoDoTalhao;
            dto.NomeDoTalhao = lavoura?.NomeDoTalhao;
            dto.NomeDaCultura = lavoura?.NomeDaCultura;
            dto.NomeDaVariedade = lavoura?.NomeDaVariedade;
            dto.DataDaEntrada = romaneio.DataDaEntrada;
            dto.DataDaSaida = romaneio.DataDaEntrada;
            dto.DeclarouSojaIntacta = romaneio.DeclarouSojaIntacta;
            dto.DiferencaPesosLiquidosFinais = 0;
            dto.Finalidade = "ARMAZENAGEM";
            dto.Id = romaneio.Id;
            dto.IdFatura = null;
            dto.IdDeterminacaoDeUmidade = romaneio.IdDeterminacaoDeUmidade;
            dto.NomeDoCliente = string.Empty;
            dto.NomeDoLocalDeDestino = romaneio.NomeDoLocalDeArmazenagem;
            dto.NomeDoProdutor = romaneio.NomeDoProdutor;
            dto.NumeroDoLote = romaneio.Lote?.Numero;
            dto.NumeroNotaFiscalOrigem = romaneio.NumeroNotaFiscalOrigem;
            dto.NumeroNotaFiscalDestino = null;
            dto.NumeroRomaneioDestino = null;
            dto.NumeroRomaneioOrigem = romaneio.NumeroRomaneioOrigem;
            dto.NumeroTesteSojaIntacta = romaneio.NumeroTesteSojaIntacta;
            // The net weight fills the destination weight, and the clean and dry weight fills the
            // final destination weight.
            dto.PesoLiquidoDestino = romaneio.PesoLiquido;
            dto.PesoLiquidoFinalDestino = romaneio.PesoLimpoESeco;
            dto.PesoLiquidoFinalOrigem = 0;
            dto.PesoLiquidoOrigem = 0;
            dto.PlacaDoVeiculo1 = romaneio.PlacaDoVeiculo1;
            dto.TesteSojaIntactaPositivo = romaneio.TesteSojaIntactaPositivo;
            dto.NumeroDeContentores = romaneio.NumeroDeContentores;
            dto.PesoPorContentor = romaneio.PesoPorContentor;
            dto.QuantidadeDescartePreLimpeza = romaneio.QuantidadeDescartePreLimpeza;
            dto.QuantidadeDescarteDeColheita = romaneio.QuantidadeDescarteDeColheita;
            dto.QuantidadeDescarteDeEmbalamento = romaneio.QuantidadeDescarteDeEmbalamento;
        }
    }
}
