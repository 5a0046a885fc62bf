// Framework: a record holding grain grading readings and discounts (a product grading or a delivery's grading).
namespace DataTransfer.Interfaces
{
    public interface IResultadoDeClassificacaoDeGraos
    {
        int? QuantidadeBase { get; set; }
    }
}
