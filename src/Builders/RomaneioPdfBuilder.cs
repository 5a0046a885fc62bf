/*
 * Builds an A4 PDF for a single Romaneio and returns it as a MemoryStream. GeraPdf stores the
 * romaneio, company and weighing on a new builder, derives the operation from the final net
 * weight, then writes a heading table with the company logo and name, followed by a details table.
 * The details table holds label and value rows, optional farm, origin and weighing rows, a nested
 * discounts table spanning both columns, and the weight totals. criaTabela gives these tables the
 * same borders, spacing and full-page width.
 */
using DataTransfer.DTO;
using Domain.entity;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfUtility;

namespace FensaFen.Builders
{
    public class RomaneioPdfBuilder : BasicPdfWriter
    {
        private const string entrada = "Entrada";
        private const string saida = "Saída";

        private Romaneio romaneio;
        private EmpresaDTO empresa;
        private string operacao;
        private PesagemDTO pesagem;

        public static System.IO.MemoryStream GeraPdf(
                Romaneio romaneio,
                EmpresaDTO empresa,
                TabelaDeClassificacaoDeGraosDTO tabela,
                PesagemDTO pesagem)
        {
            var builder = new RomaneioPdfBuilder
            {
                romaneio = romaneio,
                empresa = empresa,
                pesagem = pesagem
            };

            // A final destination net weight of exactly 0 marks the document as an exit (Saída);
            // any other value, such as 12500, marks it as an entry.
            builder.operacao = romaneio.PesoLiquidoFinalDestino == 0 ? saida : entrada;

            builder.initDocument(PageSize.A4, 20, 20, 20, 20);
            builder.document.Open();

            builder.geraCabecalho();
            builder.geraDetalhes();

            builder.document.Close();

            return builder.GetMemoryStream();
        }

        public RomaneioPdfBuilder()
        {
        }

        private void geraCabecalho()
        {
            iTextSharp.text.Image getImage(byte[] bytes)
            {
                if (bytes == null)
                {
                    return null;
                }

                // The stored bytes are handed to iTextSharp as they are, so any format it reads is accepted.
                return iTextSharp.text.Image.GetInstance(bytes);
            }

            // The heading is a single full-width cell, 50 high, holding the logo, or an empty
            // phrase when there is none, above the company name.
            this.table = new PdfPTable(1);

            this.table.SetWidths(new int[] { 100 });
            this.table.HeaderRows = 0;
            this.table.WidthPercentage = 100;

            var cell = new PdfPCell()
            {
                FixedHeight = 50,
                HorizontalAlignment = HORIZONTAL_ALIGN_CENTER,
            };

            var logoImage = getImage(this.empresa.Logotipo);

            if (logoImage == null)
            {
                cell.AddElement(new Phrase(string.Empty));
            }
            else
            {
                // The logo is forced to 87 by 39 whatever its own proportions.
                logoImage.ScaleAbsolute(87, 39);
                logoImage.Alignment = HORIZONTAL_ALIGN_CENTER;

                cell.AddElement(new Chunk(logoImage, 0, 0));
            }

            // The company name and the word ROMANEIO form two lines of one centered bold
            // paragraph.
            var nomeEmpresa = new Paragraph(this.empresa.Nome + "\nROMANEIO")
            {
                Font = ARIAL_10_BOLD,
                Alignment = Element.ALIGN_CENTER,
            };

            cell.AddElement(nomeEmpresa);

            this.table.AddCell(cell);

            // ---

            this.document.Add(this.table);
        }

