// Framework: helpers for the screens' grids.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        /// <summary>The indexes of the selected rows (or of the rows of the selected cells), in ascending order.</summary>
        public static List<int> SelectedIndexes(DataGridView grid)
        {
            var indices = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(grid.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex));
            if (!indices.Any() && grid.CurrentCell != null) indices = new[] { grid.CurrentCell.RowIndex };
            return indices.Where(i => i >= 0).Distinct().OrderBy(i => i).ToList();
        }

        /// <summary>Header texts break their lines at underscores ("Quantidade_Base") and wrap.</summary>
        public static void WrapColumnHeaders(DataGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            foreach (DataGridViewColumn coluna in grid.Columns)
                coluna.HeaderText = coluna.HeaderText.Replace("_", "\n");
        }
    }
}
