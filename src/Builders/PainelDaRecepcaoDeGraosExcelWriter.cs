/*
 * Exports the grain-reception panel to an .xlsx file on disk and returns the generated file name.
 * Write builds a new workbook with one sheet and writes five title lines. It then writes six
 * summary tables that differ only in their data source, each made of a name row, a header row and
 * one row per item. Each table's start row is computed from sheet.LastRowNum, so every table lands
 * below whatever the previous one wrote.
 */
using DataTransfer.DTO;
using FensaFen.ViewModels;
using Presentation.Infra.Context;
using ExcelUtility;
using iTextSharp.text;
using iTextSharp.text.pdf;
using NPOI.SS.UserModel;
using NPOI.XSSF.Streaming;
using NPOI.XSSF.UserModel;
using System.Collections.Generic;
using System.IO;

namespace FensaFen.Builders
{
    public class PainelDaRecepcaoDeGraosExcelWriter : BasicExcelWriter
    {
        public string Write(PainelDaRecepcaoDeGraosViewModel viewModel)
        {
            workbook = new XSSFWorkbook();
            sheet = workbook.CreateSheet("Plan1");
            sheet.DisplayGridlines = false;

            // Four styles are built once and shared by headers and data, indexed by column: 0 is
            // left-aligned text, 1 a centred count with "#,##0", 2 centred text and 3 a
            // right-aligned weight with "#,##0".
            var styles = createCellStyles();

            // The titles start at index 1, which leaves the zero-based row 0 empty; rowIndex grows
            // after each use.
            var rowIndex = 1;
            WriteTitle(Context.NomeDoAplicativo, rowIndex++, 4);
            WriteTitle("Painel da Recepção de Grãos", rowIndex++, 4);
            WriteTitle("Produtos: " + viewModel.NomesDosItensDeEstoque, rowIndex++, 4);
            WriteTitle("Armazéns: " + viewModel.NomesDosLocaisDeArmazenagem, rowIndex++, 4);
            WriteTitle("Período: " + viewModel.Periodo, rowIndex++, 4);

            // LastRowNum is the zero-based index of the last row. If the titles end at row 5, the
            // name goes to row 8, leaving two empty rows, and the headers go to row 9.
            writeTableName("Resumo por data", sheet.LastRowNum + 3);
            writeColumnHeaders(styles, sheet.LastRowNum + 1);
            // The data starts right below the headers. An empty Itens list writes no rows, and the
            // next table is then placed three rows below this header row.
            writeCellValues(viewModel.Painel.QuadroPorData, styles, sheet.LastRowNum + 1);

            writeTableName("Resumo por produtor", sheet.LastRowNum + 3);
            writeColumnHeaders(styles, sheet.LastRowNum + 1);
            writeCellValues(viewModel.Painel.QuadroPorProdutor, styles, sheet.LastRowNum + 1);

            writeTableName("Resumo por fazenda", sheet.LastRowNum + 3);
            writeColumnHeaders(styles, sheet.LastRowNum + 1);
            writeCellValues(viewModel.Painel.QuadroPorFazenda, styles, sheet.LastRowNum + 1);

            writeTableName("Resumo por talhão", sheet.LastRowNum + 3);
            writeColumnHeaders(styles, sheet.LastRowNum + 1);
            writeCellValues(viewModel.Painel.QuadroPorTalhao, styles, sheet.LastRowNum + 1);

            writeTableName("Resumo por veículo", sheet.LastRowNum + 3);
            writeColumnHeaders(styles, sheet.LastRowNum + 1);
            writeCellValues(viewModel.Painel.QuadroPorVeiculo, styles, sheet.LastRowNum + 1);

            writeTableName("Resumo por inscrição estadual", sheet.LastRowNum + 3);
            writeColumnHeaders(styles, sheet.LastRowNum + 1);
            writeCellValues(viewModel.Painel.QuadroPorCadpro, styles, sheet.LastRowNum + 1);

            AutoSizeColumns(4);

            // The workbook is written under the generated name, which is returned so the caller
            // can find the file.
            var filename = new ExcelFileNameGenerator().Name();
            FileStream arquivo = new FileStream(filename, FileMode.Create);
            workbook.Write(arquivo, false);

            return filename;
        }

        private void writeTableName(string tableName, int rowIndex)
        {
            var row = sheet.CreateRow(rowIndex);

            // A new bold, left-aligned style is created for each table name, so one export creates
            // six of them.
            var style = workbook.CreateCellStyle();
            style.Alignment = HorizontalAlignment.Left;
            style.SetFont(BoldFont);

            WriteCellValue(tableName, row, 1, style);
        }

        private List<ICellStyle> createCellStyles()
        {
            return new List<ICellStyle>
            {
                CreateCellStyle(HorizontalAlignment.Left, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, null),
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0"),
                CreateCellStyle(HorizontalAlignment.Center, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, null),
                CreateCellStyle(HorizontalAlignment.Right, BorderStyle.Thin, IndexedColors.Grey25Percent.Index, "#,##0")
            };
        }

        /// <summary>
        /// The headers reuse the data styles so that each header lines up with its column's values,
        /// and columns start at index 1, leaving column 0 blank.
        /// </summary>
        private void writeColumnHeaders(List<ICellStyle> styles, int rowIndex)
        {
            var row = sheet.CreateRow(rowIndex);

            WriteCellValue("Descrição", row, 1, styles[0]);
            WriteCellValue("Cargas", row, 2, styles[1]);
            WriteCellValue("Intervalo (h)", row, 3, styles[2]);
            WriteCellValue("Peso Líquido (Kg)", row, 4, styles[3]);
        }

        private void writeCellValues(DataTransfer.DTO.PainelDaRecepcaoDeGraosDTO.Quadro quadro, List<ICellStyle> styles, int rowIndex)
        {
            // CreateRow takes an explicit index, so rowIndex is advanced here for each item.
            foreach (var item in quadro.Itens)
            {
                var row = sheet.CreateRow(rowIndex);

                WriteCellValue(item.Descricao, row, 1, styles[0]);
                WriteCellValue(item.NumeroDeCargas, row, 2, styles[1]);
                WriteCellValue(item.IntervaloEntreCargasFormatado, row, 3, styles[2]);
                WriteCellValue(item.Peso, row, 4, styles[3]);

                rowIndex++;
            }
        }
    }
}
