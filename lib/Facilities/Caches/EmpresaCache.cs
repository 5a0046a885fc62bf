// Framework: cache of the group's companies.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class EmpresaCache : CacheBase
    {
        private List<EmpresaDTO> empresas = new List<EmpresaDTO>();

        protected override void Carrega() => empresas = Ferramentas.ListaEmpresas(Login.SessionId);

        public List<EmpresaDTO> Empresas { get { Garante(); return empresas; } }

        /// <summary>
        /// Filtered anew on each read into a fresh list, so adding to or removing from the result
        /// doesn't reach the cache.
        /// </summary>
        public List<EmpresaDTO> EmpresasAtivas => Empresas.Where(e => e.Ativa).ToList();

        /// <summary>
        /// A null id, or one no company has, yields null, because a lifted comparison with null is
        /// false.
        /// </summary>
        public EmpresaDTO Consulta(int? id) => Empresas.FirstOrDefault(e => e.Id == id);

        private List<EmpresaDTO> itens = new List<EmpresaDTO>();
    }
}
