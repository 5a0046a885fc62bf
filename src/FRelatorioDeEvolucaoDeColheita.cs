/*
 * Loads a harvest-evolution report from the grain web service for the selected agricultural year
 * and season, and shows its nested tree of rows in a flat, read-only grid. The field relatorio
 * keeps the whole tree from the last load. The list evolucoes holds only the rows now visible, in
 * tree order, and the grid is bound to it. Each DTO's IsCollapsed flag records whether its
 * children are in that list. The Nivel menu rebuilds the list to a fixed depth, and clicking a row
 * inserts or removes its children. Changing either combo stores a user preference through the
 * bound properties and reloads the report.
 */
using DataTransfer.DTO;
using Facilities.Caches;
using Facilities.classes;
using GRBase.generico;
using GRBase.selecao;
using PdfUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using WebserviceClients;
using Services = WebserviceClients.Services;
using static Constants.VO.SafraVO;

namespace FensaFen
{
    public partial class FRelatorioDeEvolucaoDeColheita : GenericFormChild
    {
        /// <summary>
        /// Read from the system-parameter cache on each access; AtribuiPermissoes puts it into the
        /// column headers.
        /// </summary>
        public string UnidadeDeArea { get { return Cache.ParametroDeSistemaCache.ValorDeParametro("UNIDADE_DE_AREA"); } }
        public int IdAnoAgricola
        {
            // Kept as a user preference, so the last chosen year comes back on the next open; 0
            // when nothing is saved.
            get { return Login.GetPreferenciaAsInt("ID_ANO_AGRICOLA", 0); }
            set
            {
                // Returning on an equal value stops the binding from reloading the report when it
                // pushes back the value already stored.
                if (IdAnoAgricola == value) { return; }
                Login.SetPreferencia("ID_ANO_AGRICOLA", value);
                // The reload reads the combos, not this property; because the binding updates
                // OnPropertyChanged, the combo already shows the new year.
                carregaEvolucoes();
                NotifyPropertyChanged("IdAnoAgricola");
            }
        }
        public string Safra
        {
            // With no saved preference, the default is the first season name for the configured
            // season model.
            get { return Login.GetPreferencia("SAFRA", NomesDasSafras.First()); }
            set
            {
                if (string.Equals(Safra, value, StringComparison.Ordinal)) { return; }
                Login.SetPreferencia("SAFRA", value);
                carregaEvolucoes();
                NotifyPropertyChanged("Safra");
            }
        }
        public string ModeloDasSafras { get { return Cache.ParametroDeSistemaCache.ValorDeParametro("MODELO_SAFRAS"); } }
        public List<string> NomesDasSafras { get { return Constants.VO.SafraVO.Nomes(ModeloDasSafras); } }

        /// <summary>
        /// Full report tree from the last successful load; expande(int) rebuilds the visible rows
        /// from it without calling the service again.
        /// </summary>
        private EvolucaoDeColheitaDTO relatorio;
        /// <summary>
        /// Visible rows in display order, so a grid row index is also an index into this list.
        /// </summary>
        private BindingList<EvolucaoDeColheitaDTO> evolucoes;

        public FRelatorioDeEvolucaoDeColheita()
        {
            InitializeComponent();
        }

        public override void AtribuiDataSources()
        {
            // view_Load runs this before the bindings, so the combos have items when SelectedValue
            // and SelectedItem are bound.
            cbAnoAgricola.DataSource = Cache.AnoAgricolaCache.AnosAgricolas;
            cbSafra.DataSource = NomesDasSafras;
        }

