// Framework: the ids of the program's windows (screen numbers), for what is kept per window.
namespace Constants.Types.WinForm
{
    public static class AppParms
    {
        public enum ID_JANELA
        {
            CARGAS_POR_LAVOURA = 226,
            DETERMINACOES_DE_UMIDADE = 227
        }
    }
}
