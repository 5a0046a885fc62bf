/*
 * Renders a product classification, with its optional weighing ticket, as an A4 PDF held in
 * memory. GeraPdf stores both DTOs on a new instance and opens the document. It then draws a
 * header table with the logo and company name, then a two-column details table with a nested
 * discount table, and closes the document before returning the stream. The private methods share
 * the inherited table, document and currentFont members, so they must run in that order on one
 * instance. Weighing rows are printed only when a weighing is given, and missing totals print as
 * zero.
 */
using AlsaRel.Infra;
using DataTransfer.DTO;
using Facilities.Enums;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfUtility;
using System.Drawing;
using System.IO;

namespace FensaFen.Builders
{
    /// <summary>
    /// Each instance draws a single document, and its fields are set only by GeraPdf.
    /// </summary>
    public class ClassificacaoDeProdutoPdfWriter : BasicPdfWriter
    {
        /// <summary>
        /// Supplies the identification rows, the discount items and the three totals, so it must
        /// not be null.
        /// </summary>
        private ClassificacaoDeProdutoDTO classificacao;
        /// <summary>
        /// Optional weighing: when null, the ticket, time, driver, plate and weight rows are left
        /// out.
        /// </summary>
        private PesagemDTO pesagem;

        public static MemoryStream GeraPdf(ClassificacaoDeProdutoDTO classificacao, PesagemDTO pesagem, string nomeDaEmpresa, byte[] logotipo)
        {
            var instance = new ClassificacaoDeProdutoPdfWriter()
            {
                classificacao = classificacao,
                pesagem = pesagem
            };

            // A4 and four margins of 20 go to the inherited initializer, which has to run before
            // document.Open.
            instance.initDocument(PageSize.A4, 20, 20, 20, 20);
            instance.document.Open();
            instance.geraCabecalho(nomeDaEmpresa, logotipo);
            instance.geraDetalhes();
            // Closing lets iTextSharp finish writing the PDF, so the stream is taken only
            // afterwards.
            instance.document.Close();

            return instance.GetMemoryStream();
        }

        private void geraCabecalho(string nomeDaEmpresa, byte[] logotipo)
        {
            // The header is a one-column, full-width table whose single cell holds the logo above
            // the title.
            table = new PdfPTable(1);
            table.SetWidths(new int[] { 100 });
            table.HeaderRows = 0;
            table.WidthPercentage = 100;

            var cell = new PdfPCell()
            {
                FixedHeight = 50,
                HorizontalAlignment = HORIZONTAL_ALIGN_CENTER
            };

            var img = getImage(logotipo);
            if (img == null)
            {
                // Without a logo, an empty phrase stands in its place and only the title text
                // follows.
                cell.AddElement(new Phrase(string.Empty));
            }
            else
            {
                // The logo is stretched to 87 by 39 points whatever its own proportions.
                img.ScaleAbsolute(87f, 39f);
                img.Alignment = HORIZONTAL_ALIGN_CENTER;
                cell.AddElement(new Chunk(img, 0, 0));
            }

            // The company name and the fixed title go on two centred lines.
            var paragraph = new Paragraph(nomeDaEmpresa + "\nCLASSIFICAÇÃO DE PRODUTO") { Font = ARIAL_10_BOLD, Alignment = Element.ALIGN_CENTER };
            cell.AddElement(paragraph);

            table.AddCell(cell);
            document.Add(table);
        }

