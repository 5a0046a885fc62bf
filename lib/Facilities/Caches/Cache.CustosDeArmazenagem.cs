// Framework: the caches screen 162 reads (places, accounts, business units).
namespace Facilities.Caches
{
    public static partial class Cache
    {
        public static LocalDeArmazenagemCache LocalDeArmazenagemCache { get; } = new LocalDeArmazenagemCache();
        public static ContaContabilCache ContaContabilCache { get; } = new ContaContabilCache();
        public static UnidadeDeNegocioCache UnidadeDeNegocioCache { get; } = new UnidadeDeNegocioCache();
    }
}
