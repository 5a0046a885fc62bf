// Framework: the caches of reference data the cargo slips use.
namespace Facilities.Caches
{
    public static partial class Cache
    {
        public static EmpresaCache EmpresaCache { get; } = new EmpresaCache();
        public static ItemDeEstoqueCache ItemDeEstoqueCache { get; } = new ItemDeEstoqueCache();
        public static LocalDeArmazenagemCache LocalDeArmazenagemCache { get; } = new LocalDeArmazenagemCache();
        public static ClienteFornecedorCache ClienteFornecedorCache { get; } = new ClienteFornecedorCache();
        public static ContaContabilCache ContaContabilCache { get; } = new ContaContabilCache();
        public static UnidadeDeMedidaCache UnidadeDeMedidaCache { get; } = new UnidadeDeMedidaCache();
        public static UnidadeDeNegocioCache UnidadeDeNegocioCache { get; } = new UnidadeDeNegocioCache();
    }
}
