// Framework: the user's column choices per screen (order and visibility), kept with the user's preferences.
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;

namespace Facilities.Caches
{
    public static class PreferenciasDeColunasCache
    {
        private static string chave(string nomeDaTela) => "COLUNAS_" + nomeDaTela;

        /// <summary>Shows, hides and orders the columns as last saved for the screen; columns not saved stay as designed.</summary>
        public static void AplicaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            string valor = Login.GetPreferencia(chave(nomeDaTela));
            if (valor == null) return;
            int ordem = 0;
            foreach (string item in valor.Split(';'))
            {
                string[] partes = item.Split(':');
                if (partes.Length != 2 || !colunas.Contains(partes[0])) continue;
                colunas[partes[0]].Visible = partes[1] == "1";
                colunas[partes[0]].DisplayIndex = ordem++;
            }
        }

        public static void SalvaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas) =>
            Login.SetPreferencia(chave(nomeDaTela), string.Join(";", colunas.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name + ":" + (c.Visible ? "1" : "0"))));
    }
}
