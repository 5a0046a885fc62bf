// Framework: a record with an id and a name, as lookups and selection lists show it.
namespace Facilities.Interfaces
{
    public interface IItemNomeado
    {
        int Id { get; }
        string Nome { get; }
    }
}
