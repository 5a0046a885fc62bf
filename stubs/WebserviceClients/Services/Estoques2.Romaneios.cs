// Stand-in for the server's stock service: units of measure, a weighing ticket and the tickets a cargo slip can take.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Domain.exception;

namespace WebserviceClients.Services
{
    public static partial class Estoques2
    {
        /// <summary>
        /// The tickets of a product a slip can take: those of the movement type (exits for slips leaving a warehouse, entries otherwise)
        /// not linked to another slip, plus the one the slip already has.
        /// </summary>
        public static SumariosDePesagensDTO ListaSumariosDePesagensParaRomaneio(string sessionId, int idItemDeEstoque, string tipoDeMovimentacao, int? idPesagemAtual)
        {
            Servidor.Usuario(sessionId);
            var usadas = Servidor.Tabela<Romaneio>("romaneios").Where(r => r.IdPesagem != null).Select(r => r.IdPesagem.Value).ToList();
            return new SumariosDePesagensDTO
            {
                Pesagens = Servidor.Tabela<PesagemDTO>("pesagens")
                    .Where(p => p.Id == idPesagemAtual || (p.IdItemDeEstoque == idItemDeEstoque && p.TipoDeMovimentacao == tipoDeMovimentacao && !usadas.Contains(p.Id)))
                    .OrderByDescending(p => p.DataEHoraDaEmissaoDoTicket)
                    .Select(p => new SumariosDePesagensDTO.Pesagem
                    {
                        IdPesagem = p.Id,
                        NumeroDoTicket = p.NumeroDoTicket,
                        DataEHoraDaEmissaoDoTicket = p.DataEHoraDaEmissaoDoTicket ?? default,
                        TipoDeMovimentacao = p.TipoDeMovimentacao,
                        PrimeiraPlaca = p.PrimeiraPlaca,
                        SegundaPlaca = p.SegundaPlaca,
                        PesoBruto = p.PesoNaEntrada ?? 0,
                        Tara = p.PesoNaSaida ?? 0,
                        PesoLiquido = p.PesoLiquido ?? 0,
                        NomeDoMotorista = p.NomeDoMotorista,
                        LavouraDeOrigem = p.IdFazenda == null ? null : new SumariosDePesagensDTO.Origem { IdFazenda = p.IdFazenda, IdLavoura = p.IdLavoura }
                    }).ToList()
            };
        }
    }
}
