// Framework: lists of the grain module kept on the client; each is read from the server on first use and dropped by setting it to null.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.classes;
using WebserviceClients.Services;

namespace Facilities.Caches
{
    public static partial class CacheLocal
    {
        /// <summary>
        /// Each field stays null until its getter first loads it from the server with the current
        /// session. These are static, so every screen shares the same list instance. Setting a
        /// field to null makes the next read reload it; setting a list replaces it without a server
        /// call.
        /// </summary>
        private static List<CulturaDTO> culturas;
        private static List<Fazenda> fazendas;
        private static List<Lavoura> lavouras;
        private static List<TabelaDeClassificacaoDeGraosDTO> tabelasDeClassificacaoDeGraos;
        private static List<CentroDeCustosDTO> centrosDeCustosAtivos;
        private static List<ContaContabilDTO> contasDeAdiantamento;
        private static List<MotoristaDTO> motoristas;
        private static List<string> locaisDeDestinoDosRomaneios;

        public static List<CulturaDTO> Culturas
        {
            // The ?? reloads only on null. An empty list returned by the server is kept and not
            // fetched again.
            get => culturas ?? (culturas = PlanejamentoAgricola.ListaCulturas(Login.SessionId));
            set => culturas = value;
        }

        public static List<Fazenda> Fazendas
        {
            // Sorted by name. It is not filtered on Ativa, so inactive farms are included.
            get => fazendas ?? (fazendas = PlanejamentoAgricola.ListaFazendas(Login.SessionId).OrderBy(f => f.Nome).ToList());
            set => fazendas = value;
        }

        public static List<Lavoura> Lavouras
        {
            // Kept in the order the server returns. Unlike Fazendas, it is not sorted.
            get => lavouras ?? (lavouras = PlanejamentoAgricola.ListaLavouras(Login.SessionId));
            set => lavouras = value;
        }

        public static List<TabelaDeClassificacaoDeGraosDTO> TabelasDeClassificacaoDeGraos
        {
            get => tabelasDeClassificacaoDeGraos ?? (tabelasDeClassificacaoDeGraos = Graos.ListaTabelasDeClassificacaoDeGraos(Login.SessionId));
            set => tabelasDeClassificacaoDeGraos = value;
        }

        public static List<CentroDeCustosDTO> CentrosDeCustosAtivos
        {
            // Only active cost centres, sorted by name. A centre activated later appears only
            // after this field is set to null and read again.
            get => centrosDeCustosAtivos ?? (centrosDeCustosAtivos = ContabilidadeGerencial.ListaCentrosDeCustos(Login.SessionId).Where(c => c.Ativo).OrderBy(c => c.Nome).ToList());
            set => centrosDeCustosAtivos = value;
        }

        public static List<ContaContabilDTO> ContasDeAdiantamento
        {
            get => contasDeAdiantamento ?? (contasDeAdiantamento = ContabilidadeGerencial.ListaContasDeAdiantamento(Login.SessionId));
            set => contasDeAdiantamento = value;
        }

        public static List<MotoristaDTO> Motoristas
        {
            get => motoristas ?? (motoristas = Graos.ListaMotoristas(Login.SessionId));
            set => motoristas = value;
        }

        public static List<string> LocaisDeDestinoDosRomaneios
        {
            // Holds destination names as plain strings, not as ids.
            get => locaisDeDestinoDosRomaneios ?? (locaisDeDestinoDosRomaneios = Graos.ListaLocaisDeDestinoDosRomaneios(Login.SessionId));
            set => locaisDeDestinoDosRomaneios = value;
        }
    }
}
