// Framework: base of the stored entities: the id.
namespace Domain.entity
{
    public class BasicEntity
    {
        public int Id { get; set; }
    }
}
