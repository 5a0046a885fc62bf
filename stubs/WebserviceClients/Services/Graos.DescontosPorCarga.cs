// Stand-in for the server's grain service: the classification report (079), one row per stored slip with its documents, field, readings and discounts (the slip's own, or those of dados/descontosEmRomaneios.json for slips entered without them).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Domain.view;

namespace WebserviceClients.Services
{
    public class DescontoDaCarga
    {
        public string Tipo { get; set; }
        public string Local { get; set; }
        public decimal Percentual { get; set; }
        public int Peso { get; set; }
    }

    public class DescontosEmRomaneio
    {
        public int IdRomaneio { get; set; }
        public string PlacaDoVeiculo1 { get; set; }
        public string NumeroRomaneioOrigem { get; set; }
        public string NumeroNotaFiscalOrigem { get; set; }
        public string NumeroNotaFiscalDestino { get; set; }
        public string Talhao { get; set; }
        public string AreaDePlantio { get; set; }
        public string Variedade { get; set; }
        public string Cliente { get; set; }
        public int? PMSUmido { get; set; }
        public int? PMSSeco { get; set; }
        public decimal PercRetencao { get; set; }
        public List<DescontoDaCarga> Descontos { get; set; } = new List<DescontoDaCarga>();
    }

    public static partial class Graos
    {
        public static List<ViewDescontoPorCarga> ListaDescontosPorCarga(string sessionId, int idCultura, int idAnoAgricola)
        {
            Servidor.Usuario(sessionId);
            var itens = Servidor.Tabela<ItemDeEstoqueDTO>("itensDeEstoque").Where(i => i.IdCultura == idCultura).Select(i => i.Id).ToList();
            string cultura = Servidor.Tabela<CulturaDTO>("culturas").FirstOrDefault(c => c.Id == idCultura)?.Nome;
            var descontos = Servidor.Tabela<DescontosEmRomaneio>("descontosEmRomaneios");
            return Romaneios()
                .Where(r => r.IdAnoAgricola == idAnoAgricola && itens.Contains(r.IdItemDeEstoque))
                .OrderBy(r => r.DataDaSaida).ThenBy(r => r.Id)
                .Select(r => descontoPorCarga(r, cultura, descontos.FirstOrDefault(d => d.IdRomaneio == r.Id) ?? new DescontosEmRomaneio()))
                .ToList();
        }

        private static ViewDescontoPorCarga descontoPorCarga(Romaneio romaneio, string cultura, DescontosEmRomaneio classificacao)
        {
            var lavoura = Servidor.Tabela<Lavoura>("lavouras").FirstOrDefault(l => l.Id == romaneio.IdLavoura);
            var linha = new ViewDescontoPorCarga
            {
                IdRomaneio = romaneio.Id,
                DataDaSaida = romaneio.DataDaSaida,
                PlacaDoVeiculo1 = romaneio.PlacaDoVeiculo1 ?? classificacao.PlacaDoVeiculo1,
                Origem = romaneio.TipoDeOrigem,
                Finalidade = romaneio.Finalidade,
                NumeroRomaneioOrigem = romaneio.NumeroRomaneioOrigem?.ToString() ?? classificacao.NumeroRomaneioOrigem,
                NumeroNotaFiscalOrigem = romaneio.NumeroNotaFiscalOrigem ?? classificacao.NumeroNotaFiscalOrigem,
                NumeroNotaFiscalDestino = romaneio.NumeroNotaFiscalDestino ?? classificacao.NumeroNotaFiscalDestino,
                ArmazemDeOrigem = romaneio.TipoDeOrigem == "ARMAZÉM" ? romaneio.NomeDoLocalDeOrigem : null,
                Fazenda = romaneio.NomeDaFazenda,
                Talhao = romaneio.CodigoDoTalhao ?? lavoura?.CodigoDoTalhao ?? classificacao.Talhao,
                AreaDePlantio = lavoura != null ? $"{lavoura.Area:#,##0.00} {lavoura.UnidadeDeArea}" : classificacao.AreaDePlantio,
                Cultura = cultura,
                Variedade = romaneio.NomeDaVariedade ?? lavoura?.NomeDaVariedade ?? classificacao.Variedade,
                Cliente = romaneio.NomeDoCliente ?? classificacao.Cliente,
                Destino = romaneio.NomeDoLocalDeDestino,
                PMSUmido = classificacao.PMSUmido,
                PMSSeco = classificacao.PMSSeco,
                PesoLiquidoFinalOrigem = romaneio.PesoLiquidoFinalOrigem,
                PesoLiquidoFinalDestino = romaneio.PesoLiquidoFinalDestino,
                PercRetencao = classificacao.PercRetencao,
                Retencao = (int)Math.Round(romaneio.PesoLiquidoFinalDestino * classificacao.PercRetencao / 100, MidpointRounding.AwayFromZero)
            };
            var descontos = romaneio.DescontosNaOrigem.Count + romaneio.DescontosNoDestino.Count == 0 ? classificacao.Descontos
                : romaneio.DescontosNaOrigem.Select(d => descontoDaCarga(d, "Origem")).Concat(romaneio.DescontosNoDestino.Select(d => descontoDaCarga(d, "Destino"))).ToList();
            foreach (var desconto in descontos.Where(d => typeof(ViewDescontoPorCarga).GetProperty(d.Tipo + d.Local) != null))
            {
                typeof(ViewDescontoPorCarga).GetProperty(desconto.Tipo + desconto.Local).SetValue(linha, desconto.Percentual);
                typeof(ViewDescontoPorCarga).GetProperty("Desconto" + desconto.Tipo + desconto.Local).SetValue(linha, desconto.Peso);
            }
            linha.PesoDescontadoNaOrigem = descontos.Count == 0 ? romaneio.PesoDescontadoNaOrigem : descontos.Where(d => d.Local == "Origem").Sum(d => d.Peso);
            linha.PesoDescontadoNoDestino = descontos.Count == 0 ? romaneio.PesoDescontadoNoDestino : descontos.Where(d => d.Local == "Destino").Sum(d => d.Peso);
            linha.PesoLiquidoOrigem = linha.PesoLiquidoFinalOrigem + linha.PesoDescontadoNaOrigem;
            linha.PesoLiquidoDestino = linha.PesoLiquidoFinalDestino + linha.PesoDescontadoNoDestino;
            return linha;
        }

        /// <summary>A discount the slip itself holds, named as the report's columns are ("ARDIDOS E AVARIADOS" is ArdidosEAvariados).</summary>
        private static DescontoDaCarga descontoDaCarga(DescontoEmRomaneio desconto, string local) => new DescontoDaCarga
        {
            Tipo = string.Concat((desconto.NomeDoParametro ?? "").Split(' ').Where(p => p.Length > 0).Select(p => p.Substring(0, 1).ToUpper() + p.Substring(1).ToLower())),
            Local = local,
            Percentual = desconto.PercentagemObservada,
            Peso = desconto.PesoDesconto
        };
    }
}
