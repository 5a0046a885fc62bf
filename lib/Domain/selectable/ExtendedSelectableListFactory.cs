// Framework: builds an option list from records with an Id and a caption (Nome, Descricao, Caption or AnoFormatado), marking the given ids.
using System.Collections.Generic;
using System.Linq;

namespace Domain.selectable
{
    public class ExtendedSelectableListFactory
    {
        public ExtendedSelectableList Create<T>(IEnumerable<T> registros, IEnumerable<int> idsSelecionados = null)
        {
            var lista = new ExtendedSelectableList();
            var id = typeof(T).GetProperty("Id");
            var nome = typeof(T).GetProperty("Nome") ?? typeof(T).GetProperty("Descricao") ?? typeof(T).GetProperty("Caption") ?? typeof(T).GetProperty("AnoFormatado");
            foreach (var r in (registros ?? Enumerable.Empty<T>()).OrderBy(r => nome?.GetValue(r) as string))
                lista.AddItem(new SelectableItem { Id = (int?)id.GetValue(r), Caption = nome?.GetValue(r) as string });
            lista.ApplySelectedIds(idsSelecionados);
            return lista;
        }
    }
}