        private void geraDetalhes()
        {
            // Two columns weighted 20 to 83, labels on the left and values on the right. Each
            // label and value pair passes the same flag pattern to AddCell; only the final totals
            // pair also sets the last flag.
            this.table = this.criaTabela(new int[] { 20, 83 });

            this.currentFont = BasicPdfWriter.ARIAL_8_NORMAL;
            this.table.DefaultCell.Padding = 4;

            // ---

            this.AddCell(" ", HORIZONTAL_ALIGN_LEFT, true, true, false, false);
            this.AddCell(" ", HORIZONTAL_ALIGN_LEFT, false, true, true, false);

            // ---

            this.AddCell("Número:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            this.AddCell(this.romaneio.Id.ToString(), HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            this.AddCell("Tipo de movimentação:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            this.AddCell(this.operacao == entrada ? "ENTRADA" : "SAÍDA", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            this.AddCell("Produto:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            this.AddCell(this.romaneio.NomeDaCultura, HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            if (this.romaneio.NomeDaFazenda != null)
            {
                this.AddCell("Fazenda:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                this.AddCell(this.romaneio.NomeDaFazenda, HORIZONTAL_ALIGN_LEFT, false, false, true, false);
            }

            // The origin row depends on IdLavoura being set but shows NomeDoTalhao.
            if (this.romaneio.IdLavoura != null)
            {
                this.AddCell("Origem:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                this.AddCell(this.romaneio.NomeDoTalhao, HORIZONTAL_ALIGN_LEFT, false, false, true, false);
            }

            // Inside this block pesagem must be non-null; a ticket date or weight it lacks prints
            // as an empty cell.
            if (this.romaneio.IdPesagem != null)
            {
                this.AddCell("Ticket de pesagem:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                this.AddCell($"{this.pesagem.PrefixoDaBalanca}/{this.pesagem.NumeroDoTicket}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                this.AddCell("Data e hora:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                this.AddCell($"{this.pesagem.DataEHoraDaEmissaoDoTicket?.ToString("dd/MM/yyyy HH:mm")}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                this.AddCell("Motorista:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                this.AddCell($"{this.pesagem.NomeDoMotorista}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                this.AddCell("Placa(s) do veículo:", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                // The plates are joined by a space, so a missing second plate leaves just a
                // trailing space.
                this.AddCell($"{this.pesagem.PrimeiraPlaca} {this.pesagem.SegundaPlaca}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                this.AddCell("Peso na entrada (Kg):", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                // "#,###" prints nothing for 0 and groups thousands with the current culture's
                // separator, e.g. 12500 as 12,500 or 12.500; a null weight also prints as empty.
                this.AddCell($"{this.pesagem.PesoNaEntrada?.ToString("#,###")}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                this.AddCell("Peso na saída (Kg):", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                this.AddCell($"{this.pesagem.PesoNaSaida?.ToString("#,###")}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);

                this.AddCell("Peso líquido (Kg):", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
                this.AddCell($"{this.pesagem.PesoLiquido?.ToString("#,###")}", HORIZONTAL_ALIGN_LEFT, false, false, true, false);
            }

            // A blank row spanning both columns; Colspan goes back to 1 so later pairs fill one
            // column each.
            this.table.DefaultCell.Colspan = 2;
            this.AddCell(" ", HORIZONTAL_ALIGN_LEFT, true, false, true, false);
            this.table.DefaultCell.Colspan = 1;

            // The discounts table is nested as one cell across both columns with zero padding;
            // padding 4 and colspan 1 are restored afterwards for the totals rows.
            this.table.DefaultCell.Padding = 0;
            this.table.DefaultCell.Colspan = 2;
            this.table.AddCell(this.geraDescontos());
            this.table.DefaultCell.Colspan = 1;
            this.table.DefaultCell.Padding = 4;

            this.table.DefaultCell.Colspan = 2;
            this.AddCell(" ", HORIZONTAL_ALIGN_LEFT, true, false, true, false);
            this.table.DefaultCell.Colspan = 1;

            this.AddCell("Base de cálculo (Kg)", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            // Totals use "#,##0", so unlike the weighing rows a zero prints as 0.
            this.AddCell(this.romaneio.PesoLiquidoDestino.ToString("#,##0"), HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            this.AddCell("Total de descontos (Kg)", HORIZONTAL_ALIGN_LEFT, true, false, false, false);
            this.AddCell(this.romaneio.PesoDescontadoNoDestino.ToString("#,##0"), HORIZONTAL_ALIGN_LEFT, false, false, true, false);

            this.AddCell("Limpo e seco (Kg)", HORIZONTAL_ALIGN_LEFT, true, false, false, true);
            this.AddCell(this.romaneio.PesoLiquidoFinalDestino.ToString("#,##0"), HORIZONTAL_ALIGN_LEFT, false, false, true, true);

            // ---

            this.document.Add(this.table);
        }

        /// <summary>
        /// Builds the nested discounts table: a bold header row, then one row per entry of
        /// DescontosNoDestino with parameter name, observed and discount percentages and discount
        /// weight, plus an empty fifth cell filling the widest column. With no discounts only the
        /// header row appears.
        /// </summary>
        private PdfPTable geraDescontos()
        {
            CellFactory cellFactory = new CellFactory();
            PdfPTable table = criaTabela(new int[] { 20, 15, 15, 15, 35 });

            cellFactory.DefaultFont = BasicPdfWriter.ARIAL_8_BOLD;

            table.AddCell(cellFactory.NewCell("Parâmetro", Element.ALIGN_LEFT));
            table.AddCell(cellFactory.NewCell("Leitura (%)", Element.ALIGN_CENTER));
            table.AddCell(cellFactory.NewCell("Desconto (%)", Element.ALIGN_CENTER));
            table.AddCell(cellFactory.NewCell("Desconto (Kg)", Element.ALIGN_RIGHT));
            table.AddCell(cellFactory.NewCell(string.Empty, Element.ALIGN_LEFT));
            
            cellFactory.DefaultFont = BasicPdfWriter.ARIAL_8_NORMAL;
            foreach (var desconto in this.romaneio.DescontosNoDestino)
            {
                table.AddCell(cellFactory.NewCell(desconto.NomeDoParametro, Element.ALIGN_LEFT));
                // Percentages use "##0.00", so 5.5 prints as 5.50 and 0 as 0.00.
                table.AddCell(cellFactory.NewCell(desconto.PercentagemObservada.ToString("##0.00"), Element.ALIGN_CENTER));
                table.AddCell(cellFactory.NewCell(desconto.PercentagemDesconto.ToString("##0.00"), Element.ALIGN_CENTER));
                table.AddCell(cellFactory.NewCell(desconto.PesoDesconto.ToString("#,##0"), Element.ALIGN_RIGHT));
                table.AddCell(cellFactory.NewCell(string.Empty, Element.ALIGN_LEFT));
            }

            return table;
        }

        /// <summary>
        /// Creates a full-width table whose relative column weights come from the array, with black
        /// 0.5 borders, left and vertically centered cell defaults and 3 units of space before it.
        /// It also sets currentFont to ARIAL_8_NORMAL, so calling it while another table is being
        /// filled resets that font.
        /// </summary>
        private PdfPTable criaTabela(int[] largurasDasColunas)
        {
            PdfPTable table = new PdfPTable(largurasDasColunas.Length)
            {
                HeaderRows = 0,
                SpacingBefore = 3,
                WidthPercentage = 100
            };

            table.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            table.DefaultCell.BorderColor = BaseColor.Black;
            table.DefaultCell.BorderWidth = 0.5f;
            table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;

            table.SetWidths(largurasDasColunas);

            this.currentFont = BasicPdfWriter.ARIAL_8_NORMAL;

            return table;
        }
    }
}
