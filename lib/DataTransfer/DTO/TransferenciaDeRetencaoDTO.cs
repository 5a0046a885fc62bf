// Framework: a transfer of the retained product of some storage cost fortnights to another place, credited to an account.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>
    /// The nested ContaContabilDTO, LocalDeArmazenagemDTO and UnidadeDeNegocioDTO hide the
    /// top-level DTO classes with the same names inside this class. They carry only the fields
    /// listed here.
    /// </summary>
    public class TransferenciaDeRetencaoDTO
    {
        public int IdAnoAgricola { get; set; }
        /// <summary>
        /// IdsCustos starts empty rather than null, so ids can be added without a null check.
        /// </summary>
        public List<int> IdsCustos { get; set; } = new List<int>();
        public ContaContabilDTO ContaCredito { get; set; }
        public LocalDeArmazenagemDTO LocalDeOrigem { get; set; }
        public LocalDeArmazenagemDTO LocalDeDestino { get; set; }
        public UnidadeDeNegocioDTO UnidadeDeNegocio { get; set; }

        public class ContaContabilDTO
        {
            public int Id { get; set; }
            public string Classificacao { get; set; }
            public int CodigoReduzido { get; set; }
            public string Nome { get; set; }
            /// <summary>
            /// This flag is a plain value, and nothing in this class ties it to whether
            /// UnidadeDeNegocio is set.
            /// </summary>
            public bool IsExigeUnidadeDeNegocio { get; set; }
        }

        public class LocalDeArmazenagemDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class UnidadeDeNegocioDTO
        {
            /// <summary>
            /// Unlike the top-level UnidadeDeNegocioDTO, this id is nullable, so the business unit
            /// can be left empty.
            /// </summary>
            public int? Id { get; set; }
            public string Nome { get; set; }
        }
    }
}