        private void geraDetalhes()
        {
            // Widths are relative: the label column gets 20/103 of the page width, about 19%, and
            // the value column gets the rest.
            table = criaTabela(new int[2] { 20, 83 });
            currentFont = ARIAL_8_NORMAL;

            table.DefaultCell.Padding = 4;

            // The first pair of blank cells opens the table with an empty row.
            AddCell(" ", HORIZONTAL_ALIGN_LEFT, true, true, false, false);
            AddCell(" ", HORIZONTAL_ALIGN_LEFT, false, true, true, false);

            AddCell("Número:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            AddCell(classificacao.Id.ToString(), HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            AddCell("Tipo de movimentação:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            AddCell(classificacao.Tipo, HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            AddCell("Produto:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            AddCell(classificacao.NomeDaCultura, HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            // The farm and producer rows appear only when the names are non-null, and an empty
            // string still prints a row.
            if (classificacao.NomeDaFazenda != null)
            {
                AddCell("Fazenda:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell(classificacao.NomeDaFazenda, HORIZONTAL_ALIGN_LEFT, false, false, true, false);
            }

            if (classificacao.NomeDoFornecedor != null)
            {
                AddCell("Produtor:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell(classificacao.NomeDoFornecedor, HORIZONTAL_ALIGN_LEFT, false, false, true, false);
            }

            // The recipient row appears only for outgoing movements, which are found by comparing
            // Tipo with the display label of TipoDeMovimentacaoEnum.Saida, and only when an
            // outgoing invoice is attached.
            if (classificacao.Tipo == Utils.GetEnumItemLabel(TipoDeMovimentacaoEnum.Saida) && classificacao.NotaFiscalDeSaida != null)
            {
                AddCell("Destinatário:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell(classificacao.NotaFiscalDeSaida.NomeDoCliente, HORIZONTAL_ALIGN_LEFT, false, false, true, false);
            }

            if (pesagem != null)
            {
                AddCell("Ticket de pesagem:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell($"{pesagem.PrefixoDaBalanca}/{pesagem.NumeroDoTicket}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Data e hora:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                // A missing issue time prints an empty cell.
                AddCell(pesagem.DataEHoraDaEmissaoDoTicket?.ToString("dd/MM/yyyy HH:mm") ?? string.Empty, HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Motorista:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell(pesagem.NomeDoMotorista, HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Placa(s) do veículo:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                // The plates are joined with a space, so a missing second plate leaves a trailing
                // space.
                AddCell($"{pesagem.PrimeiraPlaca} {pesagem.SegundaPlaca}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Peso na entrada (Kg):", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                // With "#,###", both a null weight and a zero weight print empty, and 12345 prints
                // as 12,345 or 12.345, depending on the current culture's group separator.
                AddCell($"{pesagem.PesoNaEntrada?.ToString("#,###")}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Peso na saída (Kg):", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell($"{pesagem.PesoNaSaida?.ToString("#,###")}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Peso líquido (Kg):", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell($"{pesagem.PesoLiquido?.ToString("#,###")}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);
            }

            // This blank spacer row spans both columns, and Colspan is reset to 1 so that later
            // cells go back to one column each.
            table.DefaultCell.Colspan = 2;
            AddCell(" ", HORIZONTAL_ALIGN_LEFT, true, false, true, false);
            table.DefaultCell.Colspan = 1;

            // When a table is added as a cell, it takes its layout from DefaultCell, so padding 0
            // and colspan 2 make the discount table span the full row flush with the borders. Both
            // settings are restored afterwards.
            table.DefaultCell.Padding = 0;
            table.DefaultCell.Colspan = 2;
            table.AddCell(geraDescontos());
            table.DefaultCell.Colspan = 1;

            table.DefaultCell.Padding = 4;
            table.DefaultCell.Colspan = 2;
            AddCell(" ", HORIZONTAL_ALIGN_LEFT, true, false, true, false);
            table.DefaultCell.Colspan = 1;

            AddCell("Base de cálculo (Kg)", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            // The totals use "#,##0" and fall back to 0, so a missing or zero amount prints 0
            // rather than the empty cell the weight rows would show.
            AddCell((classificacao.QuantidadeBase ?? 0).ToString("#,##0"), HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            AddCell("Total de descontos (Kg)", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            AddCell((classificacao.QuantidadeDesconto ?? 0).ToString("#,##0"), HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            AddCell("Limpo e seco (Kg)", HORIZONTAL_ALIGN_LEFT, true, false, false, true);
            AddCell((classificacao.QuantidadeLiquida ?? 0).ToString("#,##0"), HORIZONTAL_ALIGN_LEFT, false, false, true, true);

            document.Add(table);
        }

        private PdfPTable geraDescontos()
        {
            var cellFactory = new CellFactory();
            // The five widths add up to 100, so each one is a percentage, and the last and widest
            // column stays empty in every row as filler.
            var tableDescontos = criaTabela(new int[5] { 20, 15, 15, 15, 35 });

            // The header row uses the bold font, and the factory is switched to the normal font
            // before the item rows.
            cellFactory.DefaultFont = ARIAL_8_BOLD;
            tableDescontos.AddCell(cellFactory.NewCell("Parâmetro"));
            tableDescontos.AddCell(cellFactory.NewCell("Leitura (%)", HORIZONTAL_TEXT_ALIGN.RIGHT));
            tableDescontos.AddCell(cellFactory.NewCell("Desconto (%)", HORIZONTAL_TEXT_ALIGN.RIGHT));
            tableDescontos.AddCell(cellFactory.NewCell("Desconto (Kg)", HORIZONTAL_TEXT_ALIGN.CENTER));
            tableDescontos.AddCell(cellFactory.NewCell(string.Empty));

            cellFactory.DefaultFont = ARIAL_8_NORMAL;

            // Each item gets one row, and with no items only the header row is drawn.
            foreach (var item in classificacao.Itens)
            {
                tableDescontos.AddCell(cellFactory.NewCell(item.NomeDaVariavel));
                // "##0.00" always shows two decimals, so 5 prints as 5.00 and 12.5 as 12.50, with
                // the decimal separator of the current culture.
                tableDescontos.AddCell(cellFactory.NewCell(item.Leitura.ToString("##0.00"), HORIZONTAL_TEXT_ALIGN.RIGHT));
                tableDescontos.AddCell(cellFactory.NewCell(item.PercentagemDesconto.ToString("##0.00"), HORIZONTAL_TEXT_ALIGN.RIGHT));
                tableDescontos.AddCell(cellFactory.NewCell(item.QuantidadeDesconto.ToString("#,##0"), HORIZONTAL_TEXT_ALIGN.CENTER));
                tableDescontos.AddCell(cellFactory.NewCell(string.Empty));
            }

            return tableDescontos;
        }

        /// <summary>
        /// Builds a full-width table whose default cells share the background colour, a 0.5 black
        /// border and left-aligned, vertically centred text.
        /// </summary>
        private PdfPTable criaTabela(int[] largurasDasColunas)
        {
            var returnTable = new PdfPTable(largurasDasColunas.Length);
            returnTable.HeaderRows = 0;
            returnTable.SpacingBefore = 3;
            returnTable.WidthPercentage = 100;
            returnTable.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            returnTable.DefaultCell.BorderColor = BaseColor.Black;
            returnTable.DefaultCell.BorderWidth = 0.5f;
            returnTable.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            returnTable.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;
            returnTable.SetWidths(largurasDasColunas);

            // This also resets the inherited currentFont. geraDescontos calls this method in the
            // middle of geraDetalhes, but since the font is the same ARIAL_8_NORMAL, the later
            // details cells keep their font.
            currentFont = ARIAL_8_NORMAL;

            return returnTable;
        }

        /// <summary>
        /// A null array gives no image. Otherwise iTextSharp reads the image from the bytes.
        /// </summary>
        private iTextSharp.text.Image getImage(byte[] array)
        {
            if (array == null)
            {
                return null;
            }

            return iTextSharp.text.Image.GetInstance(array);
        }

    }
}
