/*
 * Holds the form's shared state and derives the current selection from the tree. Year, safra and
 * product come from the tags of a level-3 node and its ancestors; any other level yields 0, an
 * empty string or null. The stock item for the selected product is cached until
 * treeView_AfterSelect clears it.
 */
using System;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using FensaFen.Interfaces;
using FensaFen.ViewModels;
using Presentation.Infra.Filtro;
using WebserviceClients;

namespace FensaFen
{
    public partial class FListaCargas : IRomaneiosView
    {
        private readonly RomaneiosViewModel viewModel;

        /// <summary>
        /// Holds the filtered and original cargo lists; carregaRomaneios replaces it on each load.
        /// </summary>
        FiltroService<RomaneiosDTO.Item> filterManager;

        private Buscador<RomaneiosDTO.Item> buscador;

        /// <summary>
        /// Backing cache for ItemDeEstoque, reset on each tree selection.
        /// </summary>
        private ItemDeEstoqueDTO itemDeEstoque;

        /// <summary>
        /// Verifica se a coluna deve ser visível.
        /// </summary>
        public bool IsSoja
        {
            // The match is case-insensitive through ToUpper, so any product name containing SOJA
            // counts.
            get { return !String.IsNullOrEmpty(NomeDoProduto) && NomeDoProduto.ToUpper().Contains("SOJA"); }
        }

        public bool IsNumeroLoteVisivel
        {
            get { return ItemDeEstoque != null && ItemDeEstoque.ControlarEstoquePorLote; }
        }

        public int IdAnoAgricola
        {
            get
            {
                if (treeView.SelectedNode == null)
                    return 0;

                if (treeView.SelectedNode.Level != 3)
                    return 0;

                // The year is the product node's grandparent.
                if (treeView.SelectedNode.Parent.Parent.Tag == null)
                    return 0;

                return Convert.ToInt32(treeView.SelectedNode.Parent.Parent.Tag);
            }
        }

        public string Safra
        {
            get
            {
                if (treeView.SelectedNode == null)
                    return String.Empty;

                if (treeView.SelectedNode.Level != 3)
                    return String.Empty;

                if (treeView.SelectedNode.Parent.Tag == null)
                    return String.Empty;

                return Convert.ToString(treeView.SelectedNode.Parent.Tag);
            }
        }

        public int IdProduto
        {
            get
            {
                if (treeView.SelectedNode == null)
                    return 0;

                if (treeView.SelectedNode.Level != 3)
                    return 0;

                if (treeView.SelectedNode.Tag == null)
                    return 0;

                return Convert.ToInt32(treeView.SelectedNode.Tag);
            }
        }

        public string NomeDoProduto
        {
            get
            {
                if (treeView.SelectedNode == null)
                    return null;

                if (treeView.SelectedNode.Level != 3)
                    return null;

                return treeView.SelectedNode.Text;
            }
        }

        public decimal Tolerancia
        {
            // Read from the system parameter cache on every access.
            get { return Cache.ParametroDeSistemaCache.ValorDeParametroAsDecimal("TOLERANCIA_DIFERENCA_PESO_ROMANEIOS"); }
        }

        public ItemDeEstoqueDTO ItemDeEstoque
        {
            get
            {
                if (itemDeEstoque != null)
                    return itemDeEstoque;

                // The lookup result is kept even when it is null, and is looked up again on later
                // reads while it stays null.
                itemDeEstoque = Cache.ItemDeEstoqueCache.Consulta(IdProduto);

                return itemDeEstoque;
            }
        }

        /// <summary>
        /// Passed to the entry dialog on include and on edit.
        /// </summary>
        private readonly LavourasDoAnoSafraECulturaDTO lavouras = new LavourasDoAnoSafraECulturaDTO();
    }
}
