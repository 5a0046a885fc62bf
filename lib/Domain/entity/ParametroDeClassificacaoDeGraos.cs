// Framework: a classification parameter (name and range) as the slip editor lists it.

namespace Domain.entity
{
    public class ParametroDeClassificacaoDeGraos
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public decimal Tolerancia { get; set; }
        public decimal Desconto { get; set; }
    }
}
