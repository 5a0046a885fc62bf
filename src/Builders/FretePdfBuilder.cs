/*
 * Renders the visible contents of a WinForms DataGridView as a paginated PDF table and returns it
 * as a MemoryStream. Each Build overload sets up page size, margins, title header and optional
 * footer on a fresh builder, opens the document, then runs three steps in fixed order: an optional
 * filter summary table, the column header table and the detail rows. The header and detail steps
 * share the builder's table field, so the details are appended to the table whose widths and
 * header row were set from the visible columns. Alignment and number or date formats come from the
 * grid's own cell styles, with type-based defaults when none are set.
 */
using DataTransfer.DTO;
using Domain.entity;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PdfUtility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace FensaFen.Builders
{
    /// <summary>
    /// The constructor is private, so instances exist only inside the static Build methods, and
    /// each call works on its own builder.
    /// </summary>
    public class FretePdfBuilder : BasicPdfWriter
    {
        private FretePdfBuilder()
        {
        }

        /// <summary>
        /// Picks the page rectangle from a numeric option through getPageSize; when rotate is true,
        /// Rectangle.Rotate swaps width and height for landscape output. The stream is taken only
        /// after document.Close, once all content has been written.
        /// </summary>
        public static MemoryStream Build(
            int pageSizeOption,
            DataGridView grid,
            string reportTitle,
            Dictionary<string, string> filterDescriptions,
            string textFooter,
            Boolean rotate)
        {
            FretePdfBuilder builder = new FretePdfBuilder();
            Rectangle pageSize = builder.getPageSize(pageSizeOption);

            builder.initDocument(rotate ? pageSize.Rotate() : pageSize, 20, 20, 20, 10);

            // The title is assigned before initPageHeader is called, and the header and footer are
            // both set up before document.Open.
            builder.reportTitle = reportTitle;
            builder.initPageHeader();

            // A footer is added only for non-null text with at least one non-whitespace character,
            // so "  " gets no footer.
            if (textFooter != null && textFooter.Trim().Length > 0)
            {
                builder.initPageFooter(textFooter);
            }

            builder.document.Open();

            // buildDetails fills the table that buildColumnHeaders leaves in this.table, so it
            // must run after it.
            builder.buildFilterDescriptions(filterDescriptions);
            builder.buildColumnHeaders(grid);
            builder.buildDetails(grid);

            builder.document.Close();

            return builder.GetMemoryStream();
        }

        /// <summary>
        /// Same steps as the numeric overload, but the size is chosen by name: only the exact
        /// string "A4" gives A4, and any other value, including "a4" or null, gives A3.
        /// </summary>
        public static MemoryStream Build(
            string pageSize,
            DataGridView grid,
            string reportTitle,
            Dictionary<string, string> filterDescriptions,
            string textFooter,
            Boolean rotate)
        {
            FretePdfBuilder builder = new FretePdfBuilder();

            if (pageSize == "A4")
                builder.initDocument(rotate ? PageSize.A4.Rotate() : PageSize.A4, 20, 20, 20, 10);
            else
                builder.initDocument(rotate ? PageSize.A3.Rotate() : PageSize.A3, 20, 20, 20, 10);

            builder.reportTitle = reportTitle;
            builder.initPageHeader();

            if (textFooter != null && textFooter.Trim().Length > 0)
            {
                builder.initPageFooter(textFooter);
            }

            builder.document.Open();

            builder.buildFilterDescriptions(filterDescriptions);
            builder.buildColumnHeaders(grid);
            builder.buildDetails(grid);

            builder.document.Close();

            return builder.GetMemoryStream();
        }

        private void buildFilterDescriptions(
            Dictionary<string, string> filterDescriptions)
        {
            // Null or empty filters add nothing, not even the blank spacer paragraph, so the
            // column headers start directly under the page header.
            if (filterDescriptions == null || filterDescriptions.Count == 0)
            {
                return;
            }

            List<float> columnWidths;

            this.currentFont = ARIAL_6_NORMAL;

            // Build column widths
            columnWidths = new List<float>();
            // Both widths start at 1, so a column whose texts are all empty still gets a small
            // positive width; the loop below raises them to the longest key and value lengths in
            // characters.
            columnWidths.Add(1);
            columnWidths.Add(1);

            foreach (KeyValuePair<string, string> description in filterDescriptions)
            {
                if (description.Key.Length > columnWidths[0])
                {
                    columnWidths[0] = description.Key.Length;
                }

                if (description.Value.Length > columnWidths[1])
                {
                    columnWidths[1] = description.Value.Length;
                }
            }

            // Character counts become widths by scaling with the font size, and key widths are
            // also divided by 1.8. Example with CalculatedSize 6: a longest key of 7 chars gives 7
            // * 6 / 1.8 = 23.33, a longest value of 5 chars gives 5 * 6 = 30, so the table is
            // 53.33 wide.
            columnWidths[0] = (columnWidths[0] * this.currentFont.CalculatedSize) / 1.8f;
            columnWidths[1] = columnWidths[1] * this.currentFont.CalculatedSize;

            this.table = new PdfPTable(columnWidths.ToArray());
            // LockedWidth makes TotalWidth an absolute width, so this table stays as narrow as its
            // text instead of spanning the page.
            this.table.LockedWidth = true;
            this.table.TotalWidth = columnWidths[0] + columnWidths[1];
            
            this.table.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;

            // Filter descriptions in column headers
            this.table.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            this.table.DefaultCell.BorderColor = TABLE_BODY_BORDER_COLOR;
            this.table.DefaultCell.BorderWidth = TABLE_BODY_BORDER_WIDTH;
            this.table.DefaultCell.BorderWidthBottom = 1.0f;
            this.table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            this.table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;
            this.table.DefaultCell.NoWrap = false;

            // Each entry becomes one row: the key, passed through MyString.Capitalize, on the left
            // and the value unchanged on the right.
            foreach (KeyValuePair<string, string> description in filterDescriptions)
            {
                this.table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_LEFT;
                this.AddCell(Infra.TypeExtension.MyString.Capitalize(description.Key));
                this.AddCell(description.Value);
            }

            document.Add(this.table);
            document.Add(new Paragraph(" ", this.currentFont));
        }

        private void buildColumnHeaders(
            DataGridView grid)
        {
            List<float> columnWidths;

            this.currentFont = ARIAL_6_BOLD;

            // Build column widths
            columnWidths = new List<float>();

            // Only visible columns count, and their on-screen pixel widths act as relative
            // weights; with WidthPercentage 100, columns of 100 and 50 pixels get two thirds and
            // one third of the usable page width.
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible)
                {
                    columnWidths.Add(column.Width);
                }
            }

            this.table = new PdfPTable(columnWidths.ToArray());
            this.table.WidthPercentage = 100;
            // One header row, so the column titles repeat at the top of every page the table
            // breaks onto.
            this.table.HeaderRows = 1;

            // Column headers
            this.table.DefaultCell.BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR;
            this.table.DefaultCell.BorderColor = TABLE_HEADER_BORDER_COLOR;
            this.table.DefaultCell.BorderWidth = TABLE_HEADER_BORDER_WIDTH;
            this.table.DefaultCell.BorderWidthBottom = 1.0f;
            this.table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            this.table.DefaultCell.HorizontalAlignment = HORIZONTAL_ALIGN_CENTER;
            this.table.DefaultCell.NoWrap = false;
            // Header cells are fixed at 24 high; buildDetails sets this back to 0 for the data
            // rows.
            this.table.DefaultCell.FixedHeight = 24;

            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.Visible && column.HeaderText != null)
                {
                    this.table.DefaultCell.HorizontalAlignment = this.getAlignment(grid, column);
                    this.AddCell(column.HeaderText); // NoWrap = false
                }
            }

            document.Add(table);
        }

        private void buildDetails(
            DataGridView grid)
        {
            // Only the cell defaults change here; the column count and widths stay those set from
            // the visible columns in buildColumnHeaders.
            this.currentFont = BasicPdfWriter.ARIAL_6_NORMAL;

            // Details
            this.table.DefaultCell.BorderColor = TABLE_BODY_BORDER_COLOR;
            this.table.DefaultCell.BorderWidth = TABLE_BODY_BORDER_WIDTH;
            this.table.DefaultCell.VerticalAlignment = VERTICAL_ALIGN_CENTER;
            this.table.DefaultCell.NoWrap = false;

            this.table.DefaultCell.BackgroundColor = TABLE_BODY_BACKGROUND_COLOR;
            this.table.DefaultCell.FixedHeight = 0;

            foreach (DataGridViewRow row in grid.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Cells of hidden columns are skipped, matching the widths list, which holds
                    // only visible columns, so each grid row fills exactly one table row.
                    if (! grid.Columns[cell.ColumnIndex].Visible)
                    {
                        continue;
                    }

                    this.table.DefaultCell.HorizontalAlignment = this.getAlignment(grid, cell);

                    string textForCell;

                    // Formatting follows the cell's ValueType rather than the runtime type of
                    // Value: null prints as an empty cell, integer, decimal and date types go
                    // through getFormat, and anything else uses ToString.
                    if (cell.Value == null)
                    {
                        textForCell = string.Empty;
                    }
                    else if (DataTypeManager.IsIntegerType(cell.ValueType))
                    {
                        textForCell = Infra.TypeExtension.MyInteger.Formatted(Infra.TypeExtension.MyInteger.ToInt(cell.Value), getFormat(grid, cell));
                    }
                    else
                    if (DataTypeManager.IsDecimalType(cell.ValueType))
                    {
                        
                        textForCell = Infra.TypeExtension.MyDecimal.Formatted(Infra.TypeExtension.MyDecimal.ToDecimal(cell.Value), getFormat(grid, cell));
                    }
                    else
                    if (DataTypeManager.IsDateTimeType(cell.ValueType))
                    {
                        DateTime dt = Infra.TypeExtension.MyDate.ToDateTime(cell.Value);
                        textForCell = dt.ToString(getFormat(grid, cell));
                    }
                    else
                    {
                        textForCell = cell.Value.ToString() ?? string.Empty;
                    }

                    this.AddCell(textForCell); // NoWrap = false
                }
            }

            document.Add(this.table);
            document.Add(new Paragraph(" "));
        }

        /// <summary>
        /// Resolves a data cell's horizontal alignment from the cell's own style, then the column's
        /// DefaultCellStyle, then the grid's DefaultCellStyle, stopping at the first value that is
        /// not NotSet. The vertical part is dropped, so TopRight, MiddleRight and BottomRight all
        /// give right, and if all three are NotSet the default branch centers the text.
        /// </summary>
        private int getAlignment(DataGridView grid, DataGridViewCell cell)
        {
            DataGridViewContentAlignment gridContentAlignment = cell.Style.Alignment;

            if (gridContentAlignment == DataGridViewContentAlignment.NotSet)
            {
                gridContentAlignment = grid.Columns[cell.ColumnIndex].DefaultCellStyle.Alignment;
            }

            if (gridContentAlignment == DataGridViewContentAlignment.NotSet)
            {
                gridContentAlignment = grid.DefaultCellStyle.Alignment;
            }

            switch (gridContentAlignment)
            {
                case DataGridViewContentAlignment.BottomCenter:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.MiddleCenter:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.TopCenter:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.BottomLeft:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.MiddleLeft:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.TopLeft:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.BottomRight:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_RIGHT;
                case DataGridViewContentAlignment.MiddleRight:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_RIGHT;
                case DataGridViewContentAlignment.TopRight:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_RIGHT;
                default:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_CENTER;
            }
        }

        /// <summary>
        /// Same lookup as the cell overload but starting from the header cell's style; the next
        /// step reads the column's DefaultCellStyle, so a header with no style of its own follows
        /// its column's data alignment, and centers when nothing is set.
        /// </summary>
        private int getAlignment(DataGridView grid, DataGridViewColumn column)
        {
            DataGridViewContentAlignment gridContentAlignment = column.HeaderCell.Style.Alignment;

            if (gridContentAlignment == DataGridViewContentAlignment.NotSet)
            {
                gridContentAlignment = grid.Columns[column.Index].DefaultCellStyle.Alignment;
            }

            if (gridContentAlignment == DataGridViewContentAlignment.NotSet)
            {
                gridContentAlignment = grid.DefaultCellStyle.Alignment;
            }

            switch (gridContentAlignment)
            {
                case DataGridViewContentAlignment.BottomCenter:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.MiddleCenter:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.TopCenter:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_CENTER;
                case DataGridViewContentAlignment.BottomLeft:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.MiddleLeft:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.TopLeft:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_LEFT;
                case DataGridViewContentAlignment.BottomRight:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_RIGHT;
                case DataGridViewContentAlignment.MiddleRight:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_RIGHT;
                case DataGridViewContentAlignment.TopRight:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_RIGHT;
                default:
                    return BasicPdfWriter.HORIZONTAL_ALIGN_CENTER;
            }
        }

        /// <summary>
        /// A non-empty Format on the column's DefaultCellStyle always wins, and the cell's own
        /// style format is never read. Otherwise the ValueType picks a BasicPdfWriter constant for
        /// integer, decimal or date types, and TEXT_CELL_FORMAT for everything else.
        /// </summary>
        private string getFormat(DataGridView grid, DataGridViewCell cell)
        {
            if (! string.IsNullOrEmpty(grid.Columns[cell.ColumnIndex].DefaultCellStyle.Format))
            {
                return grid.Columns[cell.ColumnIndex].DefaultCellStyle.Format;
            }

            if (DataTypeManager.IsIntegerType(cell.ValueType))
            {
                return BasicPdfWriter.NUMERIC_ONLY_CELL_FORMAT;
            }

            if (DataTypeManager.IsDecimalType(cell.ValueType))
            {
                return BasicPdfWriter.NUMERIC_2_DIGITS_CELL_FORMAT;
            }

            if (DataTypeManager.IsDateTimeType(cell.ValueType))
            {
                return BasicPdfWriter.DATE_CELL_FORMAT;
            }

            return BasicPdfWriter.TEXT_CELL_FORMAT;
        }
    }
}
