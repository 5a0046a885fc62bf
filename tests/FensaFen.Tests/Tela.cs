using System;
using System.Linq;
using System.Windows.Forms;
using Facilities.classes;
using GRBase.classes.MessageBoxExt;
using WebserviceClients;

namespace FensaFen.Tests
{
    /// <summary>Opens screens as the main window's menu does, on the seed data, with messages recorded instead of shown.</summary>
    public static class Tela
    {
        public static System.Collections.Generic.List<string> Mensagens { get; } = new System.Collections.Generic.List<string>();

        public static void Entra(string usuario = "gerente")
        {
            Servidor.Recarrega();
            Mensagens.Clear();
            Mensagem.Exibidor = (dono, texto, titulo, botoes, icone) => { Mensagens.Add(texto); return botoes == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes; };
            Login.Entra(usuario);
        }

        public static T Abre<T>(string textoDoMenu) where T : Form
        {
            var principal = new FPrincipal();
            principal.Show();
            var item = principal.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "Grãos")
                .DropDownItems.OfType<ToolStripMenuItem>().Single(m => m.Text.StartsWith(textoDoMenu));
            item.PerformClick();
            Application.DoEvents();
            return principal.MdiChildren.OfType<T>().Single();
        }

        /// <summary>Runs the action while the server refuses the session, as after it expired, then takes the session back.</summary>
        public static void ComASessaoExpirada(Action acao)
        {
            var sessao = typeof(Login).GetProperty("SessionId");
            var sessionId = Login.SessionId;
            sessao.SetValue(null, "expirada");
            try { acao(); }
            finally { sessao.SetValue(null, sessionId); }
        }

        /// <summary>Clicks the column's header as the user does.</summary>
        public static void ClicaNoCabecalho(DataGridView grid, string coluna) =>
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[]
                { new DataGridViewCellMouseEventArgs(grid.Columns[coluna].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
    }
}
