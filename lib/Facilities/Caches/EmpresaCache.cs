// Framework: cache of the empresas (EmpresaDTO).
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public class EmpresaCache : CacheBase
    {
        private List<EmpresaDTO> itens = new List<EmpresaDTO>();

        protected override void Carrega() => itens = ContabilidadeGerencial.ListaEmpresas(Login.SessionId);

        public List<EmpresaDTO> Empresas { get { Garante(); return itens; } }

        public List<EmpresaDTO> EmpresasAtivas => Empresas.Where(e => e.Ativa).ToList();

        public EmpresaDTO Consulta(int? id) => id == null ? null : Empresas.FirstOrDefault(e => e.Id == id);
    }
}
