// Framework: a binding list that can be refilled at once, raising one reset for the grid.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infra.Type
{
    public class ExtendedBindingList<T> : BindingList<T>, ITypedList
    {
        public ExtendedBindingList() { }

        public ExtendedBindingList(IEnumerable<T> itens) => Replace(itens);

        public void AddItem(T item) => Add(item);

        public int LastIndex => Count - 1;

        /// <summary>The columns come from T, not from the first item, so a totals row of a derived type keeps them in place.</summary>
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) => TypeDescriptor.GetProperties(typeof(T));

        public string GetListName(PropertyDescriptor[] listAccessors) => typeof(T).Name;

        public void ClearAll()
        {
            Clear();
            ResetBindings();
        }

        /// <summary>Sorts by the property, ascending, or descending when it was the last sort ascending.</summary>
        public void Sort(string propriedade)
        {
            var info = typeof(T).GetProperty(propriedade);
            if (info == null) return;
            ordemDescendente = propriedade == propriedadeOrdenada && !ordemDescendente;
            propriedadeOrdenada = propriedade;
            var ordenados = ordemDescendente ? this.OrderByDescending(i => info.GetValue(i)).ToList() : this.OrderBy(i => info.GetValue(i)).ToList();
            Replace(ordenados);
        }

        private string propriedadeOrdenada;
        private bool ordemDescendente;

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
