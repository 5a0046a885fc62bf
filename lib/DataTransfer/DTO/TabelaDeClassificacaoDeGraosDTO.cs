// Framework: a grain classification table: its variables (moisture, impurity...), their ranges, precedence and deductions.
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class TabelaDeClassificacaoDeGraosDTO
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public int IdCultura { get; set; }
        public string NomeDaCultura { get; set; }
        public bool Ativa { get; set; }
        public List<Variavel> Variaveis { get; set; } = new List<Variavel>();

        public List<Variavel> VariaveisEmOrdemDePrecedencia => Variaveis.OrderBy(v => v.Precedencia).ToList();

        public class Variavel
        {
            public int Id { get; set; }
            public string Nome { get; set; } = string.Empty;
            public int Precedencia { get; set; }
            public decimal Tolerancia { get; set; }
            public bool DeduzirTolerancia { get; set; }
            public bool ToleranciaConjunta { get; set; }
            public string MetodoDeArredondamento { get; set; }
            public List<Parametro> Parametros { get; set; } = new List<Parametro>();
            public List<Deducao> Deducoes { get; set; } = new List<Deducao>();
        }

        public class Parametro
        {
            public int Id { get; set; }
            public decimal Tolerancia { get; set; }
            public decimal Desconto { get; set; }
        }

        public class Deducao
        {
            public int IdVariavelDeducao { get; set; }
        }
    }
}
