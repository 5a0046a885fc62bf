// Framework: a binding list that can be refilled at once, raising one reset for the grid.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infra.Type
{
    public class ExtendedBindingList<T> : BindingList<T>
    {
        private readonly List<T> todos = new List<T>();
        private bool filtrando;
        private string propriedadeDeOrdenacao;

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

        public int LastIndex => Count - 1;

        public void ClearAll() => Clear();

        /// <summary>Orders the items by the property's value; a later Search keeps this order.</summary>
        public void Sort(string propriedade, ListSortDirection direcao)
        {
            propriedadeDeOrdenacao = propriedade;
            mostra(ordena(this.ToList(), direcao));
            var ordenados = ordena(todos, direcao);
            todos.Clear();
            todos.AddRange(ordenados);
        }

        /// <summary>Shows only the items with a public property whose text contains the searched one (case ignored); an empty text shows all.</summary>
        public void Search(string texto, ListSortDirection direcao)
        {
            var propriedades = typeof(T).GetProperties().Where(p => p.GetIndexParameters().Length == 0).ToList();
            var achados = string.IsNullOrWhiteSpace(texto) ? todos.ToList()
                : todos.Where(i => propriedades.Any(p => (p.GetValue(i)?.ToString() ?? "").IndexOf(texto.Trim(), System.StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
            mostra(ordena(achados, direcao));
        }

        private List<T> ordena(List<T> itens, ListSortDirection direcao)
        {
            var propriedade = propriedadeDeOrdenacao == null ? null : typeof(T).GetProperty(propriedadeDeOrdenacao);
            if (propriedade == null) return itens.ToList();
            return (direcao == ListSortDirection.Descending ? itens.OrderByDescending(i => propriedade.GetValue(i)) : itens.OrderBy(i => propriedade.GetValue(i))).ToList();
        }

        private void mostra(List<T> itens)
        {
            bool eventos = RaiseListChangedEvents;
            filtrando = true;
            RaiseListChangedEvents = false;
            ClearItems();
            foreach (T item in itens) base.InsertItem(Count, item);
            filtrando = false;
            RaiseListChangedEvents = eventos;
            if (eventos) ResetBindings();
        }

        protected override void InsertItem(int index, T item)
        {
            if (!filtrando) todos.Add(item);
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            if (!filtrando) todos.Remove(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            if (!filtrando) todos.Clear();
            base.ClearItems();
        }
    }
}
