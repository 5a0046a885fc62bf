// Framework: a cost centre.

namespace DataTransfer.DTO
{
    public class CentroDeCustosDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Ativo defaults to false, so a new instance is inactive until it is set.
        /// </summary>
        public bool Ativo { get; set; }
    }
}
