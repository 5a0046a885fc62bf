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
        public static List<TabelaDeClassificacaoDeGraosDTO> ListaTabelasDeClassificacaoDeGraos(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Copia(Servidor.Tabela<TabelaDeClassificacaoDeGraosDTO>("tabelasDeClassificacao"));
        }

        /// <summary>The registered drivers and the names already typed on slips.</summary>
        public static List<MotoristaDTO> ListaMotoristas(string sessionId)
        {
            Servidor.Usuario(sessionId);
            var motoristas = Servidor.Copia(Servidor.Tabela<MotoristaDTO>("motoristas"));
            var nomes = Servidor.Tabela<Romaneio>("romaneios").Select(r => r.NomeDoMotorista)
                .Where(n => !string.IsNullOrWhiteSpace(n) && !motoristas.Any(m => string.Equals(m.Nome, n, StringComparison.OrdinalIgnoreCase)))
                .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            motoristas.AddRange(nomes.Select(n => new MotoristaDTO { Id = 0, Nome = n }));
            return motoristas.OrderBy(m => m.Nome).ToList();
        }

        /// <summary>The storage places and the destinations already typed on delivery slips.</summary>
        public static List<string> ListaLocaisDeDestinoDosRomaneios(string sessionId)
        {
            Servidor.Usuario(sessionId);
            return Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem").Select(l => l.Nome)
                .Concat(Servidor.Tabela<Romaneio>("romaneios").Select(r => r.NomeDoLocalDeDestino))
                .Where(n => !string.IsNullOrWhiteSpace(n)).Distinct().OrderBy(n => n).ToList();
        }

        public static Romaneio ConsultaRomaneio(string sessionId, int id)
        {
            Servidor.Usuario(sessionId);
            return Romaneios().FirstOrDefault(r => r.Id == id) ?? throw new ValidacaoException($"Romaneio {id} não encontrado!");
        }

        /// <summary>Stores the slip (a new one gets its id), with the names and the storage place taken from the registers.</summary>
        public static Romaneio SalvaRomaneio(string sessionId, Romaneio romaneio)
        {
            Servidor.Usuario(sessionId);
            if (romaneio.IdFazenda != null) romaneio.NomeDaFazenda = Servidor.Tabela<Fazenda>("fazendas").FirstOrDefault(f => f.Id == romaneio.IdFazenda)?.Nome;
            romaneio.IdLocalDeArmazenagem = romaneio.Finalidade == "ARMAZENAGEM"
                ? Servidor.Tabela<LocalDeArmazenagemDTO>("locaisDeArmazenagem").FirstOrDefault(l => l.Nome == romaneio.NomeDoLocalDeDestino)?.Id
                : null;
            if (romaneio.TipoDeOrigem != "ARMAZÉM") romaneio.IdLocalOrigem = null;
            Servidor.Salva(sessionId, "romaneios", romaneio);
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
