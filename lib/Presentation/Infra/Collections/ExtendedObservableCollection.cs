// Framework: an observable collection the WPF grids bind to, sorted in place by a property's name.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Presentation.Infra.Collections
{
    public class ExtendedObservableCollection<T> : ObservableCollection<T>
    {
        private string propriedadeOrdenada;
        private bool ordemDescendente;

        public void ClearAll() => Clear();

        public void AddItem(T item) => Add(item);

        /// <summary>Orders the items by the property, ascending, or descending when it was already ascending, moving them within this same collection.</summary>
        public void Sort(string nomeDaPropriedade)
        {
            ordemDescendente = nomeDaPropriedade == propriedadeOrdenada && !ordemDescendente;
            propriedadeOrdenada = nomeDaPropriedade;

            var propriedade = typeof(T).GetProperty(nomeDaPropriedade);
            var ordenados = ordemDescendente
                ? this.OrderByDescending(i => propriedade.GetValue(i), Comparer<object>.Default).ToList()
                : this.OrderBy(i => propriedade.GetValue(i), Comparer<object>.Default).ToList();

            for (int i = 0; i < ordenados.Count; i++)
            {
                int atual = IndexOf(ordenados[i]);
                if (atual != i) Move(atual, i);
            }
        }
    }
}
