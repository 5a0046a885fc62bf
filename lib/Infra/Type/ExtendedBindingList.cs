// Framework: a binding list that can be refilled at once, raising one reset for the grid.
using System.Collections.Generic;
using System.ComponentModel;

namespace Infra.Type
{
    public class ExtendedBindingList<T> : BindingList<T>
    {
        public ExtendedBindingList() { }

        public ExtendedBindingList(IEnumerable<T> itens) => Replace(itens);

        public void AddItem(T item) => Add(item);

        public void Replace(IEnumerable<T> itens)
        {
            bool eventos = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            Clear();
            foreach (T item in itens) Add(item);
            RaiseListChangedEvents = eventos;
            if (eventos) ResetBindings();
        }
    }
}
