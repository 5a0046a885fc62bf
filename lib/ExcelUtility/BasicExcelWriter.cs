// Framework: base of the Excel writers: one workbook and sheet, titles, styled cells and column sizing.
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace ExcelUtility
{
    /// <summary>
    /// Subclasses must assign workbook and sheet before calling any helper, since every helper uses
    /// them directly.
    /// </summary>
    public class BasicExcelWriter
    {
        protected IWorkbook workbook;
        protected ISheet sheet;

        /// <summary>
        /// The cached bold font and the workbook that created it.
        /// </summary>
        private IFont boldFont;
        private IWorkbook workbookDaFonte;

        protected IFont BoldFont
        {
            get
            {
                // A font belongs to the workbook that made it. It is recreated whenever workbook
                // has been swapped, so a writer that starts a new workbook never reuses a font
                // from the old one.
                if (boldFont == null || workbookDaFonte != workbook)
                {
                    boldFont = workbook.CreateFont();
                    boldFont.IsBold = true;
                    workbookDaFonte = workbook;
                }
                return boldFont;
            }
        }

        /// <summary>Writes the title in bold on the row, from column 1 merged up to the last column.</summary>
        protected void WriteTitle(string titulo, int rowIndex, int ultimaColuna)
        {
            // Each call adds a new style to the workbook, and the workbook can hold only a limited
            // number of styles.
            var style = workbook.CreateCellStyle();
            style.Alignment = HorizontalAlignment.Left;
            style.SetFont(BoldFont);
            // Creates the row afresh at rowIndex, so the title should be written before any other
            // cell on that row.
            WriteCellValue(titulo, sheet.CreateRow(rowIndex), 1, style);
            // The merge spans columns 1 to ultimaColuna, leaving column 0 outside the title.
            sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, 1, ultimaColuna));
        }

        protected ICellStyle CreateCellStyle(HorizontalAlignment alinhamento, BorderStyle borda, short corDaBorda, string formato)
        {
            var style = workbook.CreateCellStyle();
            style.Alignment = alinhamento;
            style.BorderTop = style.BorderBottom = style.BorderLeft = style.BorderRight = borda;
            style.TopBorderColor = style.BottomBorderColor = style.LeftBorderColor = style.RightBorderColor = corDaBorda;
            // With a null format, the cell keeps the default General format.
            if (formato != null) style.DataFormat = workbook.CreateDataFormat().GetFormat(formato);
            return style;
        }

        protected void WriteCellValue(string valor, IRow row, int coluna, ICellStyle style)
        {
            var cell = row.CreateCell(coluna);
            cell.SetCellValue(valor);
            cell.CellStyle = style;
        }

        protected void WriteCellValue(int valor, IRow row, int coluna, ICellStyle style)
        {
            var cell = row.CreateCell(coluna);
            cell.SetCellValue(valor);
            cell.CellStyle = style;
        }

        protected void WriteCellValue(decimal valor, IRow row, int coluna, ICellStyle style)
        {
            var cell = row.CreateCell(coluna);
            // Converted to double, so decimals beyond about 15 significant digits lose precision.
            cell.SetCellValue((double)valor);
            cell.CellStyle = style;
        }

        protected void AutoSizeColumns(int ultimaColuna)
        {
            // The bound is inclusive, so pass the last column index, not the count. A value of 5
            // sizes columns 0 through 5.
            for (int coluna = 0; coluna <= ultimaColuna; coluna++) sheet.AutoSizeColumn(coluna);
        }
    }
}
