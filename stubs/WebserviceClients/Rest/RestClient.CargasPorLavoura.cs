// Stand-in for the route GraosAPI/CargasPorLavoura: the loads of the stored slips per field, for a culture and crop year.
using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        [Rota("GraosAPI/CargasPorLavoura")]
        private static CargasPorLavouraDTO cargasPorLavoura(string sessionId, int idCultura, int idAnoAgricola) => Graos.CargasPorLavoura(sessionId, idCultura, idAnoAgricola);
    }
}
