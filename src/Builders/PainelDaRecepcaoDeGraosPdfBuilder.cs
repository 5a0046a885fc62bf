/*
 * Renders the grain-reception panel as an A4 PDF held in memory. MontaPainelEmPdf sets the report
 * title, page header and footer before opening the document. It then writes three filter lines and
 * one titled table for each grouping of the panel, and closes the document before returning the
 * stream. In each table, the detail rows are printed without horizontal rules, and the quadro's
 * last item is printed as a bold total row that closes the table.
 */
using System.Linq;
using System.IO;
using DataTransfer.DTO;
using FensaFen.ViewModels;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfUtility;
using Presentation.Infra.Context;

namespace FensaFen.Builders
{
    public class PainelDaRecepcaoDeGraosPdfBuilder : BasicPdfWriter
    {
        #region - Métodos -

        public MemoryStream MontaPainelEmPdf(PainelDaRecepcaoDeGraosViewModel viewModel)
        {
            // A4 page with 20-point values for all four margins passed to initDocument. The title,
            // header and footer are all prepared before document.Open.
            initDocument(PageSize.A4, 20f, 20f, 20f, 20f);
            
            reportTitle = "Painel da Recepção de Grãos";

            initPageHeader();
            initPageFooter(Context.NomeDoAplicativo);
            document.Open();

            montaFiltro("Produtos: ",   viewModel.NomesDosItensDeEstoque);
            montaFiltro("Armazéns: ",   viewModel.NomesDosLocaisDeArmazenagem);
            montaFiltro("Período: ",    viewModel.Periodo);

            montaQuadro("Por data", viewModel.Painel.QuadroPorData);
            montaQuadro("Por produtor", viewModel.Painel.QuadroPorProdutor);
            montaQuadro("Por fazenda", viewModel.Painel.QuadroPorFazenda);
            montaQuadro("Por talhao", viewModel.Painel.QuadroPorTalhao);
            montaQuadro("Por veículo", viewModel.Painel.QuadroPorVeiculo);
            montaQuadro("Por inscrição estadual", viewModel.Painel.QuadroPorCadpro);

            document.Close();

            return GetMemoryStream();
        }

        /// <summary>
        /// Each filter becomes its own paragraph with zero spacing, with the label in normal type
        /// and the value in bold, so the three lines stack tightly.
        /// </summary>
        private void montaFiltro(string nomeDoFiltro, string descricaoDoFiltro)
        {
            var paragraph = new Paragraph
            {
                SpacingBefore = 0f,
                SpacingAfter  = 0f
            };

            paragraph.Add(new Phrase(nomeDoFiltro, ARIAL_8_NORMAL));
            paragraph.Add(new Phrase(descricaoDoFiltro, ARIAL_8_BOLD));

            document.Add(paragraph);
        }

        private void montaQuadro(string nome, PainelDaRecepcaoDeGraosDTO.Quadro quadro)
        {
            // 30 points of space before each title separate one quadro from the previous table.
            var title         = new Paragraph(new Phrase(nome, ARIAL_8_BOLD)) { SpacingBefore = 30f, SpacingAfter  = 0f };

            document.Add(title);

            // Relative widths 40/20/20/20 give the description column twice the width of each
            // numeric column.
            table             = criaTabela(new[]{ 40, 20, 20, 20 });
            currentFont       = ARIAL_8_BOLD;

            AddCell("Descrição", HORIZONTAL_ALIGN_CENTER);
            AddCell("Cargas", HORIZONTAL_ALIGN_CENTER);
            AddCell("Intervalo\n(horas)", HORIZONTAL_ALIGN_CENTER);
            AddCell("Peso Líquido\n(Kg)", HORIZONTAL_ALIGN_CENTER);

            currentFont       = ARIAL_8_NORMAL;

            // Turning off the top and bottom borders of the default cell makes the detail rows
            // read as continuous columns. The header cells above were added before this change.
            table.DefaultCell.DisableBorderSide(Rectangle.TOP_BORDER);
            table.DefaultCell.DisableBorderSide(Rectangle.BOTTOM_BORDER);

            // The loop stops before the last item, which is printed below as the total. Itens must
            // hold at least one entry, because Last throws InvalidOperationException on an empty
            // list.
            for (int i = 0; i < quadro.Itens.Count - 1; i++)
            {
                var item = quadro.Itens[i];

                AddCell(item.Descricao, HORIZONTAL_ALIGN_LEFT);
                // The "#,###" format prints zero as an empty string; 1234 prints as "1,234" with
                // the current culture's separator.
                AddCell(item.NumeroDeCargas.ToString("#,###"), HORIZONTAL_ALIGN_CENTER);
                AddCell(item.IntervaloEntreCargasFormatado, HORIZONTAL_ALIGN_CENTER);
                AddCell(item.Peso.ToString("#,###"), HORIZONTAL_ALIGN_RIGHT);
            }

            currentFont       = ARIAL_8_BOLD;

            // The bottom border is restored only for the total row, which closes the table's
            // outline.
            table.DefaultCell.EnableBorderSide(Rectangle.BOTTOM_BORDER);

            var total = quadro.Itens.Last();

            AddCell(total.Descricao, HORIZONTAL_ALIGN_LEFT);
            AddCell(total.NumeroDeCargas.ToString("#,###"), HORIZONTAL_ALIGN_CENTER);
            AddCell(total.IntervaloEntreCargasFormatado, HORIZONTAL_ALIGN_CENTER);
            AddCell(total.Peso.ToString("#,###"), HORIZONTAL_ALIGN_RIGHT);

            document.Add(table);
        }

        private PdfPTable criaTabela(int[] largurasDasColunas)
        {
            var table         = new PdfPTable(largurasDasColunas.Length){ HeaderRows = 0, WidthPercentage = 100f };

            table.SetWidths(largurasDasColunas);
            
            table.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            table.DefaultCell.BorderColor     = BaseColor.Black;
            table.DefaultCell.BorderWidth     = .5f;
            table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;
            table.SpacingBefore = 3f;
            currentFont = ARIAL_8_NORMAL;

            return table;
        }

        #endregion
    }
}
