// Framework: a WPF grid's visible columns and rows as an Excel workbook in the temp folder, under the title and filters, opened with the system's viewer.
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PdfUtility;

namespace ExcelUtility
{
    /// <summary>
    /// The WPF counterpart of XlsViewer. It reuses its header, cell-writing and save helpers.
    /// </summary>
    public static class WpfXlsViewer
    {
        public static string View(DataGrid grid, string nomeDoAplicativo, string titulo, Dictionary<string, string> filtros)
        {
            var workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Planilha1");
            // The second title line stamps the application name with the current date and time.
            var titulos = new List<string> { titulo, $"{nomeDoAplicativo} - {DateTime.Now:dd/MM/yyyy HH:mm}" };
            // Key and value are joined with no separator, so the key must carry its own label
            // text. Null filters add no lines.
            foreach (var filtro in filtros ?? new Dictionary<string, string>()) titulos.Add($"{filtro.Key}{filtro.Value}");
            // Returns the next free row. With two filters that is row 4, where the column header
            // goes.
            int numeroDaLinha = XlsViewer.Cabecalho(sheet, titulos);

            // The columns and rows come from the same WpfPdfBuilder helpers the PDF export uses,
            // so both exports show the same columns in the same order.
            var colunas = WpfPdfBuilder.Colunas(grid);
            IRow cabecalho = sheet.CreateRow(numeroDaLinha++);
            for (int i = 0; i < colunas.Count; i++) cabecalho.CreateCell(i).SetCellValue(Convert.ToString(colunas[i].Header));
            foreach (var item in WpfPdfBuilder.Linhas(grid))
            {
                IRow row = sheet.CreateRow(numeroDaLinha++);
                for (int i = 0; i < colunas.Count; i++)
                {
                    object valor = WpfPdfBuilder.Valor(colunas[i], item);
                    // Numbers become numeric cells. Anything else is written as the column's
                    // formatted text.
                    XlsViewer.Escreve(row.CreateCell(i), valor, WpfPdfBuilder.Texto(colunas[i], valor));
                }
            }
            // Saves to the temp folder, opens the file and returns its path.
            return XlsViewer.Grava(workbook);
        }
    }
}
