// Stand-in for the server's grading calls: grading tables and product gradings, over the store.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;
using Domain.entity;
using Domain.exception;

namespace WebserviceClients.Services
{
    public static partial class Graos
    {
        private const string TabelaDeClassificacoes = "classificacoesDeProdutos";

        public static List<TabelaDeClassificacaoDeGraosDTO> ListaTabelasDeClassificacaoDeGraos(string sessionId)
        {
            Servidor.Usuario(sessionId);
            var culturas = Servidor.Tabela<CulturaDTO>("culturas");
            var tabelas = Servidor.Copia(Servidor.Tabela<TabelaDeClassificacaoDeGraosDTO>("tabelasDeClassificacaoDeGraos"));
            foreach (var t in tabelas) t.NomeDaCultura = culturas.FirstOrDefault(c => c.Id == t.IdCultura)?.Nome;
            return tabelas;
        }

        /// <summary>The gradings the filter asks for; a criterion counts only when switched on and given values.</summary>
        public static ClassificacoesDeProdutosDTO ListaClassificacoesDeProdutos(string sessionId, FiltroDeClassificacoesDeProdutosDTO filtro)
        {
            Servidor.Usuario(sessionId);
            var pesagens = Estoques2.Pesagens();
            var relatorio = new ClassificacoesDeProdutosDTO();
            var selecionadas = Servidor.Tabela<ClassificacaoDeProdutoDTO>(TabelaDeClassificacoes)
                .Where(c => !filtro.IsFiltrarData || filtro.Periodo == null || filtro.Periodo.Contem(c.DataEHora))
                .Where(c => !filtro.IsFiltrarTipos || filtro.Tipos == null || !filtro.Tipos.Any() || filtro.Tipos.Contains(c.Tipo))
                .Where(c => !filtro.IsFiltrarCulturas || filtro.IdsCulturas == null || !filtro.IdsCulturas.Any() || filtro.IdsCulturas.Contains(c.IdCultura))
                .Where(c => !filtro.IsFiltrarFazendas || filtro.IdsFazendas == null || !filtro.IdsFazendas.Any() || (c.IdFazenda.HasValue && filtro.IdsFazendas.Contains(c.IdFazenda.Value)))
                .Where(c => !filtro.IsFiltrarTabelas || filtro.IdsTabelas == null || !filtro.IdsTabelas.Any() || filtro.IdsTabelas.Contains(c.IdTabela))
                .OrderByDescending(c => c.DataEHora).ToList();
            foreach (var c in selecionadas)
            {
                var pesagem = pesagens.FirstOrDefault(p => p.Id == c.IdPesagem);
                relatorio.Itens.Add(new ClassificacoesDeProdutosDTO.Item
                {
                    Id = c.Id, DataEHora = c.DataEHora, Tipo = c.Tipo, IdCultura = c.IdCultura, IdFazenda = c.IdFazenda,
                    IdFornecedor = c.IdFornecedor, IdTabela = c.IdTabela, PlacaDoVeiculo = c.PlacaDoVeiculo,
                    PrefixoDaBalanca = pesagem?.PrefixoDaBalanca, NumeroDoTicket = pesagem?.NumeroDoTicket,
                    QuantidadeBase = c.QuantidadeBase, Descontos = c.QuantidadeDesconto,
                    NomeDoCliente = c.NotaFiscalDeSaida?.NomeDoCliente,
                    TipoDeDocumentoVinculado = c.NotaFiscalDeSaida == null ? null : "NF",
                    NumeroDoDocumentoVinculado = c.NotaFiscalDeSaida?.Numero,
                    DeclarouSojaIntacta = c.DeclarouSojaIntacta, NumeroTesteSojaIntacta = c.NumeroTesteSojaIntacta,
                    TesteSojaIntactaPositivo = c.TesteSojaIntactaPositivo
                });
            }
            foreach (var c in Servidor.Tabela<CulturaDTO>("culturas").Where(x => selecionadas.Any(s => s.IdCultura == x.Id))) relatorio.Culturas[c.Id] = c.Nome;
            foreach (var f in Servidor.Tabela<Fazenda>("fazendas").Where(x => selecionadas.Any(s => s.IdFazenda == x.Id))) relatorio.Fazendas[f.Id] = f.Nome;
            foreach (var f in Servidor.Tabela<ClienteFornecedorDTO>("clientesFornecedores").Where(x => selecionadas.Any(s => s.IdFornecedor == x.Id))) relatorio.Fornecedores[f.Id] = f.Nome;
            foreach (var t in Servidor.Tabela<TabelaDeClassificacaoDeGraosDTO>("tabelasDeClassificacaoDeGraos").Where(x => selecionadas.Any(s => s.IdTabela == x.Id))) relatorio.Tabelas[t.Id] = t.Nome;
            return relatorio;
        }

