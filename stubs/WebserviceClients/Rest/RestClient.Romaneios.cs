// Stand-in for the server's "GraosAPI" routes of the cargo slips.
using Domain.entity;
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        [Rota("GraosAPI/Romaneios/SalvaRomaneio")]
        private static Romaneio salvaRomaneio(string sessionId, Romaneio romaneio) => Graos.SalvaRomaneio(sessionId, romaneio);

        [Rota("GraosAPI/Romaneios/ExcluiRomaneio")]
        private static void excluiRomaneio(string sessionId, int id) => Graos.ExcluiRomaneio(sessionId, id);

        [Rota("GraosAPI/VerificaDuplicidadesEmRomaneio")]
        private static void verificaDuplicidadesEmRomaneio(string sessionId, NumerosDeDocumentosDeRomaneioDTO documentos) => Graos.VerificaDuplicidadesEmRomaneio(sessionId, documentos);
    }
}
