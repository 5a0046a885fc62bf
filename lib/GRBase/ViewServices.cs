// Framework: the wait cursor (Windows Forms, and WPF's where WPF runs) and error messages through Mensagem, for view models and WPF controls.
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using GRBase.classes.MessageBoxExt;
using GRBase.Interfaces;

namespace GRBase
{
    public class ViewServices : IViewServices
    {
        private static readonly bool wpf = Type.GetType("Mono.Runtime") == null;

        public void ShowWaitCursor()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (wpf) cursorDoWpf(true);
        }

        public void ShowDefaultCursor()
        {
            Cursor.Current = Cursors.Default;
            if (wpf) cursorDoWpf(false);
        }

        public void ShowError(Exception ex)
        {
            ShowDefaultCursor();
            Mensagem.Exibe(null, Mensagem.Texto(ex), Presentation.Infra.Context.Context.NomeDoAplicativo, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void cursorDoWpf(bool espera) => System.Windows.Input.Mouse.OverrideCursor = espera ? System.Windows.Input.Cursors.Wait : null;
    }
}
