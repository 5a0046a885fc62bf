// Stand-in for the server's grain service: storage costs per place, product and fortnight, calculated from the stored slips by a reception-cost table and the parameters; technical losses and retention transfers.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Domain.exception;

namespace WebserviceClients.Services
{
    public class QuebraTecnicaLancada
    {
        public int Id { get; set; }
        public int IdCustoDeArmazenagem { get; set; }
        public int IdLocalDeArmazenagem { get; set; }
        public int IdItemDeEstoque { get; set; }
        public DateTime Data { get; set; }
        public int Quantidade { get; set; }
    }

    public class TransferenciaDeRetencao
    {
        public int Id { get; set; }
        public int IdCustoDeArmazenagem { get; set; }
        public int IdItemDeEstoque { get; set; }
        public int IdLocalDeOrigem { get; set; }
        public int IdLocalDeDestino { get; set; }
        public int IdContaCredito { get; set; }
        public int? IdUnidadeDeNegocio { get; set; }
        public int IdAnoAgricola { get; set; }
        public DateTime Data { get; set; }
        public int Quantidade { get; set; }
    }

    public static partial class Graos
    {
        private const string CustosDeArmazenagem = "custosDeArmazenagem";
        private const string QuebrasTecnicas = "quebrasTecnicas";
        private const string TransferenciasDeRetencoes = "transferenciasDeRetencoes";
        private const string Monetaria = "Monetária";

        private static bool entraNoLocal(Romaneio r, int idLocal) => r.Finalidade == "ARMAZENAGEM" && r.IdLocalDeArmazenagem == idLocal;

        private static bool saiDoLocal(Romaneio r, int idLocal) => r.TipoDeOrigem == "ARMAZÉM" && r.IdLocalOrigem == idLocal;

        /// <summary>The places that calculate storage costs, each with the products that entered it or have costs there.</summary>
        public static CustosDeArmazenagemTree CarregaArvoreDeCustosDeArmazenagem(string sessionId)
        {
            Servidor.Usuario(sessionId);
            var romaneios = Romaneios();
            var custos = Servidor.Tabela<CustoDeArmazenagemDTO>(CustosDeArmazenagem);
            var itens = Servidor.Tabela<ItemDeEstoqueDTO>("itensDeEstoque");
            var arvore = new CustosDeArmazenagemTree();
            foreach (var local in Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem").Where(l => l.CalculaCustosDeArmazenagem).OrderBy(l => l.Nome))
            {
                var idsItens = romaneios.Where(r => entraNoLocal(r, local.Id)).Select(r => r.IdItemDeEstoque)
                    .Concat(custos.Where(c => c.IdLocalDeArmazenagem == local.Id).Select(c => c.IdItemDeEstoque)).Distinct();
                var nos = itens.Where(i => idsItens.Contains(i.Id)).OrderBy(i => i.Nome)
                    .Select(i => new CustosDeArmazenagemTree.Node { Id = i.Id, Texto = i.Nome }).ToList();
                if (nos.Any()) arvore.RootNode.Nodes.Add(new CustosDeArmazenagemTree.Node { Id = local.Id, Texto = local.Nome, Nodes = nos });
            }
            return arvore;
        }

        public static List<CustoDeArmazenagemDTO> ListaCustosDeArmazenagem(string sessionId, FiltroDeCustosDeArmazenagemDTO filtro)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<CustoDeArmazenagemDTO>(CustosDeArmazenagem)
                .Where(c => (filtro.IdLocalDeArmazenagem == 0 || c.IdLocalDeArmazenagem == filtro.IdLocalDeArmazenagem)
                            && (filtro.IdItemDeEstoque == 0 || c.IdItemDeEstoque == filtro.IdItemDeEstoque)
                            && !filtro.QuinzenaInicial.MaiorQue(c.Quinzena) && !c.Quinzena.MaiorQue(filtro.QuinzenaFinal))
                .OrderBy(c => c.Quinzena.Indice).ThenBy(c => c.IdLocalDeArmazenagem).ToList());
        }

