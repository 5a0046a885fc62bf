// Framework: a record that holds the result of a grain classification (base quantity and discounts).
namespace DataTransfer.Interfaces
{
    public interface IResultadoDeClassificacaoDeGraos
    {
        int? QuantidadeBase { get; set; }
    }
}
