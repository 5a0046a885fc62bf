// Framework: dialog listing the files attached to a record; double-click opens one.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GRBase.anexos.Views
{
    public class AnexosView : GRBase.generico.GenericFormModal
    {
        public ListBox lbAnexos = new ListBox { Dock = DockStyle.Fill };

        /// <summary>
        /// The list is filled once here; later changes to arquivos don't show.
        /// </summary>
        public AnexosView(string titulo, IEnumerable<string> arquivos)
        {
            Text = titulo;
            ClientSize = new Size(420, 240);
            // Each entry is a path and is shown as given.
            foreach (var arquivo in arquivos) lbAnexos.Items.Add(arquivo);
            Controls.Add(lbAnexos);
            lbAnexos.DoubleClick += (s, e) =>
            {
                // Only a selected string naming an existing file is opened; double-clicks on empty
                // space or on a missing file do nothing.
                if (lbAnexos.SelectedItem is string arquivo && File.Exists(arquivo)) PdfUtility.Visualizador.Abre(arquivo);
            };
        }
    }
}
