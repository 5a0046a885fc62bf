// Stand-in for the server's web API: the routes of the storage costs (screen 162).
using System.Collections.Generic;
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        private static readonly bool custosDeArmazenagem =
            Registra("GraosAPI/CustosDeArmazenagem/Lista", (s, a) => Graos.ListaCustosDeArmazenagem(s, a[0].ToObject<FiltroDeCustosDeArmazenagemDTO>()))
            && Registra("GraosAPI/CustosDeArmazenagem/Calcula", (s, a) => { Graos.CalculaCustosDeArmazenagem(s, a[0].ToObject<ParametrosCustosDeArmazenagemDTO>()); return null; })
            && Registra("GraosAPI/CustosDeArmazenagem/SalvaQuebrasTecnicas", (s, a) => { Graos.SalvaQuebrasTecnicas(s, a[0].ToObject<int[]>()); return null; })
            && Registra("GraosAPI/CustosDeArmazenagem/SalvaTransferenciaDeRetencoes", (s, a) => { Graos.SalvaTransferenciaDeRetencoes(s, a[0].ToObject<TransferenciaDeRetencaoDTO>()); return null; })
            && Registra("GraosAPI/CustosDeArmazenagem/ExcluiTransferenciaDeRetencoes", (s, a) => { Graos.ExcluiTransferenciaDeRetencoes(s, a[0].ToObject<int[]>()); return null; });
    }
}
