// Framework: what a view model asks of its view: the wait cursor and the error message.
using System;

namespace GRBase.Interfaces
{
    public interface IViewServices
    {
        void ShowWaitCursor();
        void ShowDefaultCursor();
        void ShowError(Exception ex);
    }
}
