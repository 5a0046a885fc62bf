// Framework: the columns a user hid in each screen's grid, kept in the user's preferences.
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class PreferenciasDeColunasCache
    {
        private static string chave(string tela) => "ColunasOcultas_" + tela;

        public static void AplicaPreferencias(string tela, DataGridViewColumnCollection colunas)
        {
            var ocultas = (Login.GetPreferencia(chave(tela)) ?? "").Split(',');
            foreach (DataGridViewColumn coluna in colunas)
                if (ocultas.Contains(coluna.Name)) coluna.Visible = false;
        }

        public static void SalvaPreferencias(string tela, DataGridViewColumnCollection colunas) =>
            Login.SetPreferencia(chave(tela), string.Join(",", colunas.Cast<DataGridViewColumn>().Where(c => !c.Visible).Select(c => c.Name)));
    }
}
