// Framework: column filters over a list: per property, the values the user keeps.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Domain.selectable;

namespace Facilities.classes
{
    /// <summary>
    /// OriginalData keeps every item, filtros keeps the options the user ticks for each property,
    /// and ApplyFilters rebuilds FilteredData from both.
    /// </summary>
    public class FilterManager<T>
    {
        /// <summary>
        /// Keyed by property name; a property with no entry takes no part in filtering.
        /// </summary>
        private Dictionary<string, SelectableList> filtros = new Dictionary<string, SelectableList>();

        public List<T> OriginalData { get; private set; }
        /// <summary>
        /// The same list instance is refilled in place, so a grid bound to it stays bound across
        /// filter changes.
        /// </summary>
        public BindingList<T> FilteredData { get; } = new BindingList<T>();

        public FilterManager() : this(new List<T>()) { }

        public FilterManager(IEnumerable<T> dados)
        {
            OriginalData = dados.ToList();
            ApplyFilters();
        }

        public static string Valor(T item, string propriedade)
        {
            object valor = typeof(T).GetProperty(propriedade)?.GetValue(item);
            // Filtering compares these strings, so options and items go through the same
            // formatting: dates as short dates, numbers in the current culture; an unknown
            // property or a null value gives "".
            return valor is IFormattable f ? f.ToString(valor is DateTime ? "d" : null, CultureInfo.CurrentCulture) : valor?.ToString() ?? "";
        }

        /// <summary>The values the property takes in the data, each marked while it is kept.</summary>
        public SelectableList GetOptions(string propriedade)
        {
            // Built on the first request from all of OriginalData with every option ticked, so
            // just asking for the options filters nothing.
            if (!filtros.TryGetValue(propriedade, out SelectableList opcoes))
            {
                opcoes = new SelectableList();
                opcoes.AddRange(OriginalData.Select(item => Valor(item, propriedade)).Distinct().OrderBy(v => v)
                    .Select(v => new SelectableItem { Caption = v, Selected = true }));
                filtros[propriedade] = opcoes;
            }
            return opcoes;
        }

        /// <summary>
        /// A property counts as filtered only while at least one of its options is unticked.
        /// </summary>
        public bool IsFiltered(string propriedade) => propriedade != null && filtros.TryGetValue(propriedade, out SelectableList opcoes) && opcoes.Any(o => !o.Selected);

        public bool IsFiltered() => filtros.Keys.Any(IsFiltered);

        public void ApplyFilters()
        {
            var mantidos = filtros.ToDictionary(f => f.Key, f => new HashSet<string>(f.Value.SelectedCaptions()));
            // Events are held back while the list is refilled and one reset is raised at the end,
            // so a bound grid redraws once rather than once per item.
            FilteredData.RaiseListChangedEvents = false;
            FilteredData.Clear();
            // An item stays only if, for every filtered property, its value is among the ticked
            // captions; a property with nothing ticked empties the result.
            foreach (T item in OriginalData.Where(item => mantidos.All(f => f.Value.Contains(Valor(item, f.Key)))))
                FilteredData.Add(item);
            FilteredData.RaiseListChangedEvents = true;
            FilteredData.ResetBindings();
        }

        /// <summary>A copy with the same data and its own copy of the filters, to be edited and kept or dropped.</summary>
        public FilterManager<T> Clone()
        {
            var clone = new FilterManager<T>();
            Copy(this, clone);
            return clone;
        }

        public static void Copy(FilterManager<T> origem, FilterManager<T> destino)
        {
            // The options are copied item by item, so changing ticks on the copy leaves the source
            // alone; destino.FilteredData is not rebuilt here, so call ApplyFilters on it
            // afterwards.
            destino.OriginalData = origem.OriginalData.ToList();
            destino.filtros = origem.filtros.ToDictionary(f => f.Key, f =>
            {
                var opcoes = new SelectableList();
                opcoes.AddRange(f.Value.Select(o => new SelectableItem { Id = o.Id, Caption = o.Caption, Selected = o.Selected }));
                return opcoes;
            });
        }

        public void ReplaceOriginalData(IEnumerable<T> dados)
        {
            OriginalData = dados.ToList();
            ApplyFilters();
        }

        public void ClearFilters()
        {
            filtros.Clear();
            ApplyFilters();
        }
    }
}
