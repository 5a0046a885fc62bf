// Framework: an accounting entry with its debit and credit lines, linked to the record it came from.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// An entry records where it came from through Origem and IdOrigem and holds its debit and
    /// credit lines in Partidas.
    /// </summary>
    public class LancamentoContabilDTO
    {
        public int Id { get; set; }
        public int IdEmpresa { get; set; }
        public DateTime Data { get; set; }
        public string Historico { get; set; }
        public string Origem { get; set; }
        public int IdOrigem { get; set; }
        /// <summary>
        /// Partidas starts as an empty list rather than null, so a new entry can take lines at
        /// once.
        /// </summary>
        public List<Partida> Partidas { get; set; } = new List<Partida>();

        public class Partida
        {
            public int Id { get; set; }
            public string Tipo { get; set; }
            public int IdContaContabil { get; set; }
            public string NomeDaContaContabil { get; set; }
            /// <summary>
            /// A line may carry no cost center, so this id is nullable.
            /// </summary>
            public int? IdCentroDeCustos { get; set; }
            public string NomeDoCentroDeCustos { get; set; }
            public decimal Valor { get; set; }
            public string Historico { get; set; }
        }
    }
}
