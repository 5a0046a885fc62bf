// Framework: base of the MDI child screens.
namespace GRBase.generico
{
    public class GenericFormChild : GenericForm
    {
    }
}
