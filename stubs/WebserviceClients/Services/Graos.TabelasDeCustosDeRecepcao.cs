// Stand-in for the server's grain service: the reception-cost tables of the store (table tabelasDeCustosDeRecepcao).
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.exception;

namespace WebserviceClients.Services
{
    public static partial class Graos
    {
        private const string TabelasDeCustosDeRecepcao = "tabelasDeCustosDeRecepcao";

        public static List<TabelaDeCustosDeRecepcaoProxy> ListaTabelasDeCustosDeRecepcao(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Tabela<TabelaDeCustosDeRecepcaoDTO>(TabelasDeCustosDeRecepcao)
                .Select(t => new TabelaDeCustosDeRecepcaoProxy { Id = t.Id, Nome = t.Nome, IdItemDeEstoque = t.IdItemDeEstoque, Ativa = t.Ativa }).ToList();
        }

        public static TabelaDeCustosDeRecepcaoDTO ConsultaTabelaDeCustosDeRecepcao(string sessionId, int id)
        {
            Servidor.Usuario(sessionId);
            var tabela = Servidor.Tabela<TabelaDeCustosDeRecepcaoDTO>(TabelasDeCustosDeRecepcao).FirstOrDefault(t => t.Id == id)
                ?? throw new ValidacaoException($"Tabela de custos de recepção {id} não encontrada!");
            return Servidor.Copia(tabela);
        }

        /// <summary>Stores the table; its bands are kept in moisture order and new bands get ids.</summary>
        public static IdentificadorDTO SalvaTabelaDeCustosDeRecepcao(string sessionId, TabelaDeCustosDeRecepcaoDTO tabela)
        {
            int ultimaFaixa = Servidor.Tabela<TabelaDeCustosDeRecepcaoDTO>(TabelasDeCustosDeRecepcao).SelectMany(t => t.Faixas).Select(f => f.Id).DefaultIfEmpty(0).Max();
            foreach (var faixa in tabela.Faixas.Where(f => f.Id == 0)) faixa.Id = ++ultimaFaixa;
            tabela.Faixas = tabela.Faixas.OrderBy(f => f.Umidade).ToList();
            tabela.TimeStamp = BitConverter.GetBytes(DateTime.Now.Ticks);
            var salva = Servidor.Salva(sessionId, TabelasDeCustosDeRecepcao, tabela);
            return new IdentificadorDTO { Id = salva.Id, TimeStamp = salva.TimeStamp };
        }

        public static void ExcluiTabelaDeCustosDeRecepcao(string sessionId, int id) =>
            Servidor.Exclui<TabelaDeCustosDeRecepcaoDTO>(sessionId, TabelasDeCustosDeRecepcao, id);
    }
}
