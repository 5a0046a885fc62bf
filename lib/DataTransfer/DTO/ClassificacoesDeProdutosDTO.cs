// Framework: the server's list of product gradings: the rows carry ids, the names come once in the lookup tables.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ClassificacoesDeProdutosDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public Dictionary<int, string> Culturas { get; set; } = new Dictionary<int, string>();
        public Dictionary<int, string> Fazendas { get; set; } = new Dictionary<int, string>();
        public Dictionary<int, string> Fornecedores { get; set; } = new Dictionary<int, string>();
        public Dictionary<int, string> Tabelas { get; set; } = new Dictionary<int, string>();

        /// <summary>Fills each row's names from the lookup tables and its net quantity from base and discounts.</summary>
        public void Denormaliza()
        {
            foreach (var item in Itens)
            {
                item.NomeDaCultura = nome(Culturas, item.IdCultura);
                item.NomeDaFazenda = nome(Fazendas, item.IdFazenda);
                item.NomeDoFornecedor = nome(Fornecedores, item.IdFornecedor);
                item.NomeDaTabela = nome(Tabelas, item.IdTabela);
                item.QuantidadeLiquida = item.QuantidadeBase - (item.Descontos ?? 0);
            }
        }

        private static string nome(Dictionary<int, string> nomes, int? id) => id.HasValue && nomes.TryGetValue(id.Value, out string n) ? n : null;

        public class Item
        {
            public int Id { get; set; }
            public DateTime DataEHora { get; set; }
            public string Tipo { get; set; }
            public int IdCultura { get; set; }
            public string NomeDaCultura { get; set; }
            public int? IdFazenda { get; set; }
            public string NomeDaFazenda { get; set; }
            public int? IdFornecedor { get; set; }
            public string NomeDoFornecedor { get; set; }
            public string NomeDoCliente { get; set; }
            public int IdTabela { get; set; }
            public string NomeDaTabela { get; set; }
            public string PlacaDoVeiculo { get; set; }
            public string PrefixoDaBalanca { get; set; }
            public int? NumeroDoTicket { get; set; }
            public int? QuantidadeBase { get; set; }
            public int? Descontos { get; set; }
            public int? QuantidadeLiquida { get; set; }
            public string TipoDeDocumentoVinculado { get; set; }
            public string NumeroDoDocumentoVinculado { get; set; }
            public bool DeclarouSojaIntacta { get; set; }
            public string NumeroTesteSojaIntacta { get; set; }
            public bool TesteSojaIntactaPositivo { get; set; }
        }
    }
}
