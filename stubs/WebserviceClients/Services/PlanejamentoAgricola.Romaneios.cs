// Stand-in for the server's farm planning service: cultures, farms and fields.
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

        /// <summary>The fields with the names of their company and culture.</summary>
        public static List<Lavoura> ListaLavouras(string sessionId)
        {
            Servidor.Usuario(sessionId);
            var lavouras = Servidor.Copia(Servidor.Tabela<Lavoura>("lavouras"));
            foreach (var lavoura in lavouras)
            {
                lavoura.NomeDaEmpresa = Servidor.Tabela<EmpresaDTO>("empresas").FirstOrDefault(e => e.Id == lavoura.IdEmpresa)?.Nome;
                lavoura.NomeDaCultura = Servidor.Tabela<CulturaDTO>("culturas").FirstOrDefault(c => c.Id == lavoura.IdCultura)?.Nome;
            }
            return lavouras;
        }
    }
}
