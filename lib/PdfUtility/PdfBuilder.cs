// Framework: a grid's visible columns and rows as a PDF table, under the title, the filters and the application's name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public class PdfBuilder : BasicPdfWriter
    {
        private static readonly Rectangle[] papeis = { PageSize.A4, PageSize.Letter, PageSize.Legal };

        public static MemoryStream Build(int papel, DataGridView grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool paisagem, bool ultimaLinhaEmNegrito = false)
        {
            var builder = new PdfBuilder();
            Rectangle pagina = papeis[Math.Max(0, Math.Min(papel, papeis.Length - 1))];
            builder.initDocument(paisagem ? pagina.Rotate() : pagina, 20, 20, 20, 20);
            builder.document.Open();

            var fonteTitulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 11);
            var fonte = FontFactory.GetFont(FontFactory.HELVETICA, 7);
            var fonteNegrito = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 7);

            builder.document.Add(new Paragraph(titulo, fonteTitulo));
            builder.document.Add(new Paragraph($"{nomeDoAplicativo} - {DateTime.Now:dd/MM/yyyy HH:mm}", fonte));
            foreach (var filtro in filtros ?? new Dictionary<string, string>())
                builder.document.Add(new Paragraph($"{filtro.Key}: {filtro.Value}", fonte));

            var colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            builder.table = new PdfPTable(Math.Max(1, colunas.Count)) { WidthPercentage = 100, HeaderRows = 1, SpacingBefore = 8 };
            if (colunas.Count > 0) builder.table.SetWidths(colunas.Select(c => (float)Math.Max(1, c.Width)).ToArray());

            foreach (var coluna in colunas)
                builder.table.AddCell(new PdfPCell(new Phrase(coluna.HeaderText.Replace("\n", " "), fonteNegrito)) { BackgroundColor = new BaseColor(220, 220, 220) });

            var linhas = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).ToList();
            foreach (var linha in linhas)
            {
                bool negrito = ultimaLinhaEmNegrito && linha.Index == linhas.Last().Index;
                foreach (var coluna in colunas)
                {
                    var celula = linha.Cells[coluna.Index];
                    var alinhamento = celula.InheritedStyle.Alignment.ToString();
                    builder.table.AddCell(new PdfPCell(new Phrase(Convert.ToString(celula.FormattedValue), negrito ? fonteNegrito : fonte))
                    {
                        HorizontalAlignment = alinhamento.EndsWith("Right") ? Element.ALIGN_RIGHT : alinhamento.EndsWith("Center") ? Element.ALIGN_CENTER : Element.ALIGN_LEFT
                    });
                }
            }
            if (colunas.Count == 0) builder.table.AddCell("");

            builder.document.Add(builder.table);
            builder.document.Close();
            return builder.GetMemoryStream();
        }
    }
}
