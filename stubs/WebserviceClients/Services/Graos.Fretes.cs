// Stand-in for the server's freight list: the freight of each stored slip with a carrier, its values computed from the slip's weight bases, rate per ton and discount price.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;

namespace WebserviceClients.Services
{
    public static partial class Graos
    {
        public static FretesDeGraosDTO ListaFretes(string sessionId, int idAnoAgricola, string safra)
        {
            Servidor.Usuario(sessionId);
            return fretes(Romaneios().Where(r => r.IdAnoAgricola == idAnoAgricola && r.Safra == safra));
        }

        public static FretesDeGraosDTO ListaFretesIdentificados(string sessionId, List<int> ids)
        {
            Servidor.Usuario(sessionId);
            return fretes(Romaneios().Where(r => ids.Contains(r.Id)));
        }

        private static FretesDeGraosDTO fretes(IEnumerable<Romaneio> romaneios)
        {
            var fornecedores = Servidor.Tabela<ClienteFornecedorDTO>("clientesFornecedores");
            var variedades = Servidor.Tabela<Lavoura>("lavouras").Select(l => l.NomeDaVariedade).Where(v => v != null).Distinct().OrderBy(v => v)
                .Select((v, i) => new FretesDeGraosDTO.VariedadeDTO { Id = i + 1, Nome = v }).ToList();
            var dto = new FretesDeGraosDTO
            {
                Empresas = Servidor.Tabela<EmpresaDTO>("empresas").Select(e => new FretesDeGraosDTO.EmpresaDTO { Id = e.Id, Nome = e.Nome }).ToList(),
                Transportadoras = fornecedores.Where(f => f.Transportadora).Select(f => new FretesDeGraosDTO.TransportadoraDTO { Id = f.Id, Nome = f.NomeFantasia ?? f.Nome, CnpjCpf = f.CnpjCpf }).ToList(),
                Clientes = fornecedores.Select(f => new FretesDeGraosDTO.ClienteDTO { Id = f.Id, Nome = f.NomeFantasia ?? f.Nome }).ToList(),
                ItensDeEstoque = Servidor.Tabela<ItemDeEstoqueDTO>("itensDeEstoque").Select(i => new FretesDeGraosDTO.ItemDeEstoqueDTO { Id = i.Id, Nome = i.Nome }).ToList(),
                Variedades = variedades,
                ContasContabeis = Servidor.Copia(Servidor.Tabela<ContaContabilDTO>("contasContabeis")),
                CentrosDeCustos = Servidor.Copia(Servidor.Tabela<CentroDeCustosDTO>("centrosDeCustos"))
            };
            foreach (var r in romaneios.Where(r => r.IdTransportadora.HasValue).OrderBy(r => r.DataDaSaida).ThenBy(r => r.Id))
            {
                var debito = r.DebitosDoFrete?.FirstOrDefault();
                decimal bruto = Math.Round(r.PesoBaseFrete * (r.FretePorTonelada / 1000M), 2);
                decimal desconto = Math.Round(r.PesoBaseDescontoFrete * r.PrecoReferenciaDescontoFrete, 2);
                dto.Itens.Add(new FretesDeGraosDTO.Item
                {
                    Id = r.Id,
                    IdEmpresa = r.IdEmpresa,
                    IdTransportadora = r.IdTransportadora.Value,
                    IdCliente = r.IdCliente,
                    IdItemDeEstoque = r.IdItemDeEstoque,
                    IdVariedade = variedades.FirstOrDefault(v => v.Nome == r.NomeDaVariedade)?.Id,
                    IdContaContabil = debito?.IdContaContabil,
                    IdCentroDeCustos = debito?.IdCentroDeCustos,
                    NumeroRomaneioOrigem = r.NumeroRomaneioOrigem,
                    NumeroNotaFiscalOrigem = r.NumeroNotaFiscalOrigem,
                    DataDaSaida = r.DataDaSaida,
                    NomeDoMotorista = r.NomeDoMotorista,
                    PlacaDoVeiculo1 = r.PlacaDoVeiculo1,
                    NumeroDoConhecimento = r.NumeroDoConhecimento,
                    SerieDoConhecimento = r.SerieDoConhecimento,
                    NumeroDoContrato = r.NumeroDoContrato,
                    TipoDeOrigem = r.TipoDeOrigem,
                    NomeDoLocalDeOrigem = r.NomeDoLocalDeOrigem,
                    CodigoDoTalhao = r.CodigoDoTalhao,
                    AreaDaLavoura = r.AreaDaLavoura,
                    NomeDoLocalDeDestino = r.NomeDoLocalDeDestino,
                    PesoLiquidoOrigem = r.PesoLiquidoFinalOrigem,
                    PesoLiquidoDestino = r.PesoLiquidoDestino,
                    FormaDeCalculoFrete = r.FormaDeCalculoFrete,
                    PesoBaseFrete = r.PesoBaseFrete,
                    FretePorTonelada = r.FretePorTonelada,
                    ValorBrutoFrete = bruto,
                    PesoBaseDescontoFrete = r.PesoBaseDescontoFrete,
                    PrecoReferenciaDescontoFrete = r.PrecoReferenciaDescontoFrete,
                    ValorDescontoFrete = desconto,
                    ValorLiquidoFrete = bruto - desconto,
                    DataFechamentoFrete = r.DataFechamentoFrete,
                    IdAutorizacaoDePagamentoDoFrete = r.IdAutorizacaoDePagamentoDoFrete,
                    IsContabilizarFreteSeHouver = r.ContabilizarFreteSeHouver
                });
            }
            return dto;
        }
    }
}