        /// <summary>
        /// For each chosen place and each fortnight of the period: entries (slips stored there) and exits (slips leaving it),
        /// the calculation base (balance before + entries - exits), the technical loss (base x loss %), the reception cost
        /// of each entry by the table's band of its moisture (first band whose limit covers it, else the last) as R$/ton or
        /// retention %, the storage charge on the base (R$/ton/fortnight or %/fortnight), and the stock left
        /// (base - loss - retentions), which opens the next fortnight. Fortnights already stored are replaced.
        /// </summary>
        public static void CalculaCustosDeArmazenagem(string sessionId, ParametrosCustosDeArmazenagemDTO parametros)
        {
            var usuario = Servidor.Usuario(sessionId);
            if (!usuario.Operacoes.Any(o => o.Nome == "Custos de Armazenagem - Realizar Cálculos - [C]"))
                throw new UnauthorizedAccessException("Usuário sem permissão para realizar cálculos de custos de armazenagem!");
            parametros.QuinzenaInicial.Valida();
            parametros.QuinzenaFinal.Valida();
            if (parametros.QuinzenaInicial.MaiorQue(parametros.QuinzenaFinal)) throw new ValidacaoException("Quinzena inicial maior que quinzena final!");
            var tabela = Servidor.Tabela<TabelaDeCustosDeRecepcaoDTO>(TabelasDeCustosDeRecepcao).FirstOrDefault(t => t.Id == parametros.IdTabelaDeCustosDeRecepcao)
                ?? throw new ValidacaoException("Tabela de custos de recepção não encontrada!");
            if (tabela.IdItemDeEstoque != parametros.IdItemDeEstoque) throw new ValidacaoException("A tabela de custos de recepção não é do produto informado!");
            var faixas = tabela.Faixas.OrderBy(f => f.Umidade).ToList();
            if (!faixas.Any()) throw new ValidacaoException("Tabela de custos de recepção sem faixas!");
            if (!parametros.IdsLocaisDeArmazenagem.Any()) throw new ValidacaoException("Nenhum local de armazenagem selecionado!");

            var custos = Servidor.Tabela<CustoDeArmazenagemDTO>(CustosDeArmazenagem);
            var locais = Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem");
            bool doPeriodo(CustoDeArmazenagemDTO c, int idLocal) => c.IdLocalDeArmazenagem == idLocal && c.IdItemDeEstoque == parametros.IdItemDeEstoque
                && !parametros.QuinzenaInicial.MaiorQue(c.Quinzena) && !c.Quinzena.MaiorQue(parametros.QuinzenaFinal);
            foreach (int idLocal in parametros.IdsLocaisDeArmazenagem)
            {
                var bloqueado = custos.Where(c => doPeriodo(c, idLocal)).OrderBy(c => c.Quinzena.Indice).FirstOrDefault(c => c.IdQuebraTecnica.HasValue || c.IdRetencaoSaida.HasValue);
                if (bloqueado != null)
                    throw new ValidacaoException($"{locais.FirstOrDefault(l => l.Id == idLocal)?.Nome}, quinzena {bloqueado.Quinzena.Descricao}: quebra técnica lançada ou retenção transferida; remova-as antes de recalcular!");
            }

            var romaneios = Romaneios().Where(r => r.IdItemDeEstoque == parametros.IdItemDeEstoque).ToList();
            DateTime inicio = parametros.QuinzenaInicial.DataInicial;
            foreach (int idLocal in parametros.IdsLocaisDeArmazenagem)
            {
                int saldo = romaneios.Where(r => entraNoLocal(r, idLocal) && r.DataDaEntrada.Date < inicio).Sum(r => r.PesoLiquidoFinalDestino)
                            - romaneios.Where(r => saiDoLocal(r, idLocal) && r.DataDaSaida.Date < inicio).Sum(r => r.PesoLiquidoFinalOrigem)
                            - custos.Where(c => c.IdLocalDeArmazenagem == idLocal && c.IdItemDeEstoque == parametros.IdItemDeEstoque && parametros.QuinzenaInicial.MaiorQue(c.Quinzena))
                                    .Sum(c => c.QuebraTecnica + c.RetencaoTotal);
                for (var quinzena = parametros.QuinzenaInicial.Clona(); !quinzena.MaiorQue(parametros.QuinzenaFinal); quinzena = quinzena.Proxima())
                {
                    var entradas = romaneios.Where(r => entraNoLocal(r, idLocal) && quinzena.Contem(r.DataDaEntrada)).ToList();
                    int pesoDasEntradas = entradas.Sum(r => r.PesoLiquidoFinalDestino);
                    int pesoDasSaidas = romaneios.Where(r => saiDoLocal(r, idLocal) && quinzena.Contem(r.DataDaSaida)).Sum(r => r.PesoLiquidoFinalOrigem);
                    int baseDeCalculo = saldo + pesoDasEntradas - pesoDasSaidas;
                    var anterior = custos.FirstOrDefault(c => c.IdLocalDeArmazenagem == idLocal && c.IdItemDeEstoque == parametros.IdItemDeEstoque && c.Quinzena.Indice == quinzena.Indice);
                    if (pesoDasEntradas == 0 && pesoDasSaidas == 0 && baseDeCalculo <= 0)
                    {
                        if (anterior != null) Servidor.Exclui<CustoDeArmazenagemDTO>(sessionId, CustosDeArmazenagem, anterior.Id);
                        saldo = baseDeCalculo;
                        continue;
                    }

                    decimal custoRecepcao = 0, retencaoRecepcao = 0;
                    foreach (var romaneio in entradas)
                    {
                        var faixa = faixas.FirstOrDefault(f => umidade(romaneio) <= f.Umidade) ?? faixas.Last();
                        if (parametros.FormaDeCobrancaDosCustosDeRecepcao == Monetaria) custoRecepcao += romaneio.PesoLiquidoFinalDestino / 1000m * faixa.CustoPorTonelada;
                        else retencaoRecepcao += romaneio.PesoLiquidoFinalDestino * faixa.PercDeRetencao / 100m;
                    }
                    decimal baseEmKg = Math.Max(baseDeCalculo, 0);
                    decimal custoArmazenagem = parametros.FormaDeCobrancaoDosCustosDeArmazenagem == Monetaria ? baseEmKg / 1000m * parametros.TaxaDeArmazenagem : 0;
                    decimal retencaoArmazenagem = parametros.FormaDeCobrancaoDosCustosDeArmazenagem == Monetaria ? 0 : baseEmKg * parametros.TaxaDeArmazenagem / 100m;

                    var custo = new CustoDeArmazenagemDTO
                    {
                        Id = anterior?.Id ?? 0,
                        IdLocalDeArmazenagem = idLocal,
                        IdItemDeEstoque = parametros.IdItemDeEstoque,
                        Quinzena = quinzena.Clona(),
                        Entradas = pesoDasEntradas,
                        Saidas = pesoDasSaidas,
                        BaseDeCalculo = baseDeCalculo,
                        QuebraTecnica = quilos(baseEmKg * parametros.PercentagemDeQuebraTecnica / 100m),
                        CustoRecepcao = Math.Round(custoRecepcao, 2, MidpointRounding.AwayFromZero),
                        CustoArmazenagem = Math.Round(custoArmazenagem, 2, MidpointRounding.AwayFromZero),
                        RetencaoRecepcao = quilos(retencaoRecepcao),
                        RetencaoArmazenagem = quilos(retencaoArmazenagem)
                    };
                    custo.CustoTotal = custo.CustoRecepcao + custo.CustoArmazenagem;
                    custo.RetencaoTotal = custo.RetencaoRecepcao + custo.RetencaoArmazenagem;
                    custo.Estoque = custo.BaseDeCalculo - custo.QuebraTecnica - custo.RetencaoTotal;
                    Servidor.Salva(sessionId, CustosDeArmazenagem, custo);
                    saldo = custo.Estoque;
                }
            }
        }

