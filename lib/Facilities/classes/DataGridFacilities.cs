// Framework: grid helpers: selected row indexes, selecting a row, headers broken at '_' into lines.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        public static List<int> SelectedIndexes(this DataGridView grid) => grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToList();

        public static void SelectRow(this DataGridView grid, int indice)
        {
            if (indice < 0 || indice >= grid.RowCount) return;
            grid.ClearSelection();
            grid.Rows[indice].Selected = true;
            if (!grid.Rows[indice].Displayed) grid.FirstDisplayedScrollingRowIndex = indice;
        }

        public static void WrapColumnHeaders(DataGridView grid)
        {
            foreach (DataGridViewColumn coluna in grid.Columns)
                coluna.HeaderText = coluna.HeaderText.Replace('_', '\n');
            int linhas = grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText.Split('\n').Length).DefaultIfEmpty(1).Max();
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
            grid.ColumnHeadersHeight = linhas * (grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font).Height + 8;
        }
    }
}
