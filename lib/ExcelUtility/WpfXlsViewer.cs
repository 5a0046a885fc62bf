// Framework: a WPF grid's visible columns and rows as an Excel workbook in the temp folder, under the title and filters, opened with the system's viewer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Controls;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using PdfUtility;

namespace ExcelUtility
{
    public static class WpfXlsViewer
    {
        public static string View(DataGrid grid, string nomeDoAplicativo, string titulo, Dictionary<string, string> filtros)
        {
            var workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Planilha1");
            int numeroDaLinha = 0;
            sheet.CreateRow(numeroDaLinha++).CreateCell(0).SetCellValue(titulo);
            sheet.CreateRow(numeroDaLinha++).CreateCell(0).SetCellValue($"{nomeDoAplicativo} - {DateTime.Now:dd/MM/yyyy HH:mm}");
            foreach (var filtro in filtros ?? new Dictionary<string, string>())
                sheet.CreateRow(numeroDaLinha++).CreateCell(0).SetCellValue($"{filtro.Key}{filtro.Value}");

            var colunas = WpfPdfBuilder.Colunas(grid);
            IRow cabecalho = sheet.CreateRow(numeroDaLinha++);
            for (int i = 0; i < colunas.Count; i++) cabecalho.CreateCell(i).SetCellValue(Convert.ToString(colunas[i].Header));
            foreach (var item in WpfPdfBuilder.Linhas(grid))
            {
                IRow row = sheet.CreateRow(numeroDaLinha++);
                for (int i = 0; i < colunas.Count; i++)
                {
                    object valor = WpfPdfBuilder.Valor(colunas[i], item);
                    ICell cell = row.CreateCell(i);
                    if (valor is int || valor is decimal || valor is double || valor is float || valor is long)
                        cell.SetCellValue(Convert.ToDouble(valor));
                    else
                        cell.SetCellValue(WpfPdfBuilder.Texto(colunas[i], valor));
                }
            }
            string caminho = Path.Combine(Path.GetTempPath(), $"FensaFen_{DateTime.Now:yyyyMMdd_HHmmss_fff}.xlsx");
            using (var arquivo = File.Create(caminho)) workbook.Write(arquivo);
            Visualizador.Abre(caminho);
            return caminho;
        }
    }
}
