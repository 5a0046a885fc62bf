// Framework: helpers for the screens' grids (header wrapping, pausing the layout while the data source changes).
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class DataGridFacilities
    {
        public static void BeginUpdate(DataGridView grid) => grid.SuspendLayout();

        public static void EndUpdate(DataGridView grid)
        {
            grid.ResumeLayout();
            grid.Invalidate();
        }

        /// <summary>Breaks each header at its '_' marks, so the designer's "Umidade_Origem_(%)" shows on three lines.</summary>
        public static void WrapColumnHeaders(DataGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            foreach (DataGridViewColumn coluna in grid.Columns)
                coluna.HeaderText = coluna.HeaderText.Replace('_', '\n');
            grid.AutoResizeColumnHeadersHeight();
        }
    }
}
