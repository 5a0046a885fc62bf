// Stand-in for the route GraosAPI/CargasPorLavoura: the loads of the stored slips per field, for a culture and crop year.
using System;
using System.Linq;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        private static void RegistraCargasPorLavoura() =>
            RegistraGet("GraosAPI/CargasPorLavoura", p => Graos.CargasPorLavoura(Login.SessionId, Convert.ToInt32(p[0]), Convert.ToInt32(p[1])));
    }
}
