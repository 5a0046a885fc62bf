// Stand-in for the grain module's server: one in-memory store loaded from the JSON files in dados/, the open sessions and the change log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Domain.exception;
using Newtonsoft.Json;

namespace WebserviceClients
{
    public class Sessao
    {
        public string SessionId { get; set; }
        public string Usuario { get; set; }
    }

    public class Transacao
    {
        public int Id { get; set; }
        public string Objeto { get; set; }
        public int IdObjeto { get; set; }
        public string Operacao { get; set; }
        public string Usuario { get; set; }
        public DateTime Data { get; set; }
        public string Conteudo { get; set; }
    }

    public static class Servidor
    {
        private static readonly Dictionary<string, IList> tabelas = new Dictionary<string, IList>();
        private static readonly Dictionary<string, Sessao> sessoes = new Dictionary<string, Sessao>();

        public static string PastaDeDados { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados");

        /// <summary>The records of one table, read from dados/{nome}.json the first time it is asked for.</summary>
        public static List<T> Tabela<T>(string nome)
        {
            lock (tabelas)
            {
                if (!tabelas.TryGetValue(nome, out IList lista))
                {
                    string arquivo = Path.Combine(PastaDeDados, nome + ".json");
                    lista = File.Exists(arquivo)
                        ? JsonConvert.DeserializeObject<List<T>>(File.ReadAllText(arquivo)) ?? new List<T>()
                        : new List<T>();
                    tabelas[nome] = lista;
                }
                return (List<T>)lista;
            }
        }

        /// <summary>Drops what was loaded or saved, so the next call reads the seed files again.</summary>
        public static void Recarrega()
        {
            lock (tabelas) tabelas.Clear();
        }

        public static T Copia<T>(T objeto) => objeto == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(objeto));

        public static List<T> Copia<T>(IEnumerable<T> objetos) => objetos.Select(Copia).ToList();

        public static string AbreSessao(string usuario)
        {
            if (!Tabela<UsuarioDoServidor>("usuarios").Any(u => string.Equals(u.Nome, usuario, StringComparison.OrdinalIgnoreCase)))
                throw new UnauthorizedAccessException("Usuário desconhecido: " + usuario);
            var sessao = new Sessao { SessionId = Guid.NewGuid().ToString("N"), Usuario = usuario };
            lock (sessoes) sessoes[sessao.SessionId] = sessao;
            return sessao.SessionId;
        }

        /// <summary>The user of an open session; any other id is refused, as the server refuses it.</summary>
        public static UsuarioDoServidor Usuario(string sessionId)
        {
            Sessao sessao;
            lock (sessoes)
                if (sessionId == null || !sessoes.TryGetValue(sessionId, out sessao))
                    throw new UnauthorizedAccessException("Sessão inválida ou expirada.");
            return Tabela<UsuarioDoServidor>("usuarios").First(u => string.Equals(u.Nome, sessao.Usuario, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Stores a copy of the record: a new one (Id 0 or null) gets the next id, an existing one is replaced.</summary>
        public static T Salva<T>(string sessionId, string tabela, T registro)
        {
            var usuario = Usuario(sessionId);
            var lista = Tabela<T>(tabela);
            var propriedade = typeof(T).GetProperty("Id");
            int id = Convert.ToInt32(propriedade.GetValue(registro) ?? 0);
            var copia = Copia(registro);
            if (id == 0)
            {
                id = lista.Select(r => Convert.ToInt32(propriedade.GetValue(r) ?? 0)).DefaultIfEmpty(0).Max() + 1;
                propriedade.SetValue(copia, id);
                propriedade.SetValue(registro, id);
                lista.Add(copia);
                Registra(usuario, tabela, id, "Inclusão", copia);
            }
            else
            {
                int indice = lista.FindIndex(r => Convert.ToInt32(propriedade.GetValue(r) ?? 0) == id);
                if (indice < 0) throw new ValidacaoException($"Registro {id} não encontrado em {tabela}.");
                lista[indice] = copia;
                Registra(usuario, tabela, id, "Alteração", copia);
            }
            return Copia(copia);
        }

        public static void Exclui<T>(string sessionId, string tabela, int id)
        {
            var usuario = Usuario(sessionId);
            var propriedade = typeof(T).GetProperty("Id");
            var lista = Tabela<T>(tabela);
            var registro = lista.FirstOrDefault(r => Convert.ToInt32(propriedade.GetValue(r) ?? 0) == id);
            if (registro == null) throw new ValidacaoException($"Registro {id} não encontrado em {tabela}.");
            lista.Remove(registro);
            Registra(usuario, tabela, id, "Exclusão", registro);
        }

        private static void Registra(UsuarioDoServidor usuario, string objeto, int id, string operacao, object conteudo)
        {
            var log = Tabela<Transacao>("transacoes");
            log.Add(new Transacao
            {
                Id = log.Count + 1, Objeto = objeto, IdObjeto = id, Operacao = operacao,
                Usuario = usuario.Nome, Data = DateTime.Now, Conteudo = JsonConvert.SerializeObject(conteudo)
            });
        }
    }

    public class OperacaoDoServidor
    {
        public int Numero { get; set; }
        public string Nome { get; set; }
    }

    public class UsuarioDoServidor
    {
        public string Nome { get; set; }
        public List<OperacaoDoServidor> Operacoes { get; set; } = new List<OperacaoDoServidor>();
        public Dictionary<string, string> Preferencias { get; set; } = new Dictionary<string, string>();
    }
}