        public override void AtribuiDataBindings()
        {
            // Because ValueMember is "Id", SelectedValue is the year's Id, which matches the
            // integer IdAnoAgricola.
            cbAnoAgricola.DataBindings.Add("SelectedValue", this, "IdAnoAgricola", true, DataSourceUpdateMode.OnPropertyChanged);
            cbSafra.DataBindings.Add("SelectedItem", this, "Safra", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public override void AtribuiPermissoes()
        {
            // Replaces the unit written in the designer headers with the configured area unit,
            // looking columns up by their Name.
            grid.Columns["AreaPlantada"].HeaderText = "Área_Plantada_(" + UnidadeDeArea + ")";
            grid.Columns["AreaColhida"].HeaderText = "Área_Colhida_(" + UnidadeDeArea + ")";
            grid.Columns["ProdutividadeEstimada"].HeaderText = "Produtividade_Estimada_(Kg/" + UnidadeDeArea + ")";
            grid.Columns["ProdutividadeEfetiva"].HeaderText = "Produtividade_Efetiva_(Kg/" + UnidadeDeArea + ")";
        }

        private void carregaEvolucoes()
        {
            try
            {
                int idAnoAgricola = (int)cbAnoAgricola.SelectedValue;
                // cbSafra has no ValueMember, so SelectedValue returns the selected item itself,
                // the season name string.
                string safra = (string)cbSafra.SelectedValue;
                showWaitCursor();
                relatorio = Services.Graos.MontaRelatorioDeEvolucaoDeColheita(Login.SessionId, idAnoAgricola, safra);
                // The fresh tree is flattened to the depth currently checked in the Nivel menu.
                expande(obtemNivel());
                grid.DataSource = evolucoes;
            }
            catch (Exception ex)
            {
                // Any failure, from the casts or from the service call, is shown to the user, and
                // the grid keeps its previous rows.
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        /// <summary>
        /// Walks the tree depth first, adding each row before its children, so the list is in
        /// pre-order down to the given depth. Rows on the deepest level shown are flagged
        /// collapsed, and shallower rows are flagged expanded. For example, with nivel 2 the top
        /// rows get IsCollapsed false, their children get true, and grandchildren are not added.
        /// Rows on level 5 are added without setting the flag.
        /// </summary>
        private void expande(int nivel)
        {
            // A new list is built each time, so rows the user expanded or collapsed by clicking
            // are reset to the chosen depth.
            evolucoes = new BindingList<EvolucaoDeColheitaDTO>();
            foreach (var evolucao in relatorio.Evolucoes.Values)
            {
                evolucao.IsCollapsed = (nivel <= 1);
                evolucoes.Add(evolucao);
                if (nivel <= 1) { continue; }

                foreach (var evolucao1 in evolucao.Evolucoes.Values)
                {
                    evolucao1.IsCollapsed = (nivel <= 2);
                    evolucoes.Add(evolucao1);
                    if (nivel <= 2) { continue; }

                    foreach (var evolucao2 in evolucao1.Evolucoes.Values)
                    {
                        evolucao2.IsCollapsed = (nivel <= 3);
                        evolucoes.Add(evolucao2);
                        if (nivel <= 3) { continue; }

                        foreach (var evolucao3 in evolucao2.Evolucoes.Values)
                        {
                            evolucao3.IsCollapsed = (nivel <= 4);
                            evolucoes.Add(evolucao3);
                            if (nivel <= 4) { continue; }

                            foreach (var evolucao4 in evolucao3.Evolucoes.Values)
                            {
                                evolucoes.Add(evolucao4);
                            }
                        }
                    }
                }
            }
            grid.DataSource = evolucoes;
            grid.Focus();
        }

        /// <summary>
        /// Inserts only the direct children right after the clicked row and marks each as
        /// collapsed, so deeper rows stay hidden. List events are turned off during the inserts,
        /// and a single ResetBindings then redraws the grid once.
        /// </summary>
        private void expande(EvolucaoDeColheitaDTO evolucao, int rowIndex)
        {
            evolucoes.RaiseListChangedEvents = false;
            int posicao = rowIndex;
            foreach (var filha in evolucao.Evolucoes.Values)
            {
                posicao++;
                filha.IsCollapsed = true;
                evolucoes.Insert(posicao, filha);
            }
            evolucao.IsCollapsed = false;
            evolucoes.RaiseListChangedEvents = true;
            evolucoes.ResetBindings();
        }

        /// <summary>
        /// Removes the children of the row, recursing into any child that is expanded so that all
        /// its visible descendants leave the list too. A child flagged collapsed has no rows below
        /// it, so it needs no recursion.
        /// </summary>
        private void colapsa(EvolucaoDeColheitaDTO evolucao)
        {
            evolucoes.RaiseListChangedEvents = false;
            foreach (var filha in evolucao.Evolucoes.Values)
            {
                evolucoes.Remove(filha);
                if (!filha.IsCollapsed && filha.Evolucoes != null)
                {
                    colapsa(filha);
                }
            }
            evolucao.IsCollapsed = true;
            evolucoes.RaiseListChangedEvents = true;
            evolucoes.ResetBindings();
        }

        /// <summary>
        /// Returns the first checked level. If none is checked, for example after a CheckOnClick
        /// item was unchecked, level 1 is checked again and returned.
        /// </summary>
        private int obtemNivel()
        {
            if (miNivel1.Checked) { return 1; }
            if (miNivel2.Checked) { return 2; }
            if (miNivel3.Checked) { return 3; }
            if (miNivel4.Checked) { return 4; }
            if (miNivel5.Checked) { return 5; }
            miNivel1.Checked = true;
            return 1;
        }

        #region Events

        /// <summary>
        /// The order matters: data sources, then bindings, then headers. Saved column preferences
        /// are applied before the first load.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
            AtribuiPermissoes();
            DataGridFacilities.WrapColumnHeaders(grid);
            // Preferences are keyed by the form's type name, the same key that is passed to
            // FSelecionaColunas.
            PreferenciasDeColunasCache.AplicaPreferencias(GetType().Name, grid.Columns);
            carregaEvolucoes();
        }

        private void view_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F5:
                    // KeyPreview is on, so F5 reaches the form even while the grid has focus.
                    btAtualizar_Click(btAtualizar, null);
                    break;

                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void mnExportarParaPdf_Click(object sender, EventArgs e)
        {
            try
            {
                FConfiguraImpressao configuracao = new FConfiguraImpressao();
                // If the print setup dialog is cancelled, no PDF is built.
                if (configuracao.ShowDialog() != DialogResult.OK) { return; }
                showWaitCursor();
                int papelIndex = configuracao.cbPapel.SelectedIndex;
                // The orientation is found by comparing the combo text with "Paisagem".
                bool paisagem = configuracao.cbOrientacao.Text == "Paisagem";
                // The PDF is built from the grid as displayed, using the form title as its
                // heading.
                PdfViewer.View(FileWriter.Write(PdfBuilder.Build(papelIndex, grid, Text, null, Presentation.Infra.Context.Context.NomeDoAplicativo, paisagem, false)));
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

        private void mnExportarParaExcel_Click(object sender, EventArgs e)
        {
            showWaitCursor();
            ExcelUtility.XlsViewer.View(grid, Presentation.Infra.Context.Context.NomeDoAplicativo, Text);
            showDefaultCursor();
        }

        private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // A row index below zero is the header row, which has no bound DTO.
            if (e.RowIndex < 0) { return; }
            var dto = (EvolucaoDeColheitaDTO)grid.Rows[e.RowIndex].DataBoundItem;
            // Rows that can expand (Nivel below 5) are drawn in blue. This pairs with the hand
            // cursor shown on the same rows.
            if (dto.Nivel < 5) { e.CellStyle.ForeColor = System.Drawing.Color.Blue; }
        }

        private void grid_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            var dto = (EvolucaoDeColheitaDTO)grid.Rows[e.RowIndex].DataBoundItem;
            if (dto.Nivel < 5) { Cursor = Cursors.Hand; }
        }

        private void grid_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            Cursor = Cursors.Default;
        }

        private void grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) { return; }
            var dto = (EvolucaoDeColheitaDTO)grid.Rows[e.RowIndex].DataBoundItem;
            // Uses the same level threshold as the painting and cursor handlers.
            if (dto.Nivel > 4) { return; } // o último nível não expande

            // The click toggles the row, using the flag that expande and colapsa keep in step with
            // the list.
            if (dto.IsCollapsed)
            {
                expande(dto, e.RowIndex);
            }
            else
            {
                colapsa(dto);
            }
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Only the agricultural-year cache is refreshed before the report is reloaded.
            Cache.Atualiza(new List<CacheBase> { Cache.AnoAgricolaCache });
            carregaEvolucoes();
        }

