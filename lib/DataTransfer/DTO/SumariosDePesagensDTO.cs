// Framework: summaries of the weighing tickets a slip can be linked to.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// Pesagens starts as an empty list rather than null.
    /// </summary>
    public class SumariosDePesagensDTO
    {
        public List<Pesagem> Pesagens { get; set; } = new List<Pesagem>();

        public class Pesagem
        {
            public int IdPesagem { get; set; }
            public int NumeroDoTicket { get; set; }
            /// <summary>
            /// This summary's date and weights are non-nullable, unlike the nullable ticket date
            /// and entry, exit and net weights of PesagemDTO.
            /// </summary>
            public DateTime DataEHoraDaEmissaoDoTicket { get; set; }
            public string TipoDeMovimentacao { get; set; }
            public string PrimeiraPlaca { get; set; }
            public string SegundaPlaca { get; set; }
            public int PesoBruto { get; set; }
            public int Tara { get; set; }
            public int PesoLiquido { get; set; }
            public string NomeDoMotorista { get; set; }
            /// <summary>
            /// LavouraDeOrigem is a reference that may be null, and inside it both the farm id and
            /// the field id are nullable, so any of them can be absent.
            /// </summary>
            public Origem LavouraDeOrigem { get; set; }
        }

        public class Origem
        {
            public int? IdFazenda { get; set; }
            public int? IdLavoura { get; set; }
        }
    }
}
