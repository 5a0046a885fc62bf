/*
 * Shows a grain classification report for the culture and agricultural year kept in the login
 * preferences, loading one row per load from a web service into a read-only grid. A committed
 * choice in either combo box is written through data binding into IdCultura or IdAnoAgricola,
 * whose setter saves the preference and reloads. Each load wraps the fetched list in a new
 * FilterManager, appends a totals row to its filtered list and binds that list to the grid.
 * Applying a column filter rebuilds the filtered list, sorts it and appends a fresh totals row,
 * and cell formatting blanks the date of the last grid row.
 */
using Domain.view;
using Domain.selectable;
using Domain.service;
using ExcelUtility;
using Facilities.classes;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Facilities.Caches;
using Services = WebserviceClients.Services;
using GRBase.generico;
using Presentation.Infra.Context;
using System.Collections.Generic;
using System.Linq;

namespace FensaFen {
    public partial class FRelatorioDeClassificacao : GenericFormChild {

        /// <summary>
        /// Replaced on every carregaDados, so filters chosen earlier are dropped on reload; the
        /// filter menu handlers read it.
        /// </summary>
        FilterManager<ViewDescontoPorCarga> filterManager;

        /// <summary>
        /// Stored as a login preference with 0 as default; an equal value returns early so
        /// re-selecting the same culture does not reload, otherwise the preference is saved, data
        /// reloaded, then the change is notified to the binding.
        /// </summary>
        public int IdCultura {
            get => Login.GetPreferenciaAsInt("ID_CULTURA", 0);
            set {
                if (IdCultura == value) return;
                Login.SetPreferencia("ID_CULTURA", value);
                carregaDados();
                NotifyPropertyChanged("IdCultura");
            }
        }
        public int IdAnoAgricola {
            get => Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", 0);
            set {
                if (IdAnoAgricola == value) return;
                Login.SetPreferencia("ID_ANO_AGRICOLA", value);
                carregaDados();
                NotifyPropertyChanged("IdAnoAgricola");
            }
        }


        public FRelatorioDeClassificacao() {
            InitializeComponent();
        }
        /// <summary>
        /// Items must be in place before AtribuiDataBindings binds SelectedValue, since the Id
        /// value members resolve against these lists.
        /// </summary>
        public override void AtribuiDataSources() {
            cbCultura.DataSource = CacheLocal.Culturas.OrderBy(c => c.Nome).ToList();
            cbAnoAgricola.DataSource = Cache.AnoAgricolaCache.AnosAgricolas;
        }