        /// <summary>One grading with the names of its culture, farm, supplier, table, variables and weighing joined.</summary>
        public static ClassificacaoDeProdutoDTO ConsultaClassificacaoDeProduto(string sessionId, int id)
        {
            Servidor.Usuario(sessionId);
            var c = Servidor.Copia(Servidor.Tabela<ClassificacaoDeProdutoDTO>(TabelaDeClassificacoes).FirstOrDefault(x => x.Id == id));
            if (c == null) return null;
            var tabela = Servidor.Tabela<TabelaDeClassificacaoDeGraosDTO>("tabelasDeClassificacaoDeGraos").FirstOrDefault(t => t.Id == c.IdTabela);
            var pesagem = Estoques2.Pesagens().FirstOrDefault(p => p.Id == c.IdPesagem);
            c.NomeDaCultura = Servidor.Tabela<CulturaDTO>("culturas").FirstOrDefault(x => x.Id == c.IdCultura)?.Nome;
            c.NomeDaFazenda = Servidor.Tabela<Fazenda>("fazendas").FirstOrDefault(x => x.Id == c.IdFazenda)?.Nome;
            c.NomeDoFornecedor = Servidor.Tabela<ClienteFornecedorDTO>("clientesFornecedores").FirstOrDefault(x => x.Id == c.IdFornecedor)?.Nome;
            c.NomeDaTabela = tabela?.Nome;
            c.PrefixoDaBalanca = pesagem?.PrefixoDaBalanca;
            c.NumeroDoTicket = pesagem?.NumeroDoTicket;
            foreach (var item in c.Itens) item.NomeDaVariavel = tabela?.Variaveis.FirstOrDefault(v => v.Id == item.IdVariavel)?.Nome ?? item.NomeDaVariavel;
            return c;
        }

        public static IdentificadorDTO SalvaClassificacaoDeProduto(string sessionId, ClassificacaoDeProdutoDTO classificacao)
        {
            Servidor.Usuario(sessionId);
            if (classificacao.IdPesagem.HasValue && Servidor.Tabela<ClassificacaoDeProdutoDTO>(TabelaDeClassificacoes).Any(c => c.IdPesagem == classificacao.IdPesagem && c.Id != classificacao.Id))
                throw new ValidacaoException("Esta pesagem já tem classificação!");
            var salva = Servidor.Salva(sessionId, TabelaDeClassificacoes, classificacao);
            salva.TimeStamp = BitConverter.GetBytes(DateTime.Now.Ticks);
            Servidor.Tabela<ClassificacaoDeProdutoDTO>(TabelaDeClassificacoes).First(c => c.Id == salva.Id).TimeStamp = salva.TimeStamp;
            return new IdentificadorDTO { Id = salva.Id, TimeStamp = salva.TimeStamp };
        }

        /// <summary>Deletes the gradings; nothing is deleted when one of them is missing.</summary>
        public static void ExcluiClassificacoesDeProdutos(string sessionId, int[] ids)
        {
            Servidor.Usuario(sessionId);
            var faltante = ids.FirstOrDefault(id => Servidor.Tabela<ClassificacaoDeProdutoDTO>(TabelaDeClassificacoes).All(c => c.Id != id));
            if (faltante != 0) throw new ValidacaoException($"Classificação {faltante} não encontrada!");
            foreach (var id in ids) Servidor.Exclui<ClassificacaoDeProdutoDTO>(sessionId, TabelaDeClassificacoes, id);
        }
    }
}
