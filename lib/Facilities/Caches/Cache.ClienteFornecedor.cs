// Framework: the clients' and suppliers' cache.
namespace Facilities.Caches
{
    public static partial class Cache
    {
        public static ClienteFornecedorCache ClienteFornecedorCache { get; } = new ClienteFornecedorCache();
    }
}