        /// <summary>
        /// OnPropertyChanged keeps the combos in step with the properties, while the
        /// SelectionChangeCommitted handlers push user choices back explicitly.
        /// </summary>
        public override void AtribuiDataBindings() {
            cbCultura.DataBindings.Add("SelectedValue", this, "IdCultura", true, DataSourceUpdateMode.OnPropertyChanged);
            cbAnoAgricola.DataBindings.Add("SelectedValue", this, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void carregaDados() {
            try {
                showWaitCursor();
               // Fetches the loads for the session using the current culture and year preferences.
               List<ViewDescontoPorCarga> listaDesconto = Services.Graos.ListaDescontosPorCarga(Login.SessionId, IdCultura, IdAnoAgricola).ToList();
                filterManager = new FilterManager<ViewDescontoPorCarga>(listaDesconto);
                // Totals are appended before binding so the totals row is already the last row
                // when the grid first shows the list.
                calculaTotais();
                DataGridFacilities.BeginUpdate(grid);
                grid.DataSource = filterManager.FilteredData;
                DataGridFacilities.EndUpdate(grid);
            }
            catch (Exception ex) {
                showMessage(ex);
            }
            finally {
                showDefaultCursor();
            }
        }
        /// <summary>
        /// Builds one extra row and adds it to the filtered list itself: percentage columns are
        /// averaged and kilogram columns summed over the rows present. On an empty list the row is
        /// still added with default values. PMS is averaged only over loads that have a value and
        /// truncated by the int cast, e.g. 200, 211 and null give 205.5, shown as 205; with no
        /// values it stays null.
        /// </summary>
        private void calculaTotais() {
            ViewDescontoPorCarga totais = new ViewDescontoPorCarga();
            BindingList<ViewDescontoPorCarga> relatorio = filterManager.FilteredData;
            if (relatorio.Any()) {
                totais.UmidadeOrigem = relatorio.Average(d => d.UmidadeOrigem);
                totais.DescontoUmidadeOrigem = relatorio.Sum(d => d.DescontoUmidadeOrigem);
                totais.UmidadeDestino = relatorio.Average(d => d.UmidadeDestino);
                totais.DescontoUmidadeDestino = relatorio.Sum(d => d.DescontoUmidadeDestino);
                totais.ImpurezasOrigem = relatorio.Average(d => d.ImpurezasOrigem);
                totais.DescontoImpurezasOrigem = relatorio.Sum(d => d.DescontoImpurezasOrigem);
                totais.ImpurezasDestino = relatorio.Average(d => d.ImpurezasDestino);
                totais.DescontoImpurezasDestino = relatorio.Sum(d => d.DescontoImpurezasDestino);
                totais.AvariadosOrigem = relatorio.Average(d => d.AvariadosOrigem);
                totais.DescontoAvariadosOrigem = relatorio.Sum(d => d.DescontoAvariadosOrigem);
                totais.AvariadosDestino = relatorio.Average(d => d.AvariadosDestino);
                totais.DescontoAvariadosDestino = relatorio.Sum(d => d.DescontoAvariadosDestino);
                totais.ArdidosEAvariadosOrigem = relatorio.Average(d => d.ArdidosEAvariadosOrigem);
                totais.DescontoArdidosEAvariadosOrigem = relatorio.Sum(d => d.DescontoArdidosEAvariadosOrigem);
                totais.ArdidosEAvariadosDestino = relatorio.Average(d => d.ArdidosEAvariadosDestino);
                totais.DescontoArdidosEAvariadosDestino = relatorio.Sum(d => d.DescontoArdidosEAvariadosDestino);
                totais.EsverdeadosOrigem = relatorio.Average(d => d.EsverdeadosOrigem);
                totais.DescontoEsverdeadosOrigem = relatorio.Sum(d => d.DescontoEsverdeadosOrigem);
                totais.EsverdeadosDestino = relatorio.Average(d => d.EsverdeadosDestino);
                totais.DescontoEsverdeadosDestino = relatorio.Sum(d => d.DescontoEsverdeadosDestino);
                totais.PartidosOrigem = relatorio.Average(d => d.PartidosOrigem);
                totais.DescontoPartidosOrigem = relatorio.Sum(d => d.DescontoPartidosOrigem);
                totais.PartidosDestino = relatorio.Average(d => d.PartidosDestino);
                totais.DescontoPartidosDestino = relatorio.Sum(d => d.DescontoPartidosDestino);
                totais.QuebradosOrigem = relatorio.Average(d => d.QuebradosOrigem);
                totais.DescontoQuebradosOrigem = relatorio.Sum(d => d.DescontoQuebradosOrigem);
                totais.QuebradosDestino = relatorio.Average(d => d.QuebradosDestino);
                totais.DescontoQuebradosDestino = relatorio.Sum(d => d.DescontoQuebradosDestino);
                totais.RendimentoOrigem = relatorio.Average(d => d.RendimentoOrigem);
                totais.DescontoRendimentoOrigem = relatorio.Sum(d => d.DescontoRendimentoOrigem);
                totais.RendimentoDestino = relatorio.Average(d => d.RendimentoDestino);
                totais.DescontoRendimentoDestino = relatorio.Sum(d => d.DescontoRendimentoDestino);
                totais.InteirosOrigem = relatorio.Average(d => d.InteirosOrigem);
                totais.DescontoInteirosOrigem = relatorio.Sum(d => d.DescontoInteirosOrigem);
                totais.InteirosDestino = relatorio.Average(d => d.InteirosDestino);
                totais.DescontoInteirosDestino = relatorio.Sum(d => d.DescontoInteirosDestino);
                totais.PesoLiquidoOrigem = relatorio.Sum(d => d.PesoLiquidoOrigem);
                totais.PesoLiquidoDestino = relatorio.Sum(d => d.PesoLiquidoDestino);
                totais.PesoDescontadoNaOrigem = relatorio.Sum(d => d.PesoDescontadoNaOrigem);
                totais.PesoDescontadoNoDestino = relatorio.Sum(d => d.PesoDescontadoNoDestino);
                totais.PesoLiquidoFinalOrigem = relatorio.Sum(d => d.PesoLiquidoFinalOrigem);
                totais.PesoLiquidoFinalDestino = relatorio.Sum(d => d.PesoLiquidoFinalDestino);
                var cargasComPMSUmido = relatorio.Where(d => d.PMSUmido.HasValue).ToList();
                var cargasComPMSSeco = relatorio.Where(d => d.PMSSeco.HasValue).ToList();
                totais.PMSUmido = (int?)(cargasComPMSUmido.Any() ? cargasComPMSUmido.Average(d => d.PMSUmido) : null);
                totais.PMSSeco = (int?)(cargasComPMSSeco.Any() ? cargasComPMSSeco.Average(d => d.PMSSeco) : null);
                totais.Retencao = relatorio.Sum(d => d.Retencao);
            }
            // Because this row lives in FilteredData, every consumer of that list, such as the
            // exports reading the grid, sees it as the last row.
            relatorio.Add(totais);
        }

        private void view_Load(object sender, EventArgs e) {
            try {
                AtribuiDataSources();
                AtribuiDataBindings();
                // Refreshes the shared caches before the first load, the same set
                // btAtualizar_Click refreshes.
                Cache.Atualiza(new List<CacheBase> { Cache.UnidadeDeMedidaCache, Cache.GrupoDeEstoqueCache, Cache.ItemDeEstoqueCache, Cache.AnoAgricolaCache });
                // Restores the saved column order and visibility keyed by this form's type name.
                PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
                DataGridFacilities.WrapColumnHeaders(grid);
                // Adds one filter entry per column; the header has line breaks replaced by spaces
                // for display, and the Tag carries the DataPropertyName that FilterManager uses as
                // the key.
                foreach (DataGridViewColumn column in grid.Columns)
                    btFiltrar.DropDownItems.Add(column.HeaderText.Replace('\n', ' ')).Tag = column.DataPropertyName;
                carregaDados();
            }
            catch (Exception ex) {
                showMessage(ex);
            }
            finally {
                // Restores the cursor even when loading throws, after showMessage has reported the
                // error.
                showDefaultCursor();
            }
        }

        private void view_KeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.F5:
                    // F5 goes through the same handler as the Atualizar button, so caches are
                    // refreshed too.
                    btAtualizar_Click(btAtualizar, null);
                    break;
            }
        }
        private void btFiltrar_DropDownOpening(object sender, EventArgs e) {
            // Shows the first imageList image beside each column that currently has an active
            // filter.
            foreach (ToolStripItem filter in btFiltrar.DropDownItems)
                filter.Image = filterManager.IsFiltered(filter.Tag as string) ? imageList.Images[0] : null;
        }


