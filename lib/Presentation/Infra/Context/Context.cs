// Framework: the running application's context (name shown in titles and exports).
namespace Presentation.Infra.Context
{
    public static class Context
    {
        public static string NomeDoAplicativo { get; set; } = "FensaFen";
    }
}
