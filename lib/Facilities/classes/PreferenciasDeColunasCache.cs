// Framework: the user's choice of visible grid columns per screen, kept as a preference.
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class PreferenciasDeColunasCache
    {
        private static string chave(string nomeDaTela) => "ColunasOcultas." + nomeDaTela;

        public static void AplicaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            var ocultas = (Login.GetPreferencia(chave(nomeDaTela)) ?? "").Split(',');
            foreach (DataGridViewColumn coluna in colunas)
                if (ocultas.Contains(coluna.Name)) coluna.Visible = false;
        }

        public static void SalvaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas) =>
            Login.SetPreferencia(chave(nomeDaTela), string.Join(",", colunas.Cast<DataGridViewColumn>().Where(c => !c.Visible).Select(c => c.Name)));
    }
}
