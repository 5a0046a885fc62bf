// Framework: dialog where the user marks one or more options of a list.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Domain.selectable;

namespace GRBase.selecao
{
    /// <summary>
    /// Modal dialog listing the items with check boxes; OK writes the marks into Itens and closes
    /// through Fecha(true), and it can refuse an empty selection.
    /// </summary>
    public class SelecionaMultiplosItensView : GRBase.generico.GenericFormModal
    {
        private readonly bool selecaoObrigatoria;
        public CheckedListBox lbItens = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        public Button btOk = new Button { Text = "OK" };
        public Button btCancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
        public Button btMarcarTodos = new Button { Text = "Marcar todos", AutoSize = true };

        public ExtendedSelectableList Itens { get; }

        public SelecionaMultiplosItensView(string titulo, ExtendedSelectableList itens, bool selecaoObrigatoria)
        {
            Itens = itens;
            this.selecaoObrigatoria = selecaoObrigatoria;
            Text = titulo;
            ClientSize = new Size(360, 380);
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 34 };
            botoes.Controls.AddRange(new Control[] { btCancelar, btOk, btMarcarTodos });
            Controls.Add(lbItens);
            Controls.Add(botoes);
            // One row per item in list order, so row i matches Itens[i] in btOk_Click; a null
            // caption shows as an empty row.
            foreach (var item in itens) lbItens.Items.Add(item.Caption ?? "", item.Selected);
            AcceptButton = btOk;
            CancelButton = btCancelar;
            btOk.Click += btOk_Click;
            btMarcarTodos.Click += (s, e) =>
            {
                // A single button toggles: if any row is unchecked, all rows get checked; if all
                // are checked, all get unchecked. With no rows nothing happens.
                bool marcar = lbItens.CheckedIndices.Count < lbItens.Items.Count;
                for (int i = 0; i < lbItens.Items.Count; i++) lbItens.SetItemChecked(i, marcar);
            };
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // With selecaoObrigatoria set, OK with no row checked only shows a message and keeps
            // the dialog open, leaving Itens unchanged.
            if (selecaoObrigatoria && lbItens.CheckedIndices.Count == 0)
            {
                showMessage("Selecione pelo menos um item!");
                return;
            }
            for (int i = 0; i < Itens.Count; i++) Itens[i].Selected = lbItens.GetItemChecked(i);
            // Fecha is reached only after every mark has been copied into Itens.
            Fecha(true);
        }
    }
}
