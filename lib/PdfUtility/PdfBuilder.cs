// Framework: a grid's visible columns and rows as a PDF table, under the title, the filters and the application's name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace PdfUtility
{
    public class PdfBuilder : BasicPdfWriter
    {
        protected static readonly Font fonte = FontFactory.GetFont(FontFactory.HELVETICA, 7);
        protected static readonly Font fonteNegrito = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 7);

        public static MemoryStream Build(int papel, DataGridView grid, string titulo, Dictionary<string, string> filtros, string nomeDoAplicativo, bool paisagem, bool ultimaLinhaEmNegrito = false)
        {
            var builder = new PdfBuilder();
            var colunas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            var linhas = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).ToList();
            var linhaEmNegrito = ultimaLinhaEmNegrito ? linhas.LastOrDefault() : null;

            // No column narrower than its longest word (header or cell); what the paper has beyond that goes by the grid widths; the page widens when the words don't fit.
            var pagina = paisagem ? builder.getPageSize(papel).Rotate() : builder.getPageSize(papel);
            float escala = (pagina.Width - 40) / Math.Max(1, colunas.Sum(c => c.Width));
            var baseNegrito = fonteNegrito.GetCalculatedBaseFont(false);
            var baseNormal = fonte.GetCalculatedBaseFont(false);
            // A word is measured in the font it is written in; a cell's leading indentation goes with its first word.
            float largura(string texto, bool negrito) => Regex.Split(texto, @"(?<=\S) +|\n").Max(p => (negrito ? baseNegrito : baseNormal).GetWidthPoint(p, fonte.Size));
            var minimos = colunas.Select(c => linhas.Select(l => largura(Convert.ToString(l.Cells[c.Index].FormattedValue), l == linhaEmNegrito))
                .Concat(new[] { largura(c.HeaderText, true) }).Max() + 6).ToArray();
            var sobras = colunas.Select((c, i) => Math.Max(0, c.Width * escala - minimos[i])).ToArray();
            float fator = Math.Max(0, Math.Min(1, (pagina.Width - 40 - minimos.Sum()) / Math.Max(1, sobras.Sum())));
            var larguras = minimos.Select((m, i) => m + sobras[i] * fator).ToArray();
            builder.iniciaRelatorio(papel, paisagem, titulo, nomeDoAplicativo, (filtros ?? new Dictionary<string, string>()).Select(f => $"{f.Key}: {f.Value}"), minimos.Sum());

            builder.table = new PdfPTable(Math.Max(1, colunas.Count)) { WidthPercentage = 100, HeaderRows = 1, SpacingBefore = 8 };
            if (colunas.Count > 0) builder.table.SetWidths(larguras);

            foreach (var coluna in colunas)
                builder.table.AddCell(new PdfPCell(new Phrase(coluna.HeaderText.Replace("\n", " "), fonteNegrito)) { BackgroundColor = new BaseColor(220, 220, 220) });

            foreach (var linha in linhas)
            {
                bool negrito = linha == linhaEmNegrito;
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
            return builder.fechaRelatorio(colunas.Count);
        }

        /// <summary>Opens the document on the paper and orientation chosen (widened to hold a table wider than it), under the title, the application's name with the date and the filters.</summary>
        protected void iniciaRelatorio(int papel, bool paisagem, string titulo, string nomeDoAplicativo, IEnumerable<string> filtros, float larguraDaTabela = 0)
        {
            Rectangle pagina = paisagem ? getPageSize(papel).Rotate() : getPageSize(papel);
            initDocument(larguraDaTabela > pagina.Width - 40 ? new Rectangle(larguraDaTabela + 40, pagina.Height) : pagina, 20, 20, 20, 20);
            document.Open();
            document.Add(new Paragraph(titulo, FontFactory.GetFont(FontFactory.HELVETICA_BOLD, 11)));
            document.Add(new Paragraph($"{nomeDoAplicativo} - {DateTime.Now:dd/MM/yyyy HH:mm}", fonte));
            foreach (var filtro in filtros)
                document.Add(new Paragraph(filtro, fonte));
        }

        /// <summary>Adds the table (with one empty cell when it has no columns) and closes the document.</summary>
        protected MemoryStream fechaRelatorio(int colunas)
        {
            if (colunas == 0) table.AddCell("");
            document.Add(table);
            document.Close();
            return GetMemoryStream();
        }
    }
}
