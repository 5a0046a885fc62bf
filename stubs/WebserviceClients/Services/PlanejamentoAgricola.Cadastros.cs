// Stand-in for the server's crop planning service: cultures, farms and fields kept in the store.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class PlanejamentoAgricola
    {
        public static List<CulturaDTO> ListaCulturas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<CulturaDTO>("culturas"));
        }

        public static List<Fazenda> ListaFazendas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<Fazenda>("fazendas"));
        }

        /// <summary>The fields with the names of their company and culture joined.</summary>
        public static List<Lavoura> ListaLavouras(string sessionId)
        {
            Servidor.Usuario(sessionId);
            var culturas = Servidor.Tabela<CulturaDTO>("culturas");
            var empresas = Servidor.Tabela<EmpresaDTO>("empresas");
            var lavouras = Servidor.Copia(Servidor.Tabela<Lavoura>("lavouras"));
            foreach (var lavoura in lavouras)
            {
                lavoura.NomeDaCultura = culturas.FirstOrDefault(c => c.Id == lavoura.IdCultura)?.Nome;
                lavoura.NomeDaEmpresa = empresas.FirstOrDefault(e => e.Id == lavoura.IdEmpresa)?.Nome;
            }
            return lavouras;
        }
    }
}
