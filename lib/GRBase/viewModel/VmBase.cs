// Framework: base of the view models: property change notice for the bindings.
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GRBase.viewModel
{
    public class VmBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void notify([CallerMemberName] string propriedade = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));

        protected void OnPropertyChanged(string propriedade) => notify(propriedade);

        public void NotifyPropertyChanged(string propriedade) => notify(propriedade);
    }
}
