// Framework: lookup entries from records with an Id and a Descricao (or Nome).
using System.Collections.Generic;
using System.Linq;

namespace Presentation.Infra.Lookup
{
    public class LookupItemsFactory
    {
        public List<LookupItem> Cria<T>(IEnumerable<T> registros)
        {
            var id = typeof(T).GetProperty("Id");
            var descricao = typeof(T).GetProperty("Descricao") ?? typeof(T).GetProperty("Nome");
            return registros.Select(r => new LookupItem((int)id.GetValue(r), descricao?.GetValue(r) as string, r)).ToList();
        }
    }
}
