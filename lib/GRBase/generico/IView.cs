// Framework: what every view offers its view model.
using System;

namespace GRBase.generico
{
    public interface IView
    {
        void showMessage(Exception e);
        void showMessage(string mensagem);
        void showInfo(string mensagem);
        void showWaitCursor();
        void showDefaultCursor();
        void Fecha(bool resultado);
        Domain.selectable.ExtendedSelectableItem SelecionaItem(string titulo, string mensagem, Domain.selectable.ExtendedSelectableList itens);
    }
}
