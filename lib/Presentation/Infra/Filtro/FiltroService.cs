// Framework: column filters of a list with totals: the filtered rows and the last row (the totals row, never filtered out), sortable by a property with the totals row kept last.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Domain.selectable;
using Facilities.classes;
using Infra.Type;

namespace Presentation.Infra.Filtro
{
    public class FiltroService<T>
    {
        private Dictionary<string, SelectableList> filtros = new Dictionary<string, SelectableList>();

        public List<T> OriginalData { get; private set; }
        public ListaOrdenavel<T> FilteredData { get; } = new ListaOrdenavel<T>();

        public FiltroService(IEnumerable<T> dados)
        {
            OriginalData = dados.ToList();
            ApplyFilters();
        }

        /// <summary>A copy with its own lists and filters, to be changed without touching this one.</summary>
        public FiltroService<T> Clona()
        {
            var copia = new FiltroService<T>(OriginalData);
            copia.filtros = filtros.ToDictionary(f => f.Key, f => copiaOpcoes(f.Value));
            copia.FilteredData.Replace(FilteredData);
            return copia;
        }

        private static SelectableList copiaOpcoes(SelectableList opcoes)
        {
            var copia = new SelectableList();
            copia.AddRange(opcoes.Select(o => new SelectableItem { Id = o.Id, Caption = o.Caption, Selected = o.Selected }));
            return copia;
        }

        /// <summary>Takes the filters of one service into another.</summary>
        public static void Copia(FiltroService<T> de, FiltroService<T> para) => para.filtros = de.filtros.ToDictionary(f => f.Key, f => copiaOpcoes(f.Value));

        /// <summary>The values the property takes in the rows shown, each marked while it is kept.</summary>
        public SelectableList GetOptions(string propriedade)
        {
            var valores = FilteredData.Select(item => FilterManager<T>.Valor(item, propriedade))
                .Concat(filtros.TryGetValue(propriedade, out SelectableList atuais) ? atuais.Select(o => o.Caption) : Enumerable.Empty<string>())
                .Distinct().OrderBy(v => v).ToList();
            var opcoes = new SelectableList();
            opcoes.AddRange(valores.Select(v => new SelectableItem { Caption = v, Selected = atuais == null || atuais.Any(o => o.Caption == v && o.Selected) }));
            filtros[propriedade] = opcoes;
            return opcoes;
        }

        public bool IsFiltered(string propriedade) => propriedade != null && filtros.TryGetValue(propriedade, out SelectableList opcoes) && opcoes.Any(o => !o.Selected);

        public void ApplyFilters()
        {
            var mantidos = filtros.ToDictionary(f => f.Key, f => new HashSet<string>(f.Value.SelectedCaptions()));
            var total = OriginalData.LastOrDefault();
            FilteredData.Replace(OriginalData.Where(item => ReferenceEquals(item, total) || mantidos.All(f => f.Value.Contains(FilterManager<T>.Valor(item, f.Key)))));
            FilteredData.ReaplicaOrdem();
        }

        public void ClearFilters()
        {
            filtros.Clear();
            ApplyFilters();
        }

        public void Remove(T item)
        {
            OriginalData.Remove(item);
            FilteredData.Remove(item);
        }
    }

    public class ListaOrdenavel<T> : ExtendedBindingList<T>
    {
        private string ordenadaPor;
        private ListSortDirection direcao;

        /// <summary>Sorts by the property; the last row, the totals row, stays last.</summary>
        public void Sort(string propriedade, ListSortDirection direcao)
        {
            var info = typeof(T).GetProperty(propriedade);
            if (info == null || Count < 2) return;
            ordenadaPor = propriedade;
            this.direcao = direcao;
            var total = this[Count - 1];
            var linhas = this.Take(Count - 1);
            var ordenadas = (direcao == ListSortDirection.Descending ? linhas.OrderByDescending(l => info.GetValue(l)) : linhas.OrderBy(l => info.GetValue(l))).ToList();
            ordenadas.Add(total);
            Replace(ordenadas);
        }

        /// <summary>After the rows were replaced (filter, search), sorts them again as the user last sorted them.</summary>
        public void ReaplicaOrdem()
        {
            if (ordenadaPor != null) Sort(ordenadaPor, direcao);
        }
    }
}
