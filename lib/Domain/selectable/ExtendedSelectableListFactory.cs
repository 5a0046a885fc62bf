// Framework: builds option lists from named records, marking the given ids.
using System.Collections.Generic;
using System.Linq;
using Facilities.Interfaces;

namespace Domain.selectable
{
    public class ExtendedSelectableListFactory
    {
        public ExtendedSelectableList Create<T>(IEnumerable<T> itens, IEnumerable<int> idsSelecionados = null) where T : IItemNomeado
        {
            var selecionados = new HashSet<int>(idsSelecionados ?? Enumerable.Empty<int>());
            var lista = new ExtendedSelectableList();
            lista.Replace(itens.Select(i => new SelectableItem { Id = i.Id, Caption = i.Nome, Selected = selecionados.Contains(i.Id) }));
            return lista;
        }
    }
}
