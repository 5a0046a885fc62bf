/*
 * Renders an inbound romaneio as an A4 PDF held in memory. GeraPdf stores the record, company,
 * field and weighing on a new instance and draws a header with the company logo and name. It then
 * draws a two-column details table with a nested discount table and three weight totals, and
 * closes the document before returning its stream. The methods share the inherited table, document
 * and currentFont members, so the call order in GeraPdf must hold. The field and weighing rows are
 * chosen by the record's IdLavoura and IdPesagem, not by whether those objects were passed in.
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
    public class RomaneioDeEntradaPdfBuilder : BasicPdfWriter
    {
        private RomaneioDeEntradaDTO romaneio;
        /// <summary>
        /// Supplies the logo bytes and the name for the header, so it must not be null.
        /// </summary>
        private EmpresaDTO empresa;
        /// <summary>
        /// Read only when romaneio.IdLavoura has a value, and it must be non-null in that case.
        /// </summary>
        private LavourasDoAnoSafraECulturaDTO.LavouraDTO lavoura;
        /// <summary>
        /// Read only when romaneio.IdPesagem has a value, and it must be non-null in that case.
        /// </summary>
        private PesagemDTO pesagem;

        public static MemoryStream GeraPdf(RomaneioDeEntradaDTO romaneio, EmpresaDTO empresa, LavourasDoAnoSafraECulturaDTO.LavouraDTO lavoura, TabelaDeClassificacaoDeGraosDTO tabela, PesagemDTO pesagem)
        {
            var instance = new RomaneioDeEntradaPdfBuilder()
            {
                romaneio = romaneio,
                empresa = empresa,
                lavoura = lavoura,
                pesagem = pesagem
            };

            // A4 and four margins of 20 go to the inherited initializer before document.Open, and
            // Close finishes the PDF before the stream is taken.
            instance.initDocument(PageSize.A4, 20, 20, 20, 20);
            instance.document.Open();
            instance.geraCabecalho();
            instance.geraDetalhes();
            instance.document.Close();

            return instance.GetMemoryStream();
        }

        private void geraCabecalho()
        {
            // This local helper returns null when there is no logo. Otherwise iTextSharp reads the
            // image from the bytes.
            iTextSharp.text.Image getImage(byte[] array)
            {
                if (array == null)
                {
                    return null;
                }

                return iTextSharp.text.Image.GetInstance(array);
            }

            // A single full-width cell with a fixed height of 50 holds the logo, followed by the
            // company name and the fixed title.
            table = new PdfPTable(1);
            table.SetWidths(new int[] { 100 });
            table.HeaderRows = 0;
            table.WidthPercentage = 100;

            var cell = new PdfPCell()
            {
                FixedHeight = 50,
                HorizontalAlignment = HORIZONTAL_ALIGN_CENTER
            };

            var img = getImage(empresa.Logotipo);
            if (img == null)
            {
                cell.AddElement(new Phrase(string.Empty));
            }
            else
            {
                // The logo is stretched to 87 by 39 points whatever its own proportions.
                img.ScaleAbsolute(87f, 39f);
                img.Alignment = HORIZONTAL_ALIGN_CENTER;
                cell.AddElement(new Chunk(img, 0, 0));
            }

            var paragraph = new Paragraph(empresa.Nome + "\nROMANEIO") { Font = ARIAL_10_BOLD, Alignment = Element.ALIGN_CENTER };
            cell.AddElement(paragraph);

            table.AddCell(cell);
            document.Add(table);
        }

        private void geraDetalhes()
        {
            // The relative widths 20:83 give the label column about 19% of the width and the value
            // column the rest.
            table = criaTabela(new int[2] { 20, 83 });
            currentFont = ARIAL_8_NORMAL;

            table.DefaultCell.Padding = 4;

            // The first pair of blank cells opens the table with an empty row.
            AddCell(" ", HORIZONTAL_ALIGN_LEFT, true, true, false, false);
            AddCell(" ", HORIZONTAL_ALIGN_LEFT, false, true, true, false);

            AddCell("Número:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            AddCell(romaneio.Id.ToString(), HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            AddCell("Tipo de movimentação:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            // The movement type is fixed text and is not read from the record.
            AddCell("ENTRADA", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            AddCell("Produto:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            AddCell(romaneio.NomeDoItemDeEstoque, HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            // The producer row appears only when the name is non-null, and an empty string still
            // prints a row.
            if (romaneio.NomeDoProdutor != null)
            {
                AddCell("Produtor:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell(romaneio.NomeDoProdutor, HORIZONTAL_ALIGN_LEFT, false, false, true, false);
            }

            // The origin row depends on the id, not on the lavoura argument, which is then read
            // without a null check.
            if (romaneio.IdLavoura.HasValue)
            {
                AddCell("Origem:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell(lavoura.Descricao, HORIZONTAL_ALIGN_LEFT, false, false, true, false);
            }

            // A set IdPesagem requires a non-null pesagem, because these rows read its members
            // directly.
            if (romaneio.IdPesagem.HasValue)
            {
                AddCell("Ticket de pesagem:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell($"{pesagem.PrefixoDaBalanca}/{pesagem.NumeroDoTicket}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Data e hora:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                // A missing issue time prints an empty cell.
                AddCell(pesagem.DataEHoraDaEmissaoDoTicket?.ToString("dd/MM/yyyy HH:mm") ?? string.Empty, HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Motorista:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell(pesagem.NomeDoMotorista, HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Placa(s) do veículo:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell($"{pesagem.PrimeiraPlaca} {pesagem.SegundaPlaca}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Peso na entrada (Kg):", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                // With "#,###", a null weight and a zero weight both print empty.
                AddCell($"{pesagem.PesoNaEntrada?.ToString("#,###")}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Peso na saída (Kg):", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell($"{pesagem.PesoNaSaida?.ToString("#,###")}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                AddCell("Peso líquido (Kg):", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                AddCell($"{pesagem.PesoLiquido?.ToString("#,###")}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);
            }

            // This blank spacer row spans both columns, and Colspan is reset to 1 so that later
            // cells use one column each.
            table.DefaultCell.Colspan = 2;
            AddCell(" ", HORIZONTAL_ALIGN_LEFT, true, false, true, false);
            table.DefaultCell.Colspan = 1;

            // A table added as a cell takes its padding and colspan from DefaultCell, so the
            // discount table spans the row flush with the borders before both values are restored.
            table.DefaultCell.Padding = 0;
            table.DefaultCell.Colspan = 2;
            table.AddCell(geraDescontos());
            table.DefaultCell.Colspan = 1;

            table.DefaultCell.Padding = 4;
            table.DefaultCell.Colspan = 2;
            AddCell(" ", HORIZONTAL_ALIGN_LEFT, true, false, true, false);
            table.DefaultCell.Colspan = 1;

            AddCell("Base de cálculo (Kg)", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            // The totals are non-nullable and use "#,##0", so zero prints 0, and 30000 prints as
            // 30,000 with a comma group separator.
            AddCell(romaneio.PesoLiquido.ToString("#,##0"), HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            AddCell("Total de descontos (Kg)", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            AddCell(romaneio.PesoDesconto.ToString("#,##0"), HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            AddCell("Limpo e seco (Kg)", HORIZONTAL_ALIGN_LEFT, true, false, false, true);
            AddCell(romaneio.PesoLimpoESeco.ToString("#,##0"), HORIZONTAL_ALIGN_LEFT, false, false, true, true);

            document.Add(table);
        }

        private PdfPTable geraDescontos()
        {
            var cellFactory = new CellFactory();
            // The five widths add up to 100, so each is a percentage, and the last column stays
            // empty in every row.
            var tableDescontos = criaTabela(new int[5] { 20, 15, 15, 15, 35 });

            // The header row is bold, and the factory is switched to the normal font for the
            // discount rows.
            cellFactory.DefaultFont = ARIAL_8_BOLD;
            tableDescontos.AddCell(cellFactory.NewCell("Parâmetro"));
            tableDescontos.AddCell(cellFactory.NewCell("Leitura (%)", HORIZONTAL_TEXT_ALIGN.RIGHT));
            tableDescontos.AddCell(cellFactory.NewCell("Desconto (%)", HORIZONTAL_TEXT_ALIGN.RIGHT));
            tableDescontos.AddCell(cellFactory.NewCell("Desconto (Kg)", HORIZONTAL_TEXT_ALIGN.CENTER));
            tableDescontos.AddCell(cellFactory.NewCell(string.Empty));

            cellFactory.DefaultFont = ARIAL_8_NORMAL;

            // Each discount gets one row, and with no discounts only the header row is drawn.
            foreach (var item in romaneio.Descontos)
            {
                tableDescontos.AddCell(cellFactory.NewCell(item.NomeDoParametro));
                // "##0.00" always shows two decimals, so 3 prints as 3.00.
                tableDescontos.AddCell(cellFactory.NewCell(item.PercentagemObservada.ToString("##0.00"), HORIZONTAL_TEXT_ALIGN.RIGHT));
                tableDescontos.AddCell(cellFactory.NewCell(item.PercentagemDesconto.ToString("##0.00"), HORIZONTAL_TEXT_ALIGN.RIGHT));
                tableDescontos.AddCell(cellFactory.NewCell(item.PesoDesconto.ToString("#,##0"), HORIZONTAL_TEXT_ALIGN.CENTER));
                tableDescontos.AddCell(cellFactory.NewCell(string.Empty));
            }

            return tableDescontos;
        }

        /// <summary>
        /// Builds a full-width table with shared default-cell styling. It also resets currentFont,
        /// which geraDescontos triggers in the middle of geraDetalhes without changing the font,
        /// since both use ARIAL_8_NORMAL.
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

            currentFont = ARIAL_8_NORMAL;

            return returnTable;
        }
    }
}
