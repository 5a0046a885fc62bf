// Framework: cache of the storage places.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class LocalDeArmazenagemCache : CacheBase
    {
        private List<LocalDeArmazenagemDTO> locais = new List<LocalDeArmazenagemDTO>();

        protected override void Carrega() => locais = Estoques2.ListaLocaisDeArmazenagem(Login.SessionId);

        public List<LocalDeArmazenagemDTO> Locais { get { Garante(); return locais; } }

        /// <summary>The places the user may work with (every place of the company here).</summary>
        public List<LocalDeArmazenagemDTO> LocaisPermitidos => Locais.ToList();

        public LocalDeArmazenagemDTO Consulta(int? id) => Locais.FirstOrDefault(l => l.Id == id);

        private List<LocalDeArmazenagemDTO> itens = new List<LocalDeArmazenagemDTO>();
    }
}
