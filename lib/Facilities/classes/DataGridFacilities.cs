// Framework: helpers for the screens' grids (header wrapping, paused layout, selected row indexes, selecting a row).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        public static void BeginUpdate(DataGridView grid) => grid.SuspendLayout();

        /// <summary>
        /// Pairs with BeginUpdate; Invalidate forces one repaint once layout resumes.
        /// </summary>
        public static void EndUpdate(DataGridView grid)
        {
            grid.ResumeLayout();
            grid.Invalidate();
        }

        /// <summary>Breaks each header at its '_' marks, so the designer's "Umidade_Origem_(%)" shows on three lines.</summary>
        public static void WrapColumnHeaders(DataGridView grid)
        {
            // Without wrapping, the '\n' put in below would not break the header; the resize at
            // the end grows the header row to fit the new lines.
            grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            foreach (DataGridViewColumn coluna in grid.Columns)
                coluna.HeaderText = coluna.HeaderText.Replace('_', '\n');
            grid.AutoResizeColumnHeadersHeight();
        }

        /// <summary>
        /// Joins the rows of selected cells with the selected rows, drops negative indexes, removes
        /// repeats and sorts: cells in rows 4 and 1, plus row 4 selected, give [1, 4].
        /// </summary>
        public static List<int> SelectedIndexes(this DataGridView grid) =>
            grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)
                .Concat(grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index))
                .Where(i => i >= 0).Distinct().OrderBy(i => i).ToList();

        public static void SelectRow(this DataGridView grid, int indice)
        {
            if (indice < 0 || indice >= grid.Rows.Count) return;
            grid.ClearSelection();
            // The current cell must be a visible one, so the first visible column in display order
            // is used; with no visible column only the row is selected.
            var coluna = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
            if (coluna != null) grid.CurrentCell = grid.Rows[indice].Cells[coluna.Index];
            grid.Rows[indice].Selected = true;
        }
    }
}
