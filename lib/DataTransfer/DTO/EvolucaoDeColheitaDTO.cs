// Framework: one node of the harvest progress report (culture, company, farm, plot, field), with its children by description.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class EvolucaoDeColheitaDTO
    {
        public int Nivel { get; set; }
        public string Descricao { get; set; }
        public string DescricaoEdentada => new string(' ', 4 * System.Math.Max(0, Nivel - 1)) + Descricao;
        public decimal AreaPlantada { get; set; }
        public string DataMedia { get; set; }
        public decimal PercentagemColhida { get; set; }
        public decimal AreaColhida { get; set; }
        public decimal ProdutividadeEstimada { get; set; }
        public decimal ProdutividadeEstimadaEmSacas { get; set; }
        public decimal ProdutividadeEfetiva { get; set; }
        public decimal ProdutividadeEfetivaEmSacas { get; set; }
        public decimal ProducaoEstimada { get; set; }
        public decimal ProducaoEstimadaEmSacas { get; set; }
        public decimal ProducaoEfetiva { get; set; }
        public decimal ProducaoEfetivaEmSacas { get; set; }
        public bool IsCollapsed { get; set; }
        public Dictionary<string, EvolucaoDeColheitaDTO> Evolucoes { get; set; }
    }
}
