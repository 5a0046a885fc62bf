// Stand-in for the server's moisture readings: list by period, consult, save one or a batch (skipping readings already stored), delete.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.exception;

namespace WebserviceClients.Services
{
    public static partial class Graos
    {
        private const string tabelaDeDeterminacoes = "determinacoesDeUmidade";

        public static List<DeterminacaoDeUmidadeDTO> ListaDeterminacoesDeUmidade(string sessionId, DateTime dataInicial, DateTime dataFinal)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<DeterminacaoDeUmidadeDTO>(tabelaDeDeterminacoes)
                .Where(d => d.DataEHora.Date >= dataInicial.Date && d.DataEHora.Date <= dataFinal.Date)
                .OrderBy(d => d.DataEHora).ThenBy(d => d.Id).ToList());
        }

        public static DeterminacaoDeUmidadeDTO ConsultaDeterminacaoDeUmidade(string sessionId, int id)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<DeterminacaoDeUmidadeDTO>(tabelaDeDeterminacoes).FirstOrDefault(d => d.Id == id))
                   ?? throw new ValidacaoException("Determinação de umidade não encontrada!");
        }

        public static IdentificadorDTO SalvaDeterminacaoDeUmidade(string sessionId, DeterminacaoDeUmidadeDTO determinacao)
        {
            if (determinacao.Id != 0)
            {
                var gravada = Servidor.Tabela<DeterminacaoDeUmidadeDTO>(tabelaDeDeterminacoes).FirstOrDefault(d => d.Id == determinacao.Id);
                if (gravada != null && gravada.TimeStamp != null && (determinacao.TimeStamp == null || !gravada.TimeStamp.SequenceEqual(determinacao.TimeStamp)))
                    throw new ValidacaoException("A determinação foi alterada por outro usuário. Consulte-a novamente.");
            }
            determinacao.TimeStamp = BitConverter.GetBytes(DateTime.Now.Ticks);
            var salva = Servidor.Salva(sessionId, tabelaDeDeterminacoes, determinacao);
            return new IdentificadorDTO { Id = salva.Id, TimeStamp = salva.TimeStamp };
        }

        /// <summary>Stores the readings not stored yet (same date, hour and sample number) and returns those, with their ids.</summary>
        public static DeterminacaoDeUmidadeDTO[] SalvaDeterminacoesDeUmidade(string sessionId, DeterminacaoDeUmidadeDTO[] determinacoes)
        {
            Servidor.Usuario(sessionId);
            var salvas = new List<DeterminacaoDeUmidadeDTO>();
            foreach (var determinacao in determinacoes)
            {
                if (Servidor.Tabela<DeterminacaoDeUmidadeDTO>(tabelaDeDeterminacoes).Any(d => d.DataEHora == determinacao.DataEHora && d.NumeroDaAmostra == determinacao.NumeroDaAmostra))
                    continue;
                determinacao.Id = 0;
                determinacao.TimeStamp = BitConverter.GetBytes(DateTime.Now.Ticks);
                salvas.Add(Servidor.Salva(sessionId, tabelaDeDeterminacoes, determinacao));
            }
            return salvas.ToArray();
        }

        public static void ExcluiDeterminacaodeUmidade(string sessionId, int id) => Servidor.Exclui<DeterminacaoDeUmidadeDTO>(sessionId, tabelaDeDeterminacoes, id);
    }
}
