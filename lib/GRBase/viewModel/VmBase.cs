// Framework: base of the view models: property change notice for the bindings.
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace GRBase.viewModel
{
    /// <summary>
    /// Base view model raising PropertyChanged; notify is the single raising point and every other
    /// helper forwards to it.
    /// </summary>
    public class VmBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called with no argument, CallerMemberName fills in the calling member's name, so a
        /// setter of Nome raises "Nome". Nothing is raised while no handler is attached.
        /// </summary>
        protected void notify([System.Runtime.CompilerServices.CallerMemberName] string propriedade = null) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propriedade));

        protected void OnPropertyChanged(string propriedade) => notify(propriedade);

        public void NotifyPropertyChanged(string propriedade) => notify(propriedade);

        /// <summary>
        /// An empty property name tells the bindings that every property changed.
        /// </summary>
        public void NotifyAll() => notify(string.Empty);

        protected void Notifique(string propriedade) => notify(propriedade);

        /// <summary>
        /// Takes the name from a lambda such as () =&gt; Nome; a body that is not a member access
        /// makes the cast throw InvalidCastException.
        /// </summary>
        protected string getName<T>(Expression<Func<T>> propriedade) => ((MemberExpression)propriedade.Body).Member.Name;
    }
}
