// Framework: the screens' local cache of the crops, read from the server the first time it is asked for.
using System.Collections.Generic;
using DataTransfer.DTO;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public static partial class CacheLocal
    {
        private static List<CulturaDTO> culturas;

        public static List<CulturaDTO> Culturas => culturas ?? (culturas = PlanejamentoAgricola.ListaCulturas(Login.SessionId));
    }
}
