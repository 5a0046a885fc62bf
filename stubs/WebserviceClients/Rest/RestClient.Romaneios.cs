// Stand-in for the server's "GraosAPI" routes of the cargo slips.
using Domain.entity;
using DataTransfer.DTO;
using WebserviceClients.Services;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        private static readonly bool rotasDeRomaneios =
            Registra("GraosAPI/Romaneios/SalvaRomaneio", (sessao, a) => Graos.SalvaRomaneio(sessao, Argumento<Romaneio>(a, 0)))
            & Registra("GraosAPI/Romaneios/ExcluiRomaneio", (sessao, a) => { Graos.ExcluiRomaneio(sessao, Argumento<int>(a, 0)); return null; })
            & Registra("GraosAPI/VerificaDuplicidadesEmRomaneio", (sessao, a) => { Graos.VerificaDuplicidadesEmRomaneio(sessao, Argumento<NumerosDeDocumentosDeRomaneioDTO>(a, 0)); return null; });
    }
}
