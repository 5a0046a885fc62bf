// Framework: the one place where the screens' messages and questions are shown; a test may set Exibidor to answer them.
using System;
using System.Windows.Forms;

namespace GRBase.classes.MessageBoxExt
{
    public static class Mensagem
    {
        public static Func<IWin32Window, string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Exibidor { get; set; } =
            (dono, texto, titulo, botoes, icone) => MessageBox.Show(dono, texto, titulo, botoes, icone);

        public static DialogResult Exibe(IWin32Window dono, string texto, string titulo, MessageBoxButtons botoes, MessageBoxIcon icone) =>
            Exibidor(dono, texto, titulo, botoes, icone);

        /// <summary>The text shown for an error: the message of the innermost exception, where the cause is said.</summary>
        public static string Texto(Exception e)
        {
            while (e.InnerException != null && (e is System.Reflection.TargetInvocationException || e is AggregateException))
                e = e.InnerException;
            return e.Message;
        }
    }
}
