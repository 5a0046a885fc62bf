/*
 * Shows grain movements for one agricultural year and one crop, with per-column filters, a totals
 * row and Excel or PDF export. On load, inicializa refreshes the year cache, binds both combos and
 * builds the filter menu, and then carregaDados fetches rows from the web service. Those rows are
 * wrapped in a FilterManager, bound to the grid, given a totals row and sorted. The selected year
 * and crop live in login preferences, so changing either property saves it and reloads the data.
 * The grid events treat the last row as the totals row.
 */
using DataTransfer.DTO;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Domain.exception;
using Presentation.Infra.Context;
using GRBase.generico;
using Domain;
using GRBase.selecao;
using Facilities.classes;
using Domain.view;
using Constants.VO;
using WebserviceClients;
using Services = WebserviceClients.Services;
using Domain.service;
using Domain.selectable;

namespace FensaFen
{
    public partial class FMovimentacaoDeGraos : GenericFormChild
    {
        /// <summary>
        /// Replaced on every carregaDados call, so any column filters chosen earlier are dropped
        /// when data reloads.
        /// </summary>
        private Facilities.classes.FilterManager<ViewMovimentacaoDeGraos> filterManager;

        #region Inicialização

        /// <summary>
        /// Read from the login preference, falling back to the first cached year when none is
        /// stored.
        /// </summary>
        public int IdAnoAgricola
        {
            get => Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolas[0].Id);

