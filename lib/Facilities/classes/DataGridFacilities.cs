// Framework: small grid helpers shared by the screens (select a row, wrap headers, suspend drawing).
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        /// <summary>Selects the row and makes it current; nothing when the index is out of the grid.</summary>
        public static void SelectRow(DataGridView grid, int indice)
        {
            if (indice < 0 || indice >= grid.Rows.Count) return;
            grid.ClearSelection();
            grid.Rows[indice].Selected = true;
            var coluna = grid.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
            if (coluna != null) grid.CurrentCell = grid.Rows[indice].Cells[coluna.Index];
        }

        /// <summary>Header texts break lines where they have "_" and wrap.</summary>
        public static void WrapColumnHeaders(DataGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            foreach (DataGridViewColumn coluna in grid.Columns)
                coluna.HeaderText = coluna.HeaderText.Replace("_", "\n");
            grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }

        public static void BeginUpdate(DataGridView grid) => grid.SuspendLayout();

        public static void EndUpdate(DataGridView grid)
        {
            grid.ResumeLayout();
            grid.Refresh();
        }
    }
}
