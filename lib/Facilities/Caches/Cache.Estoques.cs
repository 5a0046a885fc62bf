// Framework: the stock caches (items, units of measure, groups).
namespace Facilities.Caches
{
    public static partial class Cache
    {
        public static ItemDeEstoqueCache ItemDeEstoqueCache { get; } = new ItemDeEstoqueCache();
        public static UnidadeDeMedidaCache UnidadeDeMedidaCache { get; } = new UnidadeDeMedidaCache();
        public static GrupoDeEstoqueCache GrupoDeEstoqueCache { get; } = new GrupoDeEstoqueCache();
    }
}
