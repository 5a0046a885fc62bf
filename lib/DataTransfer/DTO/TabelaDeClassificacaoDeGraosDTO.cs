// Framework: a grain grading table: per variable its tolerance, rounding, deductions and discount ranges.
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

        /// <summary>The variables in table order, each one after the variables whose discounts it deducts.</summary>
        public List<Variavel> VariaveisEmOrdemDePrecedencia
        {
            get
            {
                var ordenadas = new List<Variavel>();
                void adiciona(Variavel v, HashSet<int> caminho)
                {
                    if (ordenadas.Contains(v) || !caminho.Add(v.Id)) return;
                    foreach (var d in v.Deducoes ?? new List<Deducao>())
                    {
                        var anterior = Variaveis.FirstOrDefault(x => x.Id == d.IdVariavelDeducao);
                        if (anterior != null) adiciona(anterior, caminho);
                    }
                    ordenadas.Add(v);
                }
                foreach (var v in Variaveis) adiciona(v, new HashSet<int>());
                return ordenadas;
            }
        }

        public class Variavel
        {
            public int Id { get; set; }
            public string Nome { get; set; } = string.Empty;
            public int Precedencia { get; set; }
            public decimal Tolerancia { get; set; }
            public bool DeduzirTolerancia { get; set; }
            public bool ToleranciaConjunta { get; set; }
            public string MetodoDeArredondamento { get; set; }
            public List<Deducao> Deducoes { get; set; } = new List<Deducao>();
            public List<Parametro> Parametros { get; set; } = new List<Parametro>();
        }

        /// <summary>A discount range: up to the reading Tolerancia, each point above the previous range costs Desconto percent.</summary>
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
