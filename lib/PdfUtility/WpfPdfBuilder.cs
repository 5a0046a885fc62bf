// Framework: a WPF grid's visible columns and rows as a PDF table, under the title, the filters and the application's name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public class WpfPdfBuilder : PdfBuilder
    {
        /// <summary>
        /// Unlike the WinForms builder, no table width is passed to iniciaRelatorio, so the page is
        /// never widened, and no widths are set, so every column gets an equal share of the page.
        /// Each filter line is its key followed directly by its value, with nothing between them.
        /// </summary>
        public static MemoryStream Build(int papel, DataGrid grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool paisagem)
        {
            var builder = new WpfPdfBuilder();
            builder.iniciaRelatorio(papel, paisagem, titulo, nomeDoAplicativo, (filtros ?? new Dictionary<string, string>()).Select(f => f.Key + f.Value));

            var colunas = Colunas(grid);
            // There is always at least one column, because a table cannot have none;
            // fechaRelatorio then adds the single empty cell.
            builder.table = new PdfPTable(Math.Max(1, colunas.Count)) { WidthPercentage = 100, HeaderRows = 1, SpacingBefore = 8 };
            foreach (var coluna in colunas)
                builder.table.AddCell(new PdfPCell(new Phrase(Convert.ToString(coluna.Header), fonteNegrito)) { BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR });
            foreach (var item in Linhas(grid))
                foreach (var coluna in colunas)
                {
                    object valor = Valor(coluna, item);
                    // Numbers and dates implement IFormattable and are aligned right; strings and
                    // null are aligned left.
                    builder.table.AddCell(new PdfPCell(new Phrase(Texto(coluna, valor), fonte)) { HorizontalAlignment = valor is IFormattable ? Element.ALIGN_RIGHT : Element.ALIGN_LEFT });
                }
            return builder.fechaRelatorio(colunas.Count);
        }

        internal static List<DataGridColumn> Colunas(DataGrid grid) =>
            grid.Columns.Where(c => c.Visibility == Visibility.Visible).OrderBy(c => c.DisplayIndex).ToList();

        /// <summary>
        /// The placeholder row that the grid shows for adding a new item is not a record, so it is
        /// left out.
        /// </summary>
        internal static IEnumerable<object> Linhas(DataGrid grid) => grid.Items.Cast<object>().Where(i => i != CollectionView.NewItemPlaceholder);

        /// <summary>The value the column's binding reads from the row's item (a dotted path goes through each property).</summary>
        internal static object Valor(DataGridColumn coluna, object item)
        {
            // A bound column reads its binding's path; any other column falls back to its sort
            // path, and a column with neither gives null. For "Cliente.Nome" the item's Cliente is
            // read first, then its Nome; a null step or a missing property makes the result null.
            string caminho = ((coluna as DataGridBoundColumn)?.Binding as Binding)?.Path?.Path ?? coluna.SortMemberPath;
            if (string.IsNullOrEmpty(caminho)) return null;
            object valor = item;
            foreach (var nome in caminho.Split('.'))
                valor = valor?.GetType().GetProperty(nome)?.GetValue(valor);
            return valor;
        }

        internal static string Texto(DataGridColumn coluna, object valor)
        {
            string formato = ((coluna as DataGridBoundColumn)?.Binding as Binding)?.StringFormat;
            // A bare format such as N2 becomes {0:N2}; a format that holds a brace, like "{0:N2}
            // kg", is used as it stands. With no format, or with a null value, the text comes from
            // Convert.ToString, so null prints as an empty string.
            return formato != null && valor != null ? string.Format(formato.Contains("{") ? formato : "{0:" + formato + "}", valor) : Convert.ToString(valor);
        }
    }
}
