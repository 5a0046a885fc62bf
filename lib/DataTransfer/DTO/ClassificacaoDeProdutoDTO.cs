// Framework: one product grading: the weighing it grades, the table used, the readings and the discounts.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.Interfaces;

namespace DataTransfer.DTO
{
    public class ClassificacaoDeProdutoDTO : IResultadoDeClassificacaoDeGraos
    {
        public const string RecepcaoDeProducaoPropria = "Recepção de produção própria";
        public const string RecepcaoDeProducaoDeTerceiros = "Recepção de produção de terceiros";
        public const string Expedicao = "Expedição";

        public int Id { get; set; }
        public byte[] TimeStamp { get; set; }
        public DateTime DataEHora { get; set; }
        public string Tipo { get; set; }
        public int? IdPesagem { get; set; }
        public string PrefixoDaBalanca { get; set; }
        public int? NumeroDoTicket { get; set; }
        public string PlacaDoVeiculo { get; set; }
        public int? IdFazenda { get; set; }
        public string NomeDaFazenda { get; set; }
        public int? IdFornecedor { get; set; }
        public string NomeDoFornecedor { get; set; }
        public int IdCultura { get; set; }
        public string NomeDaCultura { get; set; }
        public int IdTabela { get; set; }
        public string NomeDaTabela { get; set; }
        public int? QuantidadeBase { get; set; }
        public bool DeclarouSojaIntacta { get; set; }
        public string NumeroTesteSojaIntacta { get; set; }
        public bool TesteSojaIntactaPositivo { get; set; }
        public NotaFiscalDeSaidaDTO NotaFiscalDeSaida { get; set; }
        public List<Item> Itens { get; set; } = new List<Item>();

        public int? QuantidadeDesconto => Itens == null || !Itens.Any() ? 0 : Itens.Sum(i => i.QuantidadeDesconto);
        public int? QuantidadeLiquida => QuantidadeBase.HasValue ? QuantidadeBase - QuantidadeDesconto : null;

        public bool IsRecepcaoDeProducaoPropria => Tipo == RecepcaoDeProducaoPropria;
        public bool IsRecepcaoDeProducaoDeTerceiros => Tipo == RecepcaoDeProducaoDeTerceiros;
        public bool IsRecepcao => IsRecepcaoDeProducaoPropria || IsRecepcaoDeProducaoDeTerceiros;
        public bool IsExpedicao => Tipo == Expedicao;

        public class Item
        {
            public int IdVariavel { get; set; }
            public string NomeDaVariavel { get; set; }
            public decimal Leitura { get; set; }
            public decimal PercentagemDesconto { get; set; }
            public int QuantidadeBase { get; set; }
            public int QuantidadeDesconto { get; set; }
            public bool IsDescontoFixado { get; set; }
        }

        public class NotaFiscalDeSaidaDTO
        {
            public string Numero { get; set; }
            public string NomeDoCliente { get; set; }
        }
    }
}
