/*
 * Code-behind for the WPF estimated-cost screen, which forwards refresh, sort, save, undo and
 * export actions to its view model. The constructor loads data before creating the controls and
 * binds the grid directly to viewModel.Custos. The Save button appears after a cell edit and is
 * hidden once Salva returns. Exports read the grid itself, either to Excel or to a PDF built from
 * the print settings chosen in a dialog.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using ExcelUtility;
using GRBase.generico;
using FensaFen.ViewModels;
using PdfUtility;
using Facilities.classes;
using Presentation.Infra.Context;

namespace FensaFen.UserControls
{
    public partial class CustosEstimadosDeProdutosAgricolasView
    {
        #region - Atributos -

        private readonly GRBase.ViewServices viewServices = new GRBase.ViewServices();
        private readonly CustosEstimadosDeProdutosAgricolasViewModel viewModel;
        
        #endregion

        #region - Construtores -

        public CustosEstimadosDeProdutosAgricolasView()
        {
            // Atualiza runs before InitializeComponent, so the data is in place when DataContext
            // and ItemsSource are assigned.
            viewModel = new CustosEstimadosDeProdutosAgricolasViewModel(); 
            viewModel.Atualiza();

            InitializeComponent();

            DataContext = viewModel;

            gridCustos.ItemsSource = viewModel.Custos;
        }

        #endregion

        #region - Eventos -

        private void btAtualizar_OnClick(object sender, RoutedEventArgs e) { viewModel.Atualiza(); }

        /// <summary>
        /// CellEditEnding also fires when an edit is cancelled, so Save can appear without a
        /// changed value.
        /// </summary>
        private void gridCustos_OnCellEditEnding(object sender, DataGridCellEditEndingEventArgs e) { btSalvar.Visibility = Visibility.Visible; }

        private void gridCustos_OnSorting(object sender, DataGridSortingEventArgs e)
        {
            // Marking the event handled stops the DataGrid's own sort; the view model orders the
            // data by the column's SortMemberPath.
            e.Handled = true;
            viewModel.Ordena(e.Column.SortMemberPath);
        }

        private void btSelecionarColunas_OnClick(object sender, RoutedEventArgs e) {}

        private void btSalvar_OnClick(object sender, RoutedEventArgs e)
        {
            // If Salva throws, the next line is not reached and the button stays visible.
            viewModel.Salva();
            btSalvar.Visibility = Visibility.Collapsed;
        }

        private void btDesfazer_OnClick(object sender, RoutedEventArgs e) { viewModel.Desfaz(); }

        private void miExportarParaExcel_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                viewServices.ShowWaitCursor();

                var titulo = "281 - Custos Estimados de Produtos Agrícolas";
                
                WpfXlsViewer.View(gridCustos, Context.NomeDoAplicativo, titulo, viewModel.DescricoesDosFiltros);

                viewServices.ShowDefaultCursor();
            }
            catch (Exception ex) { viewServices.ShowError(ex); }
        }

        private void miExportarParaPdf_OnClick(object sender, RoutedEventArgs e)
        {
            try
            {
                var formConfigImpressao = new FConfiguraImpressao();

                // Cancelling returns before the wait cursor is shown; the finally block still
                // resets the cursor.
                if (formConfigImpressao.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                    return;

                viewServices.ShowWaitCursor();

                // The paper selection is passed as the combo's index. Landscape is used only when
                // the orientation text is exactly "Paisagem".
                var papel = formConfigImpressao.cbPapel.SelectedIndex;
                var isPaisagem = formConfigImpressao.cbOrientacao.Text == @"Paisagem";
                var titulo = "Custos Estimados de Produtos Agrícolas";
                var pdf    = WpfPdfBuilder.Build(papel, gridCustos, titulo, viewModel.DescricoesDosFiltros, Context.NomeDoAplicativo, isPaisagem);
                // The PDF is written to a file, and that file is opened in the viewer.
                var file   = FileWriter.Write(pdf);

                PdfViewer.View(file);
            }
            catch (Exception ex) { viewServices.ShowError(ex); }
            finally { viewServices.ShowDefaultCursor(); }
        }

        /// <summary>
        /// This only opens the popup; the export itself starts from the menu item handlers above.
        /// </summary>
        private void btExportar_OnClick(object sender, RoutedEventArgs e) { popupExportar.IsOpen = true; }

        #endregion
    }
}
