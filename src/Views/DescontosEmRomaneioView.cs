// The discounts dialog of a cargo slip side: the observed percentage of each parameter (or a fixed discount) gives its discount by the table.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using FensaFen.Service;
using GRBase.generico;

namespace FensaFen.Views
{
    /// <summary>
    /// Modal dialog that edits the caller's list of discounts in place. The grid is bound over that
    /// same list, so every edit and every recalculation lands in the caller's objects as it
    /// happens.
    /// </summary>
    public class DescontosEmRomaneioView : GenericFormModal
    {
        /// <summary>
        /// Weight in kg that is passed to every discount calculation and shown in the footer total.
        /// </summary>
        private readonly int pesoBase;
        private readonly List<RomaneioDeEntradaDTO.Desconto> descontos;
        /// <summary>
        /// Service whose CalculaDescontos receives the base weight and the whole list on every
        /// recalculation.
        /// </summary>
        private readonly ClassificacaoDeGraosService calculadora;

        public DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.CellSelect };
        public Label lbTotal = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        public Button btOk = new Button { Text = "&OK", Width = 80 };
        public Button btCancelar = new Button { Text = "&Cancelar", DialogResult = DialogResult.Cancel, Width = 80 };

        public DescontosEmRomaneioView(int pesoBase, List<RomaneioDeEntradaDTO.Desconto> descontos, ClassificacaoDeGraosService calculadora)
        {
            this.pesoBase = pesoBase;
            this.descontos = descontos;
            this.calculadora = calculadora;

            Text = "Descontos";
            ClientSize = new System.Drawing.Size(560, 300);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            CancelButton = btCancelar;

            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "NomeDoParametro", HeaderText = "Parâmetro", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PercentagemObservada", HeaderText = "Leitura (%)", Width = 80, DefaultCellStyle = { Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight } });
            grid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = "IsDescontoFixado", HeaderText = "Fixado", Width = 50 });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PercentagemDesconto", HeaderText = "Desconto (%)", Width = 85, DefaultCellStyle = { Format = "N2", Alignment = DataGridViewContentAlignment.MiddleRight } });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PesoDesconto", HeaderText = "Desconto (Kg)", ReadOnly = true, Width = 90, DefaultCellStyle = { Format = "#,##0", Alignment = DataGridViewContentAlignment.MiddleRight } });
            // The BindingList wraps the list itself rather than a copy, and it is never sorted.
            // Grid row indexes therefore match list indexes, which the CellBeginEdit handler
            // relies on.
            grid.DataSource = new BindingList<RomaneioDeEntradaDTO.Desconto>(descontos);
            // The discount percentage can be typed only on a fixed row; on any other row the edit
            // is cancelled and the value comes from the calculation.
            grid.CellBeginEdit += (s, e) => e.Cancel = grid.Columns[e.ColumnIndex].DataPropertyName == "PercentagemDesconto" && !descontos[e.RowIndex].IsDescontoFixado;
            // A checkbox normally commits only when the cell loses focus. Committing here makes
            // CellValueChanged fire the moment "Fixado" is ticked, so the row recalculates and its
            // discount cell locks or unlocks at once.
            grid.CurrentCellDirtyStateChanged += (s, e) => { if (grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            // A negative row index belongs to the header row, so it triggers no calculation.
            grid.CellValueChanged += (s, e) => { if (e.RowIndex >= 0) calcula(); };
            // Text that cannot be parsed into a numeric cell shows a message instead of raising an
            // exception.
            grid.DataError += (s, e) => { showMessage("Valor inválido!"); e.ThrowException = false; };

            btOk.Click += (s, e) =>
            {
                // EndEdit returns false when the pending cell value cannot be committed, and the
                // dialog then stays open.
                if (!grid.EndEdit()) return;
                // Recalculates once more so the last committed edit is reflected before the dialog
                // closes.
                calcula();
                DialogResult = DialogResult.OK;
            };

            // With right-to-left flow the first control added sits rightmost, so Cancel ends up to
            // the right of OK.
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Right, FlowDirection = FlowDirection.RightToLeft, Width = 180 };
            botoes.Controls.Add(btCancelar);
            botoes.Controls.Add(btOk);
            var rodape = new Panel { Dock = DockStyle.Bottom, Height = 34 };
            rodape.Controls.Add(lbTotal);
            rodape.Controls.Add(botoes);
            // Docking lays out the last added control first. The footer therefore claims the
            // bottom strip before the grid fills the rest, and the same applies to the buttons and
            // label inside the footer.
            Controls.Add(grid);
            Controls.Add(rodape);

            // Runs a calculation before the dialog shows, so the amounts and the total are filled
            // in on opening.
            calcula();
        }

        /// <summary>
        /// If the service throws, the error is shown and the refresh still runs, so the grid and
        /// total display whatever values the list holds.
        /// </summary>
        private void calcula()
        {
            try
            {
                calculadora.CalculaDescontos(pesoBase, descontos);
            }
            catch (Exception e)
            {
                showMessage(e);
            }
            // The service writes into the objects directly, so the grid is repainted to show the
            // new values.
            grid.Invalidate();
            // For example, a base weight of 30000 with discounts of 450 and 120 gives "Peso base:
            // 30.000 kg   Descontos: 570 kg" under a culture that uses "." as the group separator.
            lbTotal.Text = string.Format("Peso base: {0:#,##0} kg   Descontos: {1:#,##0} kg", pesoBase, descontos.Sum(d => d.PesoDesconto));
        }
    }
}
