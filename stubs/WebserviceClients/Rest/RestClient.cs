// Stand-in for the server's REST client: each "GraosAPI/..." route goes to the [Rota] handler an area declares in its own partial file (RestClient.<Area>.cs), with the session and the arguments sent as JSON.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Facilities.classes;
using Newtonsoft.Json;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        [AttributeUsage(AttributeTargets.Method)]
        private sealed class RotaAttribute : Attribute
        {
            public string Nome { get; }
            public RotaAttribute(string nome) { Nome = nome; }
        }

        private static readonly Dictionary<string, MethodInfo> rotas = typeof(RestClient)
            .GetMethods(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)
            .Where(m => m.GetCustomAttribute<RotaAttribute>() != null)
            .ToDictionary(m => m.GetCustomAttribute<RotaAttribute>().Nome, StringComparer.OrdinalIgnoreCase);

        public static T Get<T>(string rota, params object[] parametros) => converte<T>(chama(rota, parametros));

        public static void Post(string rota, object corpo) => chama(rota, new[] { corpo });

        public static T Post<T>(string rota, object corpo) => converte<T>(chama(rota, new[] { corpo }));

        /// <summary>Calls the route's handler with the session id first, then each argument as the handler's parameter type, passed through JSON as the wire does.</summary>
        private static object chama(string rota, object[] argumentos)
        {
            if (!rotas.TryGetValue(rota, out MethodInfo metodo))
                throw new InvalidOperationException("Rota desconhecida: " + rota);

            var parametros = metodo.GetParameters();
            var valores = new object[parametros.Length];
            valores[0] = Login.SessionId;
            for (int i = 1; i < parametros.Length; i++)
            {
                object argumento = i - 1 < argumentos.Length ? argumentos[i - 1] : null;
                valores[i] = JsonConvert.DeserializeObject(JsonConvert.SerializeObject(argumento), parametros[i].ParameterType);
            }

            try
            {
                return metodo.Invoke(null, valores);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        private static T converte<T>(object resposta) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(resposta));
    }
}