        private void btSelecionarColunas_Click(object sender, EventArgs e)
        {
            FSelecionaColunas form = new FSelecionaColunas(GetType().Name, grid.Columns);
            if (form.ShowDialog() != DialogResult.OK) { return; }
            // The dialog was given the grid's column collection, so the grid is repainted once the
            // dialog is confirmed.
            grid.Refresh();
        }

        /// <summary>
        /// The five level handlers work as a radio group: each one unchecks the others and then
        /// rebuilds the rows from the loaded tree.
        /// </summary>
        private void miNivel1_Click(object sender, EventArgs e)
        {
            miNivel1.Checked = true;
            miNivel2.Checked = false;
            miNivel3.Checked = false;
            miNivel4.Checked = false;
            miNivel5.Checked = false;
            expande(1);
        }

        private void miNivel2_Click(object sender, EventArgs e)
        {
            miNivel1.Checked = false;
            miNivel2.Checked = true;
            miNivel3.Checked = false;
            miNivel4.Checked = false;
            miNivel5.Checked = false;
            expande(2);
        }

        private void miNivel3_Click(object sender, EventArgs e)
        {
            miNivel1.Checked = false;
            miNivel2.Checked = false;
            miNivel3.Checked = true;
            miNivel4.Checked = false;
            miNivel5.Checked = false;
            expande(3);
        }

        private void miNivel4_Click(object sender, EventArgs e)
        {
            miNivel1.Checked = false;
            miNivel2.Checked = false;
            miNivel3.Checked = false;
            miNivel4.Checked = true;
            miNivel5.Checked = false;
            expande(4);
        }

        private void miNivel5_Click(object sender, EventArgs e)
        {
            miNivel1.Checked = false;
            miNivel2.Checked = false;
            miNivel3.Checked = false;
            miNivel4.Checked = false;
            miNivel5.Checked = true;
            expande(5);
        }

        #endregion Events
    }
}
