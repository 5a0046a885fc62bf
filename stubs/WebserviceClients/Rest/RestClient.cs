// Stand-in for the REST client of the server's web API: each "GraosAPI/..." route goes to the handler its area registers; bodies and answers pass as JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using Facilities.classes;
using Newtonsoft.Json.Linq;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        private static Dictionary<string, Func<string, JToken[], object>> rotas;

        /// <summary>Registers the handler of a route; it gets the session id and the call's arguments as JSON.</summary>
        private static bool Registra(string rota, Func<string, JToken[], object> tratador)
        {
            (rotas ??= new Dictionary<string, Func<string, JToken[], object>>())[rota] = tratador;
            return true;
        }

        public static T Get<T>(string rota, params object[] parametros) => converte<T>(executa(rota, parametros));

        public static void Post(string rota, object corpo) => executa(rota, new[] { corpo });

        public static T Post<T>(string rota, object corpo) => converte<T>(executa(rota, new[] { corpo }));

        private static object executa(string rota, object[] argumentos)
        {
            if (rotas == null || !rotas.TryGetValue(rota, out var tratador)) throw new InvalidOperationException($"Rota não encontrada: {rota}");
            return tratador(Login.SessionId, argumentos.Select(a => a == null ? JValue.CreateNull() : JToken.FromObject(a)).ToArray());
        }

        private static T converte<T>(object resposta) => resposta == null ? default(T) : JToken.FromObject(resposta).ToObject<T>();
    }
}