        private void btFiltrar_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            SelectableList options = filterManager.GetOptions(e.ClickedItem.Tag as string);
            // The dialog edits a copy, so cancelling leaves the real options untouched; on OK the
            // copy is written back into options by ref before filters are applied.
            SelectableList clone = CloneObject<SelectableList>.Clone(options);
            var form = new GRBase.selecao.FSelecionaOpcoes(clone);
            form.ShowDialog();
            if (form.DialogResult != DialogResult.OK)
                return;
            CloneObject<SelectableList>.Clone(clone, ref options);
            // Rebuilds FilteredData from the full list, which drops the old totals row; the grid
            // is rebound to it next.
            filterManager.ApplyFilters();
            grid.DataSource = filterManager.FilteredData;
            // Sorting by the first column happens before calculaTotais so the new totals row ends
            // up last.
            SortGrid<ViewDescontoPorCarga>(grid, 0);
            calculaTotais();
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e) {
            exportToPdf(grid, Text, null, Context.NomeDoAplicativo, false);
        }

        private void mnExportarParaExcel_Click(object sender, EventArgs e) {
            XlsViewer.View(grid, true);
        }

        private void btAtualizar_Click(object sender, EventArgs e) {
            Cache.Atualiza(new List<CacheBase> { Cache.UnidadeDeMedidaCache, Cache.GrupoDeEstoqueCache, Cache.ItemDeEstoqueCache, Cache.AnoAgricolaCache });
            carregaDados();
        }

        private void cbProduto_SelectionChangeCommitted(object sender, EventArgs e) {
            // Pushes the selected Id into IdCultura, whose setter saves the preference and reloads
            // the grid.
            cbCultura.DataBindings[0].WriteValue();
        }

        private void cbAnoAgricola_SelectionChangeCommitted(object sender, EventArgs e) {
            // Same as for culture: the write reaches IdAnoAgricola and triggers a reload when the
            // year changed.
            cbAnoAgricola.DataBindings[0].WriteValue();
        }

        private void btSelecionarColunas_Click(object sender, EventArgs e) {
            var form = new GRBase.selecao.FSelecionaColunas(GetType().Name, grid.Columns);
            // The dialog receives the form's type name and the live columns; the grid is only
            // repainted after OK.
            if (form.ShowDialog() != DialogResult.OK)
                return;
            grid.Refresh();
        }

        private void grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Only the last row is touched, which is where calculaTotais places the totals row.
            if (e.RowIndex < grid.Rows.Count - 1)
                return;
            if (grid.Columns[e.ColumnIndex].Name != "DataDaSaida")
                return;
            // The totals row carries no real exit date, so its date cell is shown empty.
            e.Value = "";
        }
    }
}
