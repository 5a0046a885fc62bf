// Framework: the user's choice of visible columns per screen, kept in the user's preferences ("COLUNAS_<screen>").
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class PreferenciasDeColunasCache
    {
        private static string chave(string tela) => "COLUNAS_OCULTAS_" + tela;

        /// <summary>Hides the columns the user chose to hide on this screen.</summary>
        public static void AplicaPreferencias(string tela, DataGridViewColumnCollection colunas)
        {
            var ocultas = ColunasOcultas(tela);
            foreach (DataGridViewColumn coluna in colunas)
                if (ocultas.Contains(coluna.Name))
                    coluna.Visible = false;
        }

        public static List<string> ColunasOcultas(string tela) =>
            (Login.GetPreferencia(chave(tela)) ?? "").Split(new[] { ';' }, System.StringSplitOptions.RemoveEmptyEntries).ToList();

        public static void SalvaColunasOcultas(string tela, IEnumerable<string> colunas) => Login.SetPreferencia(chave(tela), string.Join(";", colunas));
    }
}
