// Framework: the cargo slips of a crop year, harvest and product as screen 049 lists them.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Denormaliza has to run after Itens is filled and before the grid shows it. Until then,
    /// DescricaoDoLocalDeOrigem keeps whatever value was sent.
    /// </summary>
    public class RomaneiosDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();

        /// <summary>Fills the texts the grid shows from the stored fields.</summary>
        public void Denormaliza()
        {
            // Origin "LAVOURA" with place "Fazenda A", field code "T1" and field name "Norte"
            // gives "Fazenda A - T1 Norte". The comparison is exact and case-sensitive. When the
            // field name is empty, the code is dropped and only the place name is shown. Every
            // other origin type also gets just the place name.
            foreach (var item in Itens)
            {
                item.DescricaoDoLocalDeOrigem = item.TipoDeOrigem == "LAVOURA" && !string.IsNullOrEmpty(item.NomeDoTalhao)
                    ? string.Format("{0} - {1} {2}", item.NomeDoLocalDeOrigem, item.CodigoDoTalhao, item.NomeDoTalhao)
                    : item.NomeDoLocalDeOrigem;
            }
        }

        public class Item
        {
            public int Id { get; set; }
            public DateTime? DataDaSaida { get; set; }
            public DateTime? DataDaEntrada { get; set; }
            public DateTime? DataEHoraDaEntrada { get; set; }
            public int? NumeroDoTicket { get; set; }
            public int? NumeroRomaneioOrigem { get; set; }
            public string NumeroNotaFiscalOrigem { get; set; }
            public string PlacaDoVeiculo1 { get; set; }
            public int? NumeroRomaneioDestino { get; set; }
            public string NumeroNotaFiscalDestino { get; set; }
            public string TipoDeOrigem { get; set; }
            public string Finalidade { get; set; }
            public int? IdDeterminacaoDeUmidade { get; set; }
            public string NomeDoLocalDeOrigem { get; set; }
            /// <summary>
            /// Denormaliza writes this field from NomeDoLocalDeOrigem, CodigoDoTalhao and
            /// NomeDoTalhao.
            /// </summary>
            public string DescricaoDoLocalDeOrigem { get; set; }
            public string NomeDoLocalDeDestino { get; set; }
            public string CodigoDoTalhao { get; set; }
            public string NomeDoTalhao { get; set; }
            public string NomeDaCultura { get; set; }
            public string NomeDaVariedade { get; set; }
            public string NumeroDoLote { get; set; }
            public int PesoLiquidoOrigem { get; set; }
            public int PesoDescontadoOrigem { get; set; }
            public int PesoLiquidoFinalOrigem { get; set; }
            public int? NumeroDeContentores { get; set; }
            public decimal? PesoPorContentor { get; set; }
            public int PesoLiquidoDestino { get; set; }
            public int PesoDescontadoDestino { get; set; }
            public int? QuantidadeDescartePreLimpeza { get; set; }
            public int? QuantidadeDescarteDeColheita { get; set; }
            public int? QuantidadeDescarteDeEmbalamento { get; set; }
            public int PesoLiquidoFinalDestino { get; set; }
            /// <summary>
            /// The weights are whole numbers, but this difference is a decimal.
            /// </summary>
            public decimal DiferencaPesosLiquidosFinais { get; set; }
            public string NomeDoCliente { get; set; }
            public string DescricaoDoContrato { get; set; }
            public string NomeDoProdutor { get; set; }
            public int? IdFatura { get; set; }
            public int? IdAutorizacaoDePagamentoDoFrete { get; set; }
            public bool DeclarouSojaIntacta { get; set; }
            public string NumeroTesteSojaIntacta { get; set; }
            public bool TesteSojaIntactaPositivo { get; set; }
            /// <summary>
            /// A row with Id 0 shows no text. Any other row shows "Sim" or "Não".
            /// </summary>
            public string TextoDeclarouSojaIntacta => Id == 0 ? null : DeclarouSojaIntacta ? "Sim" : "Não";
            /// <summary>
            /// This gives null for Id 0, for a declared intact soy, or when there is no test
            /// number. Only an undeclared row with a test number shows "Positivo" or "Negativo".
            /// </summary>
            public string TextoTesteSojaIntactaPositivo => Id == 0 || DeclarouSojaIntacta || string.IsNullOrEmpty(NumeroTesteSojaIntacta) ? null : TesteSojaIntactaPositivo ? "Positivo" : "Negativo";
        }
    }
}
