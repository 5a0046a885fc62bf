// Framework: the freights of the stored slips as the server lists them: the rows carry ids, the names come once in the lookup lists.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class FretesDeGraosDTO
    {
        public List<Item> Itens { get; set; } = new List<Item>();
        public List<EmpresaDTO> Empresas { get; set; } = new List<EmpresaDTO>();
        public List<TransportadoraDTO> Transportadoras { get; set; } = new List<TransportadoraDTO>();
        public List<ClienteDTO> Clientes { get; set; } = new List<ClienteDTO>();
        public List<ItemDeEstoqueDTO> ItensDeEstoque { get; set; } = new List<ItemDeEstoqueDTO>();
        public List<VariedadeDTO> Variedades { get; set; } = new List<VariedadeDTO>();
        public List<ContaContabilDTO> ContasContabeis { get; set; } = new List<ContaContabilDTO>();
        public List<CentroDeCustosDTO> CentrosDeCustos { get; set; } = new List<CentroDeCustosDTO>();

        /// <summary>Joins each row to its company, carrier, client, product, variety, account and cost centre.</summary>
        public void Denormaliza()
        {
            foreach (var item in Itens)
            {
                item.Empresa = Empresas.FirstOrDefault(e => e.Id == item.IdEmpresa);
                item.Transportadora = Transportadoras.FirstOrDefault(t => t.Id == item.IdTransportadora);
                item.Cliente = Clientes.FirstOrDefault(c => c.Id == item.IdCliente);
                item.ItemDeEstoque = ItensDeEstoque.FirstOrDefault(i => i.Id == item.IdItemDeEstoque);
                item.Variedade = Variedades.FirstOrDefault(v => v.Id == item.IdVariedade);
                item.ContaContabil = ContasContabeis.FirstOrDefault(c => c.Id == item.IdContaContabil);
                item.CentroDeCustos = CentrosDeCustos.FirstOrDefault(c => c.Id == item.IdCentroDeCustos);
            }
        }

        public class Item
        {
            public int Id { get; set; }
            public int IdEmpresa { get; set; }
            public EmpresaDTO Empresa { get; set; }
            public int IdTransportadora { get; set; }
            public TransportadoraDTO Transportadora { get; set; }
            public int? IdCliente { get; set; }
            public ClienteDTO Cliente { get; set; }
            public int IdItemDeEstoque { get; set; }
            public ItemDeEstoqueDTO ItemDeEstoque { get; set; }
            public int? IdVariedade { get; set; }
            public VariedadeDTO Variedade { get; set; }
            public int? IdContaContabil { get; set; }
            public ContaContabilDTO ContaContabil { get; set; }
            public int? IdCentroDeCustos { get; set; }
            public CentroDeCustosDTO CentroDeCustos { get; set; }
            public int? NumeroRomaneioOrigem { get; set; }
            public string NumeroNotaFiscalOrigem { get; set; }
            public DateTime? DataDaSaida { get; set; }
            public string NomeDoMotorista { get; set; }
            public string PlacaDoVeiculo1 { get; set; }
            public string NumeroDoConhecimento { get; set; }
            public string SerieDoConhecimento { get; set; }
            public string NumeroDoContrato { get; set; }
            public string TipoDeOrigem { get; set; }
            public string NomeDoLocalDeOrigem { get; set; }
            public string CodigoDoTalhao { get; set; }
            public decimal AreaDaLavoura { get; set; }
            public string NomeDoLocalDeDestino { get; set; }
            public int PesoLiquidoOrigem { get; set; }
            public int PesoLiquidoDestino { get; set; }
            public string FormaDeCalculoFrete { get; set; }
            public int PesoBaseFrete { get; set; }
            public decimal FretePorTonelada { get; set; }
            public decimal ValorBrutoFrete { get; set; }
            public int PesoBaseDescontoFrete { get; set; }
            public decimal? PrecoReferenciaDescontoFrete { get; set; }
            public decimal ValorDescontoFrete { get; set; }
            public decimal ValorLiquidoFrete { get; set; }
            public DateTime? DataFechamentoFrete { get; set; }
            public int? IdAutorizacaoDePagamentoDoFrete { get; set; }
            public bool IsContabilizarFreteSeHouver { get; set; }
        }

        public class EmpresaDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class TransportadoraDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public string CnpjCpf { get; set; }
        }

        public class ClienteDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class ItemDeEstoqueDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }

        public class VariedadeDTO
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }
    }
}
