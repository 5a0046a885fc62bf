/*
 * Builds a product-classification receipt as a PDF held in memory. GeraPdf sends any layout other
 * than "79mm" to ClassificacaoDeProdutoPdfWriter. For "79mm" it fills a builder instance with the
 * classification, the weighing and the company name, then runs the section methods in a fixed
 * order: open the document, header, main data, discount table and totals. Each section adds its
 * table to the open document, so inicializaDocumento must run first, and Close must follow the
 * last section before GetMemoryStream is read. The header, main-data and totals sections reuse the
 * inherited table and currentFont fields, while the discount section builds its own local table.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using DataTransfer.DTO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfUtility;

namespace FensaFen.Builders
{
    public class ClassificacaoDeProdutoPdfBuilder : BasicPdfWriter
    {
        #region - Atributos -

        /// <summary>
        /// These are set by GeraPdf's object initializer; the section methods only read them.
        /// </summary>
        private ClassificacaoDeProdutoDTO classificacao;
        private PesagemDTO                pesagem;
        private string                    nomeDaEmpresa;

        #endregion
        
        #region - Métodos Públicos -

        /// <summary>
        /// The layout test is an exact, case-sensitive string comparison, so "79MM" or null also
        /// goes to the other writer. Only that writer receives logotipo.
        /// </summary>
        public static MemoryStream GeraPdf(ClassificacaoDeProdutoDTO classificacao, PesagemDTO pesagem, string nomeDaEmpresa, byte[] logotipo, string layout)
        {
            if (layout != "79mm") return ClassificacaoDeProdutoPdfWriter.GeraPdf(classificacao, pesagem, nomeDaEmpresa, logotipo);

            var pdfBuilder = new ClassificacaoDeProdutoPdfBuilder{ classificacao = classificacao, pesagem = pesagem, nomeDaEmpresa = nomeDaEmpresa };
            pdfBuilder.geraDocumentoLayout79mm();
            // The document is closed before GetMemoryStream so the PDF is finished before its
            // bytes are taken.
            pdfBuilder.document.Close();

            return pdfBuilder.GetMemoryStream();
        }
        
        #endregion

        #region - Layout 79mm -

        private void geraDocumentoLayout79mm()
        {
            inicializaDocumento();
            geraCabecalho();
            geraDadosPrincipais();
            geraDescontos();
            geraTotais();
        }

        private void inicializaDocumento()
        {
            // Fixed page of 160 by 355 points, with the four margin values passed to the inherited
            // initDocument. Every later section needs the document opened here.
            initDocument(new Rectangle(160, 355), 4, 4, 16, 16);

            document.Open();
        }

        private void geraCabecalho()
        {
            // Single full-width column, used only to centre the company name and the title line
            // without borders.
            table             = new PdfPTable(1){ HeaderRows = 0, WidthPercentage = 100f };
            table.SetWidths(new []{ 100 });

            var cell          = new PdfPCell(new Phrase($"{nomeDaEmpresa}\n049 - CLASSIFICAÇÃO DE PRODUTO", ARIAL_8_BOLD)){ HorizontalAlignment = HORIZONTAL_ALIGN_CENTER, Border = Rectangle.NO_BORDER };

            table.AddCell(cell);
            document.Add(table);
        }

        private void geraDadosPrincipais()
        {
            table             = criaTabela(new[] { 33, 67 });
            currentFont       = ARIAL_8_NORMAL;
            table.DefaultCell.PaddingTop = 2f;
            
            // Adds a label row and a value cell only when the value's text is non-blank. Null
            // fields and empty or whitespace strings therefore leave no row at all.
            void AddIf(string label, object value) {
                if (value == null || string.IsNullOrWhiteSpace(value.ToString()))
                    return;

                AddCell(label, HORIZONTAL_ALIGN_LEFT, false, false, false, false);
                AddCell(value.ToString(), HORIZONTAL_ALIGN_LEFT, false, false, false, false);
            }            
            
            AddIf("Número:", classificacao.Id);
            AddIf("Tipo:", classificacao.Tipo);
            AddIf("Produto:", classificacao.NomeDaCultura);

            // The recipient appears only for the exact type "Expedição" with an outgoing invoice
            // attached; otherwise the row is skipped.
            if (classificacao.Tipo == "Expedição" && classificacao.NotaFiscalDeSaida != null)
                AddIf("Destinatário:", classificacao.NotaFiscalDeSaida.NomeDoCliente);

            if (pesagem != null)
            {
                // This row always appears, because the slash keeps the text non-blank even when
                // both parts are null.
                AddIf("Ticket pesagem:", $"{pesagem.PrefixoDaBalanca}/{pesagem.NumeroDoTicket}");
                // When the ticket has no emission date, the current time is printed, so this row
                // is never skipped.
                AddIf("Data/Hora:", (pesagem.DataEHoraDaEmissaoDoTicket ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm"));
                AddIf("Motorista:", pesagem.NomeDoMotorista);
                // When both plates are null, the text is a single space, which AddIf treats as
                // blank, so no Veículo row is added.
                AddIf("Veículo:", pesagem.PrimeiraPlaca + " " + pesagem.SegundaPlaca);
                // A null weight gives null through ?., so the row is dropped. A value of 12345
                // prints as "12,345", using the current culture's group separator.
                AddIf("Peso entrada:", pesagem.PesoNaEntrada?.ToString("#,##0"));
                AddIf("Peso saída:", pesagem.PesoNaSaida?.ToString("#,##0"));
                AddIf("Peso líquido:", pesagem.PesoLiquido?.ToString("#,##0"));
            }

            document.Add(table);
        }

        private void geraDescontos()
        {
            // When there are no items, the whole discount table is omitted, header included.
            if (classificacao.Itens == null || !classificacao.Itens.Any()) return;

            var factory   = new CellFactory();
            var tabela    = criaTabela(new[]{ 50, 25, 25 });
            // The header row uses bold; the font is switched to normal before the data rows are
            // added.
            factory.DefaultFont = ARIAL_8_BOLD;

            tabela.AddCell(factory.NewCell("Parâmetro", Element.ALIGN_LEFT));
            tabela.AddCell(factory.NewCell("Leitura (%)", Element.ALIGN_RIGHT));
            tabela.AddCell(factory.NewCell("Desc (Kg)", Element.ALIGN_RIGHT));

            factory.DefaultFont = ARIAL_8_NORMAL;

            foreach (var item in classificacao.Itens)
            {
                // Items with a reading of exactly zero get no row, whatever their discount
                // quantity.
                if (item.Leitura == 0) continue;

                tabela.AddCell(factory.NewCell(item.NomeDaVariavel, Element.ALIGN_LEFT));
                // A reading of 12.5 prints as "12.50", always with two decimals.
                tabela.AddCell(factory.NewCell(item.Leitura.ToString("0.00"), Element.ALIGN_RIGHT));
                tabela.AddCell(factory.NewCell(item.QuantidadeDesconto.ToString("#,##0"), Element.ALIGN_RIGHT));
            }

            document.Add(tabela);
        }

        private void geraTotais()
        {
            table             = criaTabela(new[] { 80, 20 });

            AddCell("Base cálculo (Kg):", HORIZONTAL_ALIGN_LEFT, false, false, false, false);
            // Unlike the main-data rows, null totals print "0" instead of dropping the row.
            AddCell(classificacao.QuantidadeBase?.ToString("#,##0") ?? "0", HORIZONTAL_ALIGN_RIGHT, false, false, false, false);
            AddCell("Total desconto (Kg):", HORIZONTAL_ALIGN_LEFT, false, false, false, false);
            AddCell(classificacao.QuantidadeDesconto?.ToString("#,##0") ?? "0", HORIZONTAL_ALIGN_RIGHT, false, false, false, false);
            AddCell("Limpo e seco (Kg):", HORIZONTAL_ALIGN_LEFT, false, false, false, false);
            AddCell(classificacao.QuantidadeLiquida?.ToString("#,##0") ?? "0", HORIZONTAL_ALIGN_RIGHT, false, false, false, false);

            document.Add(table);
        }

        /// <summary>
        /// Returns null for a null array instead of calling Image.GetInstance.
        /// </summary>
        private static Image getImage(byte[] array)
        {
            return array == null
                   ? null
                   : Image.GetInstance(array);
        }
        
        /// <summary>
        /// The widths are relative, and their count sets the number of columns; for example, {33,
        /// 67} gives two columns split about one third to two thirds. currentFont is reset to
        /// normal here, so a caller that wants another font must set it after this call.
        /// </summary>
        private PdfPTable criaTabela(int[] larguras)
        {
            var table         = new PdfPTable(larguras.Length){ HeaderRows = 0, WidthPercentage = 100f, SpacingBefore = 3f };

            table.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            table.DefaultCell.BorderColor     = BaseColor.Black;
            table.DefaultCell.BorderWidth     = .5f;
            table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;
            table.SetWidths(larguras);
            currentFont = ARIAL_8_NORMAL;

            return table;
        }

        #endregion
    }
}
