// Framework: a grid's visible columns and rows as an Excel workbook in the temp folder, opened with the system's viewer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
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
            var titulos = new List<string>();
            if (titulo != null) titulos.Add(titulo);
            if (nomeDoAplicativo != null) titulos.Add($"{nomeDoAplicativo} - {DateTime.Now:dd/MM/yyyy HH:mm}");
            int numeroDaLinha = Cabecalho(sheet, titulos);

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
                    Escreve(row.CreateCell(i), linha.Cells[colunas[i].Index].Value, Convert.ToString(linha.Cells[colunas[i].Index].FormattedValue));
            }
            return Grava(workbook);
        }

        /// <summary>One row per line at the top of the sheet; the next free row's number.</summary>
        internal static int Cabecalho(ISheet sheet, IEnumerable<string> linhas)
        {
            int numeroDaLinha = 0;
            foreach (var linha in linhas) sheet.CreateRow(numeroDaLinha++).CreateCell(0).SetCellValue(linha);
            return numeroDaLinha;
        }

        /// <summary>A number as a number, anything else as the text shown.</summary>
        internal static void Escreve(ICell cell, object valor, string texto)
        {
            if (valor is int || valor is decimal || valor is double || valor is float || valor is long)
                cell.SetCellValue(Convert.ToDouble(valor));
            else
                cell.SetCellValue(texto);
        }

        /// <summary>Writes the workbook to the temp folder and opens it with the system's viewer.</summary>
        internal static string Grava(XSSFWorkbook workbook)
        {
            var documento = new MemoryStream();
            workbook.Write(documento);
            string caminho = FileWriter.Write(documento, ".xlsx");
            PdfUtility.Visualizador.Abre(caminho);
            return caminho;
        }
    }
}
