// Framework: builds the choices of a LookupTextBox from named records.
using System.Collections.Generic;
using System.Linq;
using Facilities.Interfaces;

namespace Presentation.Infra.Lookup
{
    public class LookupItemsFactory
    {
        public List<LookupItem> Cria<T>(IEnumerable<T> itens) where T : IItemNomeado => itens.Select(i => new LookupItem(i.Id, i.Nome, i)).ToList();
    }
}
