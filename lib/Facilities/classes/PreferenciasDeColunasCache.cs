// Framework: the user's column choices per screen (visibility and order), kept among the user's preferences.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Facilities.classes
{
    public static class PreferenciasDeColunasCache
    {
        private static string chave(string nomeDaTela) => "COLUNAS_" + nomeDaTela;

        /// <summary>Shows, hides and orders the columns as the user last chose for the screen; columns not in the choice keep the designer's settings.</summary>
        public static void AplicaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            string valor = Login.GetPreferencia(chave(nomeDaTela));
            if (string.IsNullOrEmpty(valor)) return;
            int ordem = 0;
            foreach (var item in valor.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var partes = item.Split('=');
                var coluna = colunas[partes[0]];
                if (coluna == null) continue;
                coluna.Visible = partes.Length < 2 || partes[1] != "0";
                coluna.DisplayIndex = Math.Min(ordem++, colunas.Count - 1);
            }
        }

        public static void SalvaPreferencias(string nomeDaTela, DataGridViewColumnCollection colunas)
        {
            var itens = colunas.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name + "=" + (c.Visible ? "1" : "0"));
            Login.SetPreferencia(chave(nomeDaTela), string.Join(",", itens));
        }
    }
}
