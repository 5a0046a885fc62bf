/*
 * Types digits into the screens' numeric boxes one key message at a time and checks that the value
 * reaches the screen's logic as typed. Tecla hands each character straight to the control's window
 * procedure, so the key lands where the caret is without a real keyboard. Each test first focuses
 * and selects the box so the typing replaces its contents, then moves focus on with
 * SelectNextControl, which is when the box formats or takes the value. One test follows a weight
 * through the slip editor, the other a fortnight number through the storage-cost parameter dialog
 * into the stored results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Facilities.classes;
using FensaFen.Views;
using GRBase.components;
using Xunit;

namespace FensaFen.Tests
{
    /// <summary>Numbers typed key by key, as the user types them, reach the screens' view models.</summary>
    public class DigitacaoTests
    {
        /// <summary>Sends each character to the box as a key press (WM_CHAR), where the caret is.</summary>
        private static void Tecla(Control caixa, string teclas)
        {
            // WndProc is protected on Control, so it is found by reflection; invoking it on the
            // box still dispatches to the box's own override.
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var c in teclas)
            {
                // Reading caixa.Handle creates the window if it doesn't exist yet; the character
                // goes in wParam and lParam is zero.
                wndProc.Invoke(caixa, new object[] { Message.Create(caixa.Handle, 0x102, (IntPtr)c, IntPtr.Zero) });
                // DoEvents after each key lets the messages that key posted be handled before the
                // next one.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Every descendant is listed depth first, each parent before its children, since Controls
        /// lists only direct children.
        /// </summary>
        private static IEnumerable<Control> Todos(Control pai) => pai.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Todos(c)));

        [Fact]
        public void PesoDigitadoNoEditorDeRomaneioFicaComoDigitado()
        {
            Tela.Entra();
            var lista = FListaCargasTests.Abre049();
            string digitado = null, aoSair = null;
            // The handler is armed before btIncluir is clicked, because that click opens the
            // editor and returns only when it closes.
            FEditaRomaneioTests.AoAbrir<FEditaRomaneio>(form =>
            {
                var bruto = FListaCargasTests.Controle<NumericTextBox>(form, "tbPesoBrutoDestino");
                bruto.Focus();
                bruto.SelectAll();
                Tecla(bruto, "46200");
                digitado = bruto.Text;
                // Moving focus away is what turns the typed text into the grouped N0 form.
                form.SelectNextControl(bruto, true, true, true, true);
                aoSair = bruto.Text;
                form.Close();
            });
            FListaCargasTests.Item(lista, "btIncluir").PerformClick();
            // While typing, the text stays exactly as typed, with no group separators inserted
            // midway.
            Assert.Equal("46200", digitado);
            // The expected text is formatted with the current culture, just as the box formats it,
            // so it isn't written out by hand.
            Assert.Equal(46200m.ToString("N0"), aoSair);
            // Closing the list's MDI parent takes the list with it.
            lista.MdiParent.Close();
        }

        [Fact]
        public void QuinzenaDigitadaNosParametrosChegaAoCalculo()
        {
            Tela.Entra();
            var form = Tela.Abre<CustosDeArmazenagemView>("162 - Custos");
            // The final fortnight given is the first half of November; the dialog's number for it
            // is then typed over with 2.
            Login.SetPreferencia("CustosDeArmazenagemQuinzenaInicialParaCalculo", "2025-10-1");
            Login.SetPreferencia("CustosDeArmazenagemQuinzenaFinalParaCalculo", "2025-11-1");
            Login.SetPreferencia("CustosDeArmazenagemIdItemDeEstoque", 10);
            Login.SetPreferencia("CustosDeArmazenagemIdTabelaDeCustosDeRecepcao", 1);
            Login.SetPreferencia("CustosDeArmazenagemIdsLocaisDeArmazenagem", new[] { 1 });
            CustosDeArmazenagemTests.AoAbrir<ParametrosCustosDeArmazenagemView>(d =>
            {
                var numero = Todos(d).OfType<NumericUpDown>().ElementAt(3); // the final fortnight's number
                var texto = numero.Controls.OfType<TextBox>().Single();
                texto.Focus();
                texto.SelectAll();
                Tecla(texto, "2");
                // Leaving the NumericUpDown makes it take the typed value before Calcular reads
                // it.
                d.SelectNextControl(numero, true, true, true, true);
                ((Button)d.Controls.Find("btCalcular", true)[0]).PerformClick();
            });
            // This blocks until the timer above presses Calcular in the dialog.
            FListaCargasTests.Item(form, "btCalcular").PerformClick();
            // The calculation ran to the typed fortnight (2nd Nov), not to the 1st it was given.
            Assert.Equal("2025-11-2", WebserviceClients.Servidor.Tabela<DataTransfer.DTO.CustoDeArmazenagemDTO>("custosDeArmazenagem").Max(c => c.Quinzena.ToString()));
            form.Close();
        }
    }
}
