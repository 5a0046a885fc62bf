// Framework: a grid's visible columns and rows as an Excel workbook in the temp folder, opened with the system's viewer.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace ExcelUtility
{
    public static class XlsViewer
    {
        public static string View(DataGridView grid, string nomeDoAplicativo, string titulo) => View(grid, titulo, nomeDoAplicativo, true);

        public static string View(DataGridView grid, bool cabecalho) => View(grid, null, null, cabecalho);

        private static string View(DataGridView grid, string titulo, string nomeDoAplicativo, bool cabecalho)
        {
            var workbook = new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Planilha1");
            int numeroDaLinha = 0;
            if (titulo != null) sheet.CreateRow(numeroDaLinha++).CreateCell(0).SetCellValue(titulo);
            if (nomeDoAplicativo != null) sheet.CreateRow(numeroDaLinha++).CreateCell(0).SetCellValue($"{nomeDoAplicativo} - {DateTime.Now:dd/MM/yyyy HH:mm}");

            var colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            if (cabecalho)
            {
                IRow linhaDoCabecalho = sheet.CreateRow(numeroDaLinha++);
                for (int i = 0; i < colunas.Count; i++) linhaDoCabecalho.CreateCell(i).SetCellValue(colunas[i].HeaderText.Replace("\n", " "));
            }
            foreach (DataGridViewRow linha in grid.Rows)
            {
                if (!linha.Visible || linha.IsNewRow) continue;
                IRow row = sheet.CreateRow(numeroDaLinha++);
                for (int i = 0; i < colunas.Count; i++)
                {
                    object valor = linha.Cells[colunas[i].Index].Value;
                    ICell cell = row.CreateCell(i);
                    if (valor is int || valor is decimal || valor is double || valor is float || valor is long)
                        cell.SetCellValue(Convert.ToDouble(valor));
                    else
                        cell.SetCellValue(Convert.ToString(linha.Cells[colunas[i].Index].FormattedValue));
                }
            }
            string caminho = Path.Combine(Path.GetTempPath(), $"FensaFen_{DateTime.Now:yyyyMMdd_HHmmss_fff}.xlsx");
            using (var arquivo = File.Create(caminho)) workbook.Write(arquivo);
            PdfUtility.Visualizador.Abre(caminho);
            return caminho;
        }
    }
}