        private static int quilos(decimal valor) => (int)Math.Round(valor, 0, MidpointRounding.AwayFromZero);

        private static List<CustoDeArmazenagemDTO> custosDosIds(string sessionId, IEnumerable<int> ids)
        {
            Servidor.Usuario(sessionId);
            var custos = Servidor.Tabela<CustoDeArmazenagemDTO>(CustosDeArmazenagem);
            return ids.Select(id => custos.FirstOrDefault(c => c.Id == id) ?? throw new ValidacaoException($"Custo de armazenagem {id} não encontrado!")).ToList();
        }

        public static void ExcluiCustosDeArmazenagem(string sessionId, int[] ids)
        {
            var custos = custosDosIds(sessionId, ids);
            if (custos.Any(c => c.IdQuebraTecnica.HasValue)) throw new ValidacaoException("Não é permitido excluir quinzenas com quebra técnica já lançada!");
            if (custos.Any(c => c.IdRetencaoSaida.HasValue)) throw new ValidacaoException("Não é permitido excluir quinzenas com retenção já transferida!");
            foreach (var custo in custos) Servidor.Exclui<CustoDeArmazenagemDTO>(sessionId, CustosDeArmazenagem, custo.Id);
        }

        /// <summary>Drops the calculated loss of fortnights not yet posted; their stock gets the loss back.</summary>
        public static void ZeraQuebrasTecnicas(string sessionId, int[] ids)
        {
            var custos = custosDosIds(sessionId, ids);
            if (custos.Any(c => c.IdQuebraTecnica.HasValue)) throw new ValidacaoException("Operação não permitida para quinzenas com quebra técnica já lançada na ficha de estoque!");
            foreach (var custo in Servidor.Copia(custos))
            {
                custo.Estoque += custo.QuebraTecnica;
                custo.QuebraTecnica = 0;
                Servidor.Salva(sessionId, CustosDeArmazenagem, custo);
            }
        }

