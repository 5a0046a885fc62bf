// Framework: the companies' cache.
namespace Facilities.Caches
{
    public static partial class Cache
    {
        public static EmpresaCache EmpresaCache { get; } = new EmpresaCache();
    }
}
