// Framework: the client-side caches of the server's reference data; each is read once and refreshed on demand.
using System.Collections.Generic;

namespace Facilities.Caches
{
    public abstract class CacheBase
    {
        private bool carregado;

        protected abstract void Carrega();

        protected void Garante()
        {
            if (!carregado) Atualiza();
        }

        public void Atualiza()
        {
            Carrega();
            carregado = true;
        }
    }

    public static partial class Cache
    {
        public static AnoAgricolaCache AnoAgricolaCache { get; } = new AnoAgricolaCache();
        public static ParametroDeSistemaCache ParametroDeSistemaCache { get; } = new ParametroDeSistemaCache();

        public static void Atualiza(List<CacheBase> caches) => caches.ForEach(cache => cache.Atualiza());
    }
}