        /// <summary>Posts the calculated losses to the stock records (table quebrasTecnicas), dated the fortnight's last day.</summary>
        public static void SalvaQuebrasTecnicas(string sessionId, int[] ids)
        {
            var custos = custosDosIds(sessionId, ids);
            if (custos.Any(c => c.QuebraTecnica <= 0)) throw new ValidacaoException("Selecione apenas quinzenas com quebra técnica!");
            if (custos.Any(c => c.IdQuebraTecnica.HasValue)) throw new ValidacaoException("Selecione apenas quinzenas com quebra técnica ainda não lançada!");
            foreach (var custo in Servidor.Copia(custos))
            {
                var quebra = Servidor.Salva(sessionId, QuebrasTecnicas, new QuebraTecnicaLancada
                {
                    IdCustoDeArmazenagem = custo.Id, IdLocalDeArmazenagem = custo.IdLocalDeArmazenagem, IdItemDeEstoque = custo.IdItemDeEstoque,
                    Data = custo.Quinzena.DataFinal, Quantidade = custo.QuebraTecnica
                });
                custo.IdQuebraTecnica = quebra.Id;
                Servidor.Salva(sessionId, CustosDeArmazenagem, custo);
            }
        }

        public static void ExcluiQuebrasTecnicas(string sessionId, int[] ids)
        {
            var custos = custosDosIds(sessionId, ids);
            if (custos.Any(c => !c.IdQuebraTecnica.HasValue)) throw new ValidacaoException("Selecione apenas quinzenas com quebra técnica já lançada!");
            foreach (var custo in Servidor.Copia(custos))
            {
                Servidor.Exclui<QuebraTecnicaLancada>(sessionId, QuebrasTecnicas, custo.IdQuebraTecnica.Value);
                custo.IdQuebraTecnica = null;
                Servidor.Salva(sessionId, CustosDeArmazenagem, custo);
            }
        }

