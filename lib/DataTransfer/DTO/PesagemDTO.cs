// Framework: a truck weighing on a scale: ticket, driver, plates and weights.
using System;

namespace DataTransfer.DTO
{
    public class PesagemDTO
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public int IdBalanca { get; set; }
        public string PrefixoDaBalanca { get; set; }
        public int NumeroDoTicket { get; set; }
        public DateTime? DataEHoraDaEmissaoDoTicket { get; set; }
        /// <summary>
        /// PesagemProxy compares this text exactly with its Recepcao, Expedicao and
        /// RecepcaoExpedicao constants.
        /// </summary>
        public string Operacao { get; set; }
        public int? IdCultura { get; set; }
        public int? IdFazenda { get; set; }
        public string NomeDoMotorista { get; set; }
        public string PrimeiraPlaca { get; set; }
        public string SegundaPlaca { get; set; }
        /// <summary>
        /// The entry and exit weights may be unset. PesoLiquido is stored on its own, and nothing
        /// here derives it from them.
        /// </summary>
        public int? PesoNaEntrada { get; set; }
        public int? PesoNaSaida { get; set; }
        public int? PesoLiquido { get; set; }

        public string TipoDeMovimentacao { get; set; }

        public int IdItemDeEstoque { get; set; }

        public int? IdLavoura { get; set; }
    }
}
