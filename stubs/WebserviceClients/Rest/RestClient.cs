// Stand-in for the REST client of the server's "GraosAPI/..." routes: each area registers its routes in its own partial file (RestClient.<Area>.cs) with Registra; bodies and answers pass through JSON as over the wire.
using System;
using System.Collections.Generic;
using Facilities.classes;
using Newtonsoft.Json;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        /// <summary>A route's work on the server: the session id and the arguments (the body of a Post, the parameters of a Get).</summary>
        public delegate object Rota(string sessionId, object[] argumentos);

        private static Dictionary<string, Rota> rotas;

        /// <summary>Adds a route; called from the static fields of the partial files.</summary>
        private static bool Registra(string rota, Rota trabalho)
        {
            (rotas ?? (rotas = new Dictionary<string, Rota>(StringComparer.OrdinalIgnoreCase)))[rota] = trabalho;
            return true;
        }

        public static T Get<T>(string rota, params object[] parametros) => Converte<T>(Executa(rota, parametros));

        public static void Post(string rota, object corpo) => Executa(rota, new[] { Converte<object>(corpo) });

        public static T Post<T>(string rota, object corpo) => Converte<T>(Executa(rota, new[] { Converte<object>(corpo) }));

        /// <summary>The argument as the server reads it, of the type the route expects.</summary>
        public static T Argumento<T>(object[] argumentos, int indice) => Converte<T>(argumentos[indice]);

        private static object Executa(string rota, object[] argumentos)
        {
            Rota trabalho = null;
            if (rotas == null || !rotas.TryGetValue(rota, out trabalho))
                throw new InvalidOperationException("Rota não encontrada: " + rota);
            return trabalho(Login.SessionId, argumentos);
        }

        private static T Converte<T>(object valor) =>
            valor == null ? default(T) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(valor), new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.None });
    }
}