        /// <summary>Moves the retained product of each fortnight from its place to the destination (table transferenciasDeRetencoes).</summary>
        public static void SalvaTransferenciaDeRetencoes(string sessionId, TransferenciaDeRetencaoDTO transferencia)
        {
            var custos = custosDosIds(sessionId, transferencia.IdsCustos);
            if (!custos.Any()) throw new ValidacaoException("Nenhuma quinzena informada!");
            if (!Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem").Any(l => l.Id == transferencia.LocalDeDestino.Id)) throw new ValidacaoException("Armazém de destino não informado!");
            var conta = Servidor.Tabela<ContaContabilDTO>("contasContabeis").FirstOrDefault(c => c.Id == transferencia.ContaCredito.Id)
                ?? throw new ValidacaoException("Conta de crédito não informada!");
            if (conta.ExigeUnidadeDeNegocios && transferencia.UnidadeDeNegocio?.Id == null) throw new ValidacaoException("Unidade de negócio não informada!");
            if (!Servidor.Tabela<AnoAgricolaDTO>("anosAgricolas").Any(a => a.Id == transferencia.IdAnoAgricola)) throw new ValidacaoException("Ano agrícola não informado!");
            if (custos.Any(c => c.RetencaoTotal <= 0)) throw new ValidacaoException("Selecione apenas quinzenas com retenção!");
            if (custos.Any(c => c.IdRetencaoSaida.HasValue)) throw new ValidacaoException("Selecione apenas quinzenas com retenção ainda não transferida!");
            if (custos.Any(c => c.IdLocalDeArmazenagem != transferencia.LocalDeOrigem.Id)) throw new ValidacaoException("Selecione apenas quinzenas do armazém de origem!");
            if (transferencia.LocalDeDestino.Id == transferencia.LocalDeOrigem.Id) throw new ValidacaoException("O armazém de destino deve ser outro que o de origem!");
            foreach (var custo in Servidor.Copia(custos))
            {
                var registro = Servidor.Salva(sessionId, TransferenciasDeRetencoes, new TransferenciaDeRetencao
                {
                    IdCustoDeArmazenagem = custo.Id, IdItemDeEstoque = custo.IdItemDeEstoque, IdLocalDeOrigem = custo.IdLocalDeArmazenagem,
                    IdLocalDeDestino = transferencia.LocalDeDestino.Id, IdContaCredito = conta.Id, IdUnidadeDeNegocio = transferencia.UnidadeDeNegocio?.Id,
                    IdAnoAgricola = transferencia.IdAnoAgricola, Data = custo.Quinzena.DataFinal, Quantidade = custo.RetencaoTotal
                });
                custo.IdRetencaoSaida = registro.Id;
                Servidor.Salva(sessionId, CustosDeArmazenagem, custo);
            }
        }

        public static void ExcluiTransferenciaDeRetencoes(string sessionId, int[] ids)
        {
            var custos = custosDosIds(sessionId, ids);
            if (custos.Any(c => !c.IdRetencaoSaida.HasValue)) throw new ValidacaoException("Selecione apenas quinzenas com retenção já lançada!");
            foreach (var custo in Servidor.Copia(custos))
            {
                Servidor.Exclui<TransferenciaDeRetencao>(sessionId, TransferenciasDeRetencoes, custo.IdRetencaoSaida.Value);
                custo.IdRetencaoSaida = null;
                Servidor.Salva(sessionId, CustosDeArmazenagem, custo);
            }
        }

        /// <summary>The moisture the slip was graded with at its destination (0 where it has no moisture reading).</summary>
        private static decimal umidade(Romaneio romaneio) =>
            romaneio.DescontosNoDestino?.FirstOrDefault(d => string.Equals(d.NomeDoParametro, "UMIDADE", StringComparison.OrdinalIgnoreCase))?.PercentagemObservada ?? 0;
    }
}
