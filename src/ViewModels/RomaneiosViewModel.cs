// View model of screen 049 (FListaCargas): the import of the Agrária slips file.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Facilities.classes;
using FensaFen.Interfaces;
using FensaFen.RomaneioServices;
using GRBase.viewModel;

namespace FensaFen.ViewModels
{
    public class RomaneiosViewModel : VmBase
    {
        private readonly IRomaneiosView view;

        public RomaneiosViewModel(IRomaneiosView view)
        {
            this.view = view;
        }

        /// <summary>Importing the cooperative's slips needs permission 375.</summary>
        public bool IsImportacaoHabilitada => Login.PodeAcessar(375);

        /// <summary>Reads the file's slips, resolves them (products, tables, places, discounts) and hands them to the review dialog.</summary>
        public bool ImportaRomaneiosAgraria(string arquivo)
        {
            try
            {
                view.showWaitCursor();
                var linhas = File.ReadAllLines(arquivo, Encoding.GetEncoding("ISO-8859-1")).Where(l => l.Trim().Length > 0).ToList();
                var romaneios = new RomaneioAgrariaSerializer().Deserialize(linhas);
                view.showDefaultCursor();
                if (!new RomaneioAgrariaParser(view, romaneios).Parse())
                    return false;
                return view.EditaRomaneiosAgraria(romaneios);
            }
            catch (System.Exception ex)
            {
                view.showMessage(ex);
                return false;
            }
            finally
            {
                view.showDefaultCursor();
            }
        }
    }
}
