// Stand-in for the REST client of the server's API: each "GraosAPI/..." route is answered by a handler registered in a RestClient.<Area>.cs file.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        private static readonly Dictionary<string, Func<object[], object>> gets = new Dictionary<string, Func<object[], object>>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, Func<object, object>> posts = new Dictionary<string, Func<object, object>>(StringComparer.OrdinalIgnoreCase);

        static RestClient()
        {
            foreach (var registro in typeof(RestClient).GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static))
                if (registro.Name.StartsWith("Registra") && registro.GetParameters().Length == 0)
                    registro.Invoke(null, null);
        }

        private static void RegistraGet(string rota, Func<object[], object> tratador) => gets[rota] = tratador;

        private static void RegistraPost(string rota, Func<object, object> tratador) => posts[rota] = tratador;

        public static T Get<T>(string rota, params object[] parametros)
        {
            if (!gets.TryGetValue(rota, out var tratador)) throw new InvalidOperationException("Rota desconhecida: " + rota);
            return converte<T>(tratador(parametros));
        }

        public static void Post(string rota, object corpo) => Post<object>(rota, corpo);

        public static T Post<T>(string rota, object corpo)
        {
            if (!posts.TryGetValue(rota, out var tratador)) throw new InvalidOperationException("Rota desconhecida: " + rota);
            return converte<T>(tratador(corpo));
        }

        private static T converte<T>(object resposta) =>
            resposta == null ? default(T) : resposta is T pronto && !(resposta is string) ? Servidor.Copia(pronto) : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(resposta));
    }
}
