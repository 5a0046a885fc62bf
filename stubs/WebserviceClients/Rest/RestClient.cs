// Stand-in for the REST client of the server's "GraosAPI": each route goes to the handler an area registers with [Rota] in its own partial file; arguments and answers travel as JSON, with the signed-in user's session.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace WebserviceClients.Rest
{
    public static partial class RestClient
    {
        [AttributeUsage(AttributeTargets.Method)]
        private class RotaAttribute : Attribute
        {
            public string Rota { get; }
            public RotaAttribute(string rota) { Rota = rota; }
        }

        private static readonly Dictionary<string, MethodInfo> rotas = typeof(RestClient)
            .GetMethods(BindingFlags.NonPublic | BindingFlags.Static)
            .Where(m => m.GetCustomAttribute<RotaAttribute>() != null)
            .ToDictionary(m => m.GetCustomAttribute<RotaAttribute>().Rota, m => m);

        public static T Get<T>(string route, params object[] parameters) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(chama(route, parameters)));

        public static void Post(string route, object body) => chama(route, new[] { body });

        public static T Post<T>(string route, object body) => JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(chama(route, new[] { body })));

        /// <summary>Calls the route's handler with the session id and each argument converted (through JSON) to the handler's parameter type.</summary>
        private static object chama(string route, object[] argumentos)
        {
            if (!rotas.TryGetValue(route, out MethodInfo metodo)) throw new InvalidOperationException("Rota desconhecida: " + route);
            var parametros = metodo.GetParameters();
            var valores = new object[parametros.Length];
            valores[0] = Facilities.classes.Login.SessionId;
            for (int i = 1; i < parametros.Length; i++)
                valores[i] = i - 1 < argumentos.Length && argumentos[i - 1] != null
                    ? JsonConvert.DeserializeObject(JsonConvert.SerializeObject(argumentos[i - 1]), parametros[i].ParameterType)
                    : null;
            try
            {
                return metodo.Invoke(null, valores);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
