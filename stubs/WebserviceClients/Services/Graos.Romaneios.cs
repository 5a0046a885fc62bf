// Stand-in for the server's grain service: the cargo slips of screen 049 (tree, list, one slip, save, delete, duplicate documents) and the lists its editor uses.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Domain.entity;
using Domain.exception;

namespace WebserviceClients.Services
{
    public static partial class Graos
    {
        /// <summary>The registered drivers.</summary>
        public static List<MotoristaDTO> ListaMotoristas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<MotoristaDTO>("motoristas")).OrderBy(m => m.Nome).ToList();
        }

        /// <summary>The storage places and the destinations already typed on delivery slips.</summary>
        public static List<string> ListaLocaisDeDestinoDosRomaneios(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem").Select(l => l.Nome)
                .Concat(Servidor.Tabela<Romaneio>("romaneios").Select(r => r.NomeDoLocalDeDestino))
                .Where(n => !string.IsNullOrWhiteSpace(n)).Distinct().OrderBy(n => n).ToList();
        }

        /// <summary>The years (newest first), harvests and products of the stored slips.</summary>
        public static ArvoreDeCargasDTO ConsultaArvoreDeCargas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            var anos = Servidor.Tabela<AnoAgricolaDTO>("anosAgricolas");
            return new ArvoreDeCargasDTO
            {
                Anos = Romaneios().GroupBy(r => r.IdAnoAgricola)
                    .Select(g => new { Ano = anos.FirstOrDefault(a => a.Id == g.Key), Romaneios = g })
                    .OrderByDescending(a => a.Ano?.DataInicial)
                    .Select(a => new ArvoreDeCargasDTO.Ano
                    {
                        Id = a.Romaneios.Key,
                        Nome = a.Ano?.AnoFormatado ?? a.Romaneios.Key.ToString(),
                        Safras = a.Romaneios.GroupBy(r => r.Safra).OrderBy(s => s.Key).Select(s => new ArvoreDeCargasDTO.Safra
                        {
                            Nome = s.Key,
                            Produtos = s.GroupBy(r => new { r.IdItemDeEstoque, r.NomeDoItemDeEstoque }).OrderBy(p => p.Key.NomeDoItemDeEstoque)
                                .Select(p => new ArvoreDeCargasDTO.Produto { Id = p.Key.IdItemDeEstoque, Nome = p.Key.NomeDoItemDeEstoque }).ToList()
                        }).ToList()
                    }).ToList()
            };
        }

        /// <summary>The slips of a year, harvest and product, oldest exit first, as the list shows them.</summary>
        public static RomaneiosDTO ListaCargasPorAnoSafraProduto(string sessionId, int idAnoAgricola, string safra, int idItemDeEstoque)
        {
            Servidor.Usuario(sessionId);
            var pesagens = Servidor.Tabela<PesagemDTO>("pesagens");
            return new RomaneiosDTO
            {
                Itens = Romaneios().Where(r => r.IdAnoAgricola == idAnoAgricola && r.Safra == safra && r.IdItemDeEstoque == idItemDeEstoque)
                    .OrderBy(r => r.DataDaSaida).ThenBy(r => r.Id)
                    .Select(r => new RomaneiosDTO.Item
                    {
                        Id = r.Id,
                        DataDaSaida = r.DataDaSaida,
                        DataDaEntrada = r.DataDaEntrada,
                        DataEHoraDaEntrada = r.DataDaEntrada,
                        NumeroDoTicket = pesagens.FirstOrDefault(p => p.Id == r.IdPesagem)?.NumeroDoTicket,
                        NumeroRomaneioOrigem = r.NumeroRomaneioOrigem,
                        NumeroNotaFiscalOrigem = r.NumeroNotaFiscalOrigem,
                        PlacaDoVeiculo1 = r.PlacaDoVeiculo1,
                        NumeroRomaneioDestino = r.NumeroRomaneioDestino,
                        NumeroNotaFiscalDestino = r.NumeroNotaFiscalDestino,
                        TipoDeOrigem = r.TipoDeOrigem,
                        Finalidade = r.Finalidade,
                        IdDeterminacaoDeUmidade = r.IdDeterminacaoDeUmidade,
                        NomeDoLocalDeOrigem = r.NomeDoLocalDeOrigem,
                        NomeDoLocalDeDestino = r.NomeDoLocalDeDestino,
                        CodigoDoTalhao = r.CodigoDoTalhao,
                        NomeDoTalhao = r.NomeDoTalhao,
                        NomeDaCultura = r.NomeDaCultura,
                        NomeDaVariedade = r.NomeDaVariedade,
                        NumeroDoLote = r.Lote?.Numero,
                        PesoLiquidoOrigem = r.PesoLiquidoOrigem,
                        PesoDescontadoOrigem = r.PesoDescontadoNaOrigem,
                        PesoLiquidoFinalOrigem = r.PesoLiquidoFinalOrigem,
                        PesoLiquidoDestino = r.PesoLiquidoDestino,
                        PesoDescontadoDestino = r.PesoDescontadoNoDestino,
                        PesoLiquidoFinalDestino = r.PesoLiquidoFinalDestino,
                        DiferencaPesosLiquidosFinais = r.DiferencaPesosLiquidosFinais,
                        NomeDoCliente = r.NomeDoCliente,
                        DescricaoDoContrato = r.CaptionDoContrato,
                        NomeDoProdutor = r.NomeDoProdutor,
                        IdFatura = r.IdFatura,
                        IdAutorizacaoDePagamentoDoFrete = r.IdAutorizacaoDePagamentoDoFrete,
                        DeclarouSojaIntacta = r.DeclarouSojaIntacta,
                        NumeroTesteSojaIntacta = r.NumeroTesteSojaIntacta,
                        TesteSojaIntactaPositivo = r.TesteSojaIntactaPositivo
                    }).ToList()
            };
        }

        public static Romaneio ConsultaRomaneio(string sessionId, int id)
        {
            Servidor.Usuario(sessionId);
            return Romaneios().FirstOrDefault(r => r.Id == id) ?? throw new ValidacaoException($"Romaneio {id} não encontrado!");
        }

        /// <summary>Stores the slip (a new one gets its id), with the names and the storage place taken from the registers, and posts its freight.</summary>
        public static Romaneio SalvaRomaneio(string sessionId, Romaneio romaneio)
        {
            Servidor.Usuario(sessionId);
            if (romaneio.IdFazenda != null) romaneio.NomeDaFazenda = Servidor.Tabela<Fazenda>("fazendas").FirstOrDefault(f => f.Id == romaneio.IdFazenda)?.Nome;
            romaneio.IdLocalDeArmazenagem = romaneio.Finalidade == "ARMAZENAGEM"
                ? Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem").FirstOrDefault(l => l.Nome == romaneio.NomeDoLocalDeDestino)?.Id
                : null;
            if (romaneio.TipoDeOrigem != "ARMAZÉM") romaneio.IdLocalOrigem = null;
            romaneio.IdEmpresa = romaneio.IdProdutor ?? romaneio.IdEmpresa;
            Servidor.Salva(sessionId, "romaneios", romaneio);
            ContabilidadeGerencial.ContabilizaFrete(sessionId, romaneio);
            return ConsultaRomaneio(sessionId, romaneio.Id);
        }

        public static void ExcluiRomaneio(string sessionId, int id)
        {
            var romaneio = Servidor.Tabela<Romaneio>("romaneios").FirstOrDefault(r => r.Id == id) ?? throw new ValidacaoException($"Romaneio {id} não encontrado!");
            if (romaneio.IdFatura != null) throw new ValidacaoException("Carga já faturada. Exclusão não permitida!");
            Servidor.Exclui<Romaneio>(sessionId, "romaneios", id);
        }

        /// <summary>Refuses document numbers that another slip of the same company already uses, listing each one.</summary>
        public static void VerificaDuplicidadesEmRomaneio(string sessionId, NumerosDeDocumentosDeRomaneioDTO docs)
        {
            Servidor.Usuario(sessionId);
            var outros = Servidor.Tabela<Romaneio>("romaneios").Where(r => r.Id != docs.IdRomaneio && r.IdEmpresa == docs.IdEmpresa).ToList();
            var sb = new StringBuilder();
            void verifica(string documento, object numero, Func<Romaneio, object> campo)
            {
                if (numero == null || numero.ToString().Length == 0) return;
                foreach (var r in outros.Where(r => Equals(campo(r)?.ToString(), numero.ToString())))
                    sb.AppendLine($"{documento} {numero} já informado no romaneio {r.Id}!");
            }
            verifica("Romaneio de origem", docs.NumeroRomaneioOrigem, r => r.NumeroRomaneioOrigem);
            verifica("Romaneio de destino", docs.NumeroRomaneioDestino, r => r.NumeroRomaneioDestino);
            verifica("Nota fiscal de origem", docs.NumeroNotaFiscalOrigem, r => r.NumeroNotaFiscalOrigem);
            verifica("Nota fiscal de destino", docs.NumeroNotaFiscalDestino, r => r.NumeroNotaFiscalDestino);
            if (sb.Length > 0) throw new ValidacaoException(sb.ToString().TrimEnd());
        }
    }
}
