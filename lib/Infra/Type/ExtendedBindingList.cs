// Framework: a binding list that can be refilled at once (in the order of its last sort), raising one reset for the grid, searched and sorted in place; its columns are T's properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace Infra.Type
{
    public class ExtendedBindingList<T> : BindingList<T>, ITypedList
    {
        private readonly List<T> todos = new List<T>();
        private string propriedadeOrdenada;
        private bool ordemDescendente;

        public ExtendedBindingList() { }

        public ExtendedBindingList(IEnumerable<T> itens) => Replace(itens);

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] acessores) => TypeDescriptor.GetProperties(typeof(T));

        public string GetListName(PropertyDescriptor[] acessores) => typeof(T).Name;

        public void AddItem(T item)
        {
            todos.Add(item);
            Add(item);
        }

        public void RemoveItem(T item)
        {
            todos.Remove(item);
            Remove(item);
        }

        public void ClearAll()
        {
            todos.Clear();
            Clear();
            ResetBindings();
        }

        public int LastIndex => Count - 1;

        public void Replace(IEnumerable<T> itens)
        {
            bool eventos = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            todos.Clear();
            Clear();
            foreach (T item in itens) { todos.Add(item); Add(item); }
            if (propriedadeOrdenada != null) Sort(propriedadeOrdenada, ordemDescendente ? ListSortDirection.Descending : ListSortDirection.Ascending);
            RaiseListChangedEvents = eventos;
            if (eventos) ResetBindings();
        }

        /// <summary>
        /// Shows only the items where some property value contains the text (case and accents aside); an empty text shows
        /// them all again. An item with no text at all (a totals row) always stays.
        /// </summary>
        public void Search(string texto)
        {
            bool eventos = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            Clear();
            string procurado = normaliza(texto);
            foreach (T item in todos.Where(i => procurado.Length == 0 || semTexto(i) || valores(i).Any(v => normaliza(v).Contains(procurado))))
                Add(item);
            RaiseListChangedEvents = eventos;
            if (eventos) ResetBindings();
        }

        /// <summary>Sorts by the property, ascending, or descending when it was already ascending.</summary>
        public void Sort(string propriedade) =>
            Sort(propriedade, propriedade == propriedadeOrdenada && !ordemDescendente ? ListSortDirection.Descending : ListSortDirection.Ascending);

        /// <summary>Sorts by the property in the given direction, an item with no text (a totals row) kept last; a later search keeps this order.</summary>
        public void Sort(string propriedade, ListSortDirection direcao)
        {
            var info = typeof(T).GetProperty(propriedade);
            if (info == null) return;
            ordemDescendente = direcao == ListSortDirection.Descending;
            propriedadeOrdenada = propriedade;
            Func<T, object> chave = i => info.GetValue(i);
            var ordenados = (ordemDescendente ? todos.OrderByDescending(chave) : todos.OrderBy(chave)).OrderBy(semTexto).ToList();
            var visiveis = new HashSet<T>(this);
            todos.Clear();
            todos.AddRange(ordenados);
            bool eventos = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            Clear();
            foreach (T item in ordenados.Where(visiveis.Contains)) Add(item);
            RaiseListChangedEvents = eventos;
            if (eventos) ResetBindings();
        }

        /// <summary>Searches as Search(texto) does, the items kept in the order of the last sort, in the given direction.</summary>
        public void Search(string texto, ListSortDirection direcao)
        {
            Search(texto);
            if (propriedadeOrdenada != null) Sort(propriedadeOrdenada, direcao);
        }

        private static IEnumerable<string> valores(T item) =>
            typeof(T).GetProperties().Where(p => p.GetIndexParameters().Length == 0).Select(p => p.GetValue(item))
                .Where(v => v is string || v is IFormattable).Select(v => v is IFormattable f ? f.ToString(null, CultureInfo.CurrentCulture) : (string)v);

        private static bool semTexto(T item) =>
            typeof(T).GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetIndexParameters().Length == 0)
                .All(p => string.IsNullOrEmpty((string)p.GetValue(item)));

        private static string normaliza(string texto)
        {
            string decomposto = (texto ?? "").Trim().ToUpperInvariant().Normalize(System.Text.NormalizationForm.FormD);
            return new string(decomposto.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray());
        }
    }
}
