using System.Collections.Generic;
using System.IO;
using System.Linq;
using FensaFen.Interfaces;

namespace FensaFen.RomaneioServices
{
    /// <summary>
    /// Imports an Agrária slip file: reads its lines, turns them into slips (RomaneioAgrariaSerializer), resolves their
    /// producer, crop year, item, table and storage place (RomaneioAgrariaParser) and hands them to the view for review
    /// and saving. Returns whether the reviewed slips were saved.
    /// </summary>
    public class ImportadorDeRomaneiosAgraria
    {
        private readonly IRomaneiosView view;

        public ImportadorDeRomaneiosAgraria(IRomaneiosView view)
        {
            this.view = view;
        }

        public bool Importa(string fileName)
        {
            List<string> linhas;
            try
            {
                view.showWaitCursor();
                linhas = File.ReadAllLines(fileName, System.Text.Encoding.GetEncoding("ISO-8859-1")).Where(l => !string.IsNullOrWhiteSpace(l)).ToList();
            }
            catch (System.Exception e)
            {
                view.showMessage(e);
                return false;
            }
            finally
            {
                view.showDefaultCursor();
            }

            var romaneios = new RomaneioAgrariaSerializer().Deserialize(linhas);
            if (!romaneios.Any())
            {
                view.showInfo("Nenhum romaneio encontrado no arquivo!");
                return false;
            }

            if (!new RomaneioAgrariaParser(view, romaneios).Parse())
                return false;

            return view.EditaRomaneiosAgraria(romaneios);
        }
    }
}
