// Framework: makes an ExtendedSelectableList from objects with an Id and a caption (Caption, Nome, Descricao or AnoFormatado).
using System;
using System.Collections.Generic;

namespace Domain.selectable
{
    public class ExtendedSelectableListFactory
    {
        public ExtendedSelectableList Create<T>(IEnumerable<T> itens)
        {
            var lista = new ExtendedSelectableList();
            foreach (var item in itens)
                lista.Add(new ExtendedSelectableItem { Id = Convert.ToInt32(typeof(T).GetProperty("Id")?.GetValue(item) ?? 0), Caption = legenda(item), Data = item });
            return lista;
        }

        private static string legenda(object item)
        {
            foreach (var nome in new[] { "Caption", "Nome", "Descricao", "AnoFormatado" })
            {
                var propriedade = item.GetType().GetProperty(nome);
                if (propriedade != null)
                    return Convert.ToString(propriedade.GetValue(item));
            }
            return item.ToString();
        }
    }
}
