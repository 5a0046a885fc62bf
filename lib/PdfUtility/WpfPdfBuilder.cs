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
    public class WpfPdfBuilder : BasicPdfWriter
    {
        private static readonly iTextSharp.text.Rectangle[] papeis = { PageSize.A4, PageSize.Letter, PageSize.Legal };

        public static MemoryStream Build(int papel, DataGrid grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool paisagem)
        {
            var builder = new WpfPdfBuilder();
            var pagina = papeis[Math.Max(0, Math.Min(papel, papeis.Length - 1))];
            builder.initDocument(paisagem ? pagina.Rotate() : pagina, 20, 20, 20, 20);
            builder.document.Open();

            var fonte = FontFactory.GetFont(FontFactory.HELVETICA, 7);
            var fonteNegrito = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 7);
            builder.document.Add(new Paragraph(titulo, FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 11)));
            builder.document.Add(new Paragraph($"{nomeDoAplicativo} - {DateTime.Now:dd/MM/yyyy HH:mm}", fonte));
            foreach (var filtro in filtros ?? new Dictionary<string, string>())
                builder.document.Add(new Paragraph($"{filtro.Key}{filtro.Value}", fonte));

            var colunas = Colunas(grid);
            builder.table = new PdfPTable(Math.Max(1, colunas.Count)) { WidthPercentage = 100, HeaderRows = 1, SpacingBefore = 8 };
            foreach (var coluna in colunas)
                builder.table.AddCell(new PdfPCell(new Phrase(Convert.ToString(coluna.Header), fonteNegrito)) { BackgroundColor = TABLE_HEADER_BACKGROUND_COLOR });
            foreach (var item in Linhas(grid))
                foreach (var coluna in colunas)
                {
                    object valor = Valor(coluna, item);
                    builder.table.AddCell(new PdfPCell(new Phrase(Texto(coluna, valor), fonte)) { HorizontalAlignment = valor is IFormattable ? Element.ALIGN_RIGHT : Element.ALIGN_LEFT });
                }
            if (colunas.Count == 0) builder.table.AddCell("");

            builder.document.Add(builder.table);
            builder.document.Close();
            return builder.GetMemoryStream();
        }

        internal static List<DataGridColumn> Colunas(DataGrid grid) =>
            grid.Columns.Where(c => c.Visibility == Visibility.Visible).OrderBy(c => c.DisplayIndex).ToList();

        internal static IEnumerable<object> Linhas(DataGrid grid) => grid.Items.Cast<object>().Where(i => i != CollectionView.NewItemPlaceholder);

        /// <summary>The value the column's binding reads from the row's item (a dotted path goes through each property).</summary>
        internal static object Valor(DataGridColumn coluna, object item)
        {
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
            return formato != null && valor != null ? string.Format(formato.Contains("{") ? formato : "{0:" + formato + "}", valor) : Convert.ToString(valor);
        }
    }
}
