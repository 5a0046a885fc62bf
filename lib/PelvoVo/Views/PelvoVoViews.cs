// Framework: the PelvoVo views library; screen 217 imports its namespace but uses none of its views.
namespace PelvoVo.Views
{
    internal static class PelvoVoViews
    {
    }
}
