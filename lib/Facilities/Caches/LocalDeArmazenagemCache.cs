// Framework: cache of the locais (LocalDeArmazenagemDTO).
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class LocalDeArmazenagemCache : CacheBase
    {
        private List<LocalDeArmazenagemDTO> itens = new List<LocalDeArmazenagemDTO>();

        protected override void Carrega() => itens = Estoques2.ListaLocaisDeArmazenagem(Login.SessionId).OrderBy(l => l.Nome).ToList();

        public List<LocalDeArmazenagemDTO> Locais { get { Garante(); return itens; } }

        public List<LocalDeArmazenagemDTO> LocaisPermitidos => Locais;

        public LocalDeArmazenagemDTO Consulta(int? id) => id == null ? null : Locais.FirstOrDefault(l => l.Id == id);
    }
}
