// Framework: the calculated reception and storage costs of one place, product and fortnight.
namespace DataTransfer.DTO
{
    public class CustoDeArmazenagemDTO
    {
        public int Id { get; set; }
        public int IdLocalDeArmazenagem { get; set; }
        public int IdItemDeEstoque { get; set; }
        public Quinzena Quinzena { get; set; }
        public int Entradas { get; set; }
        public int Saidas { get; set; }
        public int Estoque { get; set; }
        public int BaseDeCalculo { get; set; }
        public int QuebraTecnica { get; set; }
        public decimal CustoRecepcao { get; set; }
        public decimal CustoArmazenagem { get; set; }
        public decimal CustoTotal { get; set; }
        public int RetencaoRecepcao { get; set; }
        public int RetencaoArmazenagem { get; set; }
        public int RetencaoTotal { get; set; }
        public int? IdQuebraTecnica { get; set; }
        public int? IdRetencaoSaida { get; set; }
    }
}
