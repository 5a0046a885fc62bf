// Framework: base of the modal dialogs.
using System.Windows.Forms;

namespace GRBase.generico
{
    public class GenericFormModal : GenericForm
    {
        public GenericFormModal()
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }
    }
}