            set
            {
                // Returning early on an equal value stops the binding from writing the same value
                // back and causing a reload.
                if (IdAnoAgricola == value) return;
                if (value != Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolas[0].Id))
                {
                    Login.SetPreferencia("ID_ANO_AGRICOLA", value);
                    atualizaTitulo();
                    carregaDados();
                }
                // Raised after saving so the bound cbAnoAgricola shows the new value.
                NotifyPropertyChanged("IdAnoAgricola");
            }
        }

        public string Safra
        {
            // Falls back to an empty string when no crop is stored.
            get => Login.GetPreferencia("SAFRA", "");

            set
            {
                if (string.Equals(Safra, value, StringComparison.Ordinal)) return;
                if (value != Login.GetPreferencia("SAFRA", ""))
                {
                    Login.SetPreferencia("SAFRA", value);
                    atualizaTitulo();
                    carregaDados();
                }

                NotifyPropertyChanged("Safra");
            }
        }

        /// <summary>
        /// Produces a title such as "059 - Relatório de Movimentação de Grãos - " plus the
        /// formatted year, " - " and the crop.
        /// </summary>
        private void atualizaTitulo()
        {
            AnoAgricolaDTO anoAgricola = Facilities.Caches.Cache.AnoAgricolaCache.Consulta(IdAnoAgricola);
            this.Text = "059 - Relatório de Movimentação de Grãos - " + anoAgricola.AnoFormatado + " - " + Safra;
        }

        public string ModeloDasSafras => Facilities.Caches.Cache.ParametroDeSistemaCache.ValorDeParametro("MODELO_SAFRAS");
        public List<string> NomesDasSafras => SafraVO.Nomes(ModeloDasSafras);

        public FMovimentacaoDeGraos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refreshes the year cache before binding so the combo lists current years. DataSource and
        /// member names are set before the binding is added.
        /// </summary>
        private void inicializa()
        {
            Facilities.Caches.Cache.Atualiza(new List<Facilities.Caches.CacheBase>() {
                Facilities.Caches.Cache.AnoAgricolaCache
            });

            #region Ano

            cbAnoAgricola.DataSource = Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolas;
            cbAnoAgricola.DisplayMember = "AnoFormatado";
            cbAnoAgricola.ValueMember = "Id";
            cbAnoAgricola.DataBindings.Add("SelectedValue", this, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            // This assigns the same value the getter returns, so the setter returns early and
            // nothing loads here; view_Load loads the data next.
            IdAnoAgricola = Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", Facilities.Caches.Cache.AnoAgricolaCache.AnosAgricolas[0].Id);

            #endregion

            #region Safra

            cbSafra.DataSource = SafraVO.Nomes(ModeloDasSafras);
            cbSafra.DataBindings.Add("SelectedItem", this, "Safra", true, DataSourceUpdateMode.OnPropertyChanged);
            // When no crop is stored, the getter returns an empty string while this value is the
            // first crop name. The setter then stores it, updates the title and loads data once
            // before view_Load loads again.
            Safra = Login.GetPreferencia("SAFRA", NomesDasSafras.First());

            #endregion

            // Each menu item's Tag holds the column's DataPropertyName, which FilterManager uses
            // as the filter key. The items are built before the header renames below, so the menu
            // keeps the designer header texts.
            foreach (DataGridViewColumn column in grid.Columns)
                btFiltrar.DropDownItems.Add(column.HeaderText).Tag = column.DataPropertyName;

            // The "\n" breaks the header because the header style has WrapMode set to True.
            grid.Columns["PesoLiquidoFinalOrigem"].HeaderText = "Peso Líquido Final Origem\n(Kg)";
            grid.Columns["PesoLiquidoFinalDestino"].HeaderText = "Peso Líquido Final Destino\n(Kg)";
            grid.Columns["DiferencaOrigemDestino"].HeaderText = "Diferença\n(Kg)";
        }

        private void carregaDados()
        {
            try
            {
                showWaitCursor();

                // Fetches the rows for the current year and crop.
                filterManager = new Facilities.classes.FilterManager<ViewMovimentacaoDeGraos>(Services.Graos.ListaMovimentacaoDeGraos(Login.SessionId, IdAnoAgricola, Safra));
                grid.DataSource = filterManager.FilteredData;

                // Totals are added to FilteredData after binding, and the grid is then sorted.
                calculaTotais();

                SortGrid<ViewMovimentacaoDeGraos>(grid);
            }
            catch (Exception e) { showMessage(e); }
            finally { showDefaultCursor(); }
        }

        /// <summary>
        /// The totals row is the item with IdAnoAgricola 0, as a new ViewMovimentacaoDeGraos has.
        /// It is appended if missing and reused if present. Each weight sums every other item; for
        /// example, origins of 1000 and 2500 give 3500.
        /// </summary>
        private void calculaTotais()
        {
            ViewMovimentacaoDeGraos total = filterManager.FilteredData.Where(
                movimentacao => movimentacao.IdAnoAgricola == 0
            ).FirstOrDefault();

            if (total == null)
            {
                total = new ViewMovimentacaoDeGraos();
                filterManager.FilteredData.Add(total);
            }

            total.PesoLiquidoFinalOrigem = filterManager.FilteredData.Where(
                movimentacao => movimentacao != total
            ).Select(
                movimentacao => movimentacao.PesoLiquidoFinalOrigem
            ).Sum();

            total.PesoLiquidoFinalDestino = filterManager.FilteredData.Where(
                movimentacao => movimentacao != total
            ).Select(
                movimentacao => movimentacao.PesoLiquidoFinalDestino
            ).Sum();

            // Refreshes the last item, where a new totals row is appended, so the grid shows the
            // updated sums.
            filterManager.FilteredData.ResetItem(filterManager.FilteredData.Count - 1);
        }
        #endregion

        #region Eventos do Formulário
        private void view_Load(object sender, EventArgs e)
        {
            inicializa();
            carregaDados();
        }

        /// <summary>
        /// Sorts again once the form is visible.
        /// </summary>
        private void view_Shown(object sender, EventArgs e) => SortGrid<ViewMovimentacaoDeGraos>(grid);

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F5:
                    // Reached because the designer sets KeyPreview, so the form receives keys
                    // before the grid does.
                    btAtualizar_Click(btAtualizar, null);
                    break;
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e) => exportToPdf(grid, this.Text, null, Context.NomeDoAplicativo);

        private void mnExportarParaExcel_Click(object sender, EventArgs e) =>
            ExcelUtility.XlsViewer.View(grid, Context.NomeDoAplicativo, this.Text);

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Facilities.Caches.Cache.Atualiza(new List<Facilities.Caches.CacheBase>() {
                Facilities.Caches.Cache.AnoAgricolaCache
            });

            carregaDados();
        }

        #region Filtros

        /// <summary>
        /// Shows the filter icon, image 0, next to each column that has an active filter.
        /// </summary>
        private void btFiltrar_DropDownOpening(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in btFiltrar.DropDownItems)
            {
                item.Image = filterManager.IsFiltered(item.Tag as string) ? imageList.Images[0] : null;
            }
        }

        /// <summary>
        /// The dialog edits a clone, so Cancel leaves the manager's options untouched. On OK the
        /// clone is copied back into the instance the manager holds. ApplyFilters then rebuilds
        /// FilteredData, and the totals are recomputed for the filtered rows.
        /// </summary>
        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            var selectableList = filterManager.GetOptions(e.ClickedItem.Tag as string);
            var clone = CloneObject<SelectableList>.Clone(selectableList);

            var form = new FSelecionaOpcoes(clone);
            form.ShowDialog();

            if (form.DialogResult != DialogResult.OK)
                return;

            CloneObject<SelectableList>.Clone(clone, ref selectableList);
            filterManager.ApplyFilters();

            grid.DataSource = filterManager.FilteredData;

            calculaTotais();

            SortGrid<ViewMovimentacaoDeGraos>(grid);
        }
        #endregion

        #region Eventos da grid

        private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
            => SortGrid<ViewMovimentacaoDeGraos>(grid, grid.Columns[e.ColumnIndex].DataPropertyName);

        /// <summary>
        /// Bolds every cell in the last row, which holds the totals appended by calculaTotais.
        /// Header cells with a negative RowIndex are skipped.
        /// </summary>
        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
                return;

            if (e.RowIndex == grid.Rows.Count - 1)
                e.CellStyle.Font = Fontes.Bold;
        }

        /// <summary>
        /// In the last row only, zero weights and differences display as blank instead of "0".
        /// </summary>
        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < grid.Rows.Count - 1) return;

            DataGridViewColumn column = grid.Columns[e.ColumnIndex];
            ViewMovimentacaoDeGraos movimentacao = grid.Rows[e.RowIndex].DataBoundItem as ViewMovimentacaoDeGraos;

            if (column.Name == "PesoLiquidoFinalOrigem" && movimentacao.PesoLiquidoFinalOrigem == 0 ||
                column.Name == "PesoLiquidoFinalDestino" && movimentacao.PesoLiquidoFinalDestino == 0 ||
                column.Name == "DiferencaOrigemDestino" && movimentacao.DiferencaOrigemDestino == 0)
            {
                e.Value = "";
            }
        }
        #endregion

        #region Eventos do Cabeçalho
        /// <summary>
        /// Both combos share this handler. It only moves focus to the grid, because value changes
        /// reach the properties through the bindings set in inicializa.
        /// </summary>
        private void cbAnoAgricola_SelectionChangeCommitted(object sender, EventArgs e) => grid.Focus();
        #endregion
        #endregion
    }
}
