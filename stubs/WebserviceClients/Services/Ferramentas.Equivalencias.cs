// Stand-in for the server's tools service: the equivalences of an outside system's values, kept in the store.
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Ferramentas
    {
        public static EquivalenciasDTO ListaEquivalencias(string sessionId, string dominio)
        {
            Servidor.Usuario(sessionId);
            var equivalencias = Servidor.Copia(Servidor.Tabela<EquivalenciasDTO>("equivalencias").FirstOrDefault(e => e.Dominio == dominio))
                ?? new EquivalenciasDTO { Dominio = dominio };
            equivalencias.Equivalencias.ForEach(e => e.IsAlterada = false);
            return equivalencias;
        }

        /// <summary>Keeps the domain's equivalences that have a value (the changed ones replace the stored ones).</summary>
        public static void SalvaEquivalencias(string sessionId, EquivalenciasDTO equivalencias)
        {
            var usuario = Servidor.Usuario(sessionId);
            var tabela = Servidor.Tabela<EquivalenciasDTO>("equivalencias");
            var copia = Servidor.Copia(equivalencias);
            copia.Equivalencias = copia.Equivalencias.Where(e => !string.IsNullOrEmpty(e.ValorEquivalente)).ToList();
            tabela.RemoveAll(e => e.Dominio == equivalencias.Dominio);
            tabela.Add(copia);
        }
    }
}
