/*
 * Shows the imported slips in a read-only grid bound to the view model's Itens and passes each
 * button click or double-click on the current row to that view model. The view model is built with
 * this form as its IRomaneiosAgrariaView, so it calls back SelecionaLavoura, EditaValorUnitario
 * and EditaRomaneio whenever it needs an answer from the user. The grid shows only the columns set
 * up by coluna, and those must exist before DataSource is assigned. The form owns no slip state of
 * its own: the current grid row is the only selection, and saving is left entirely to the view
 * model.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.selectable;
using FensaFen.Interfaces;
using FensaFen.ViewModels;
using GRBase.components;
using GRBase.generico;

namespace FensaFen.Views
{
    /// <summary>
    /// Review of the slips imported from an Agrária file: field, unit value and the rest of each slip, then save all.
    /// </summary>
    public class RomaneiosAgrariaView : GenericFormModal, IRomaneiosAgrariaView
    {
        /// <summary>
        /// Built in the constructor with this form, after all controls exist, and kept for the life
        /// of the form.
        /// </summary>
        private readonly RomaneiosAgrariaViewModel viewModel;
        /// <summary>
        /// Single-row, full-row selection makes CurrentRow the one slip that every action works on.
        /// With AutoGenerateColumns off, only the columns added by coluna appear, even if ItemVM
        /// has more properties.
        /// </summary>
        public readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            AutoGenerateColumns = false,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            MultiSelect = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            BackgroundColor = Color.White
        };
        public readonly Button btSelecionarLavoura = new Button { Text = "&Lavoura...", AutoSize = true };
        public readonly Button btValorUnitario = new Button { Text = "&Valor unitário...", AutoSize = true };
        public readonly Button btEditar = new Button { Text = "&Editar...", AutoSize = true };
        public readonly Button btSalvar = new Button { Text = "&Salvar", AutoSize = true };
        /// <summary>
        /// Its DialogResult closes the modal form with Cancel without a handler, and CancelButton
        /// below ties Esc to it.
        /// </summary>
        public readonly Button btCancelar = new Button { Text = "&Cancelar", AutoSize = true, DialogResult = DialogResult.Cancel };

        public RomaneiosAgrariaView(List<RomaneioAgrariaDTO> romaneios)
        {
            Text = "049 - Romaneios Agrária";
            Font = Fontes.Regular;
            ClientSize = new Size(1180, 420);
            MinimizeBox = false;
            CancelButton = btCancelar;

            // Each name must match a property of the bound item exactly, or that column stays
            // empty. Formats follow the current culture: for example, a ValorUnitario of 0.85
            // shows as 0.8500 or 0,8500, and a gross weight of 12345.6 shows as 12,346 or 12.346.
            coluna("NumeroDoRomaneio", "Romaneio Agrária", 70);
            coluna("Data", "Data", 80, "dd/MM/yyyy");
            coluna("NumeroDaNotaFiscal", "NF produtor", 70);
            coluna("NomeDoProduto", "Produto", 110);
            coluna("NomeDoLocalDeArmazenagem", "Armazém", 110);
            coluna("OrigemAgraria", "Origem (Agrária)", 170);
            coluna("DescricaoDaLavoura", "Lavoura", 230);
            coluna("PlacaDoVeiculo", "Placa", 65);
            coluna("PesoBruto", "Bruto (kg)", 70, "#,##0");
            coluna("PesoDesconto", "Descontos (kg)", 75, "#,##0");
            coluna("PesoLimpoESeco", "Limpo e seco (kg)", 80, "#,##0");
            coluna("ValorUnitario", "Valor (R$/kg)", 70, "#,##0.0000");
            coluna("ValorTotal", "Valor total (R$)", 85, "#,##0.00");
            coluna("Situacao", "Situação", 80);

            // RightToLeft flow puts the first control added at the right edge, so Cancelar sits
            // rightmost and Lavoura leftmost.
            var botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4) };
            botoes.Controls.AddRange(new Control[] { btCancelar, btSalvar, btEditar, btValorUnitario, btSelecionarLavoura });
            // The Fill grid is added before the bottom panel so the panel docks first and keeps
            // its strip. In the reverse order the grid would take the whole client area under the
            // panel.
            Controls.Add(grid);
            Controls.Add(botoes);

            viewModel = new RomaneiosAgrariaViewModel(this, romaneios);
            grid.DataSource = viewModel.Itens;

            // itemSelecionado gives null when the grid has no current row (an empty list), so
            // these buttons then do nothing.
            btSelecionarLavoura.Click += (s, e) => { if (itemSelecionado() != null) viewModel.SelecionaLavoura(itemSelecionado()); };
            btValorUnitario.Click += (s, e) => { if (itemSelecionado() != null) viewModel.EditaValorUnitario(itemSelecionado()); };
            btEditar.Click += (s, e) => { if (itemSelecionado() != null) viewModel.EditaRomaneio(itemSelecionado()); };
            // A RowIndex of -1 is the header row, so double-clicking a header does not open the
            // editor.
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) viewModel.EditaRomaneio(itemSelecionado()); };
            btSalvar.Click += (s, e) => viewModel.Salva();
        }

        public RomaneiosAgrariaViewModel ViewModel => viewModel;

        /// <summary>
        /// Every column gets a non-sortable header. Passing a format also right-aligns the column,
        /// which is why the date column is right-aligned too.
        /// </summary>
        private void coluna(string propriedade, string titulo, int largura, string formato = null)
        {
            var coluna = new DataGridViewTextBoxColumn { DataPropertyName = propriedade, Name = propriedade, HeaderText = titulo, Width = largura, SortMode = DataGridViewColumnSortMode.NotSortable };
            if (formato != null)
            {
                coluna.DefaultCellStyle.Format = formato;
                coluna.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            grid.Columns.Add(coluna);
        }

        /// <summary>
        /// Gives null both when there is no current row and when the row's bound object is not an
        /// ItemVM.
        /// </summary>
        private RomaneiosAgrariaViewModel.ItemVM itemSelecionado() => grid.CurrentRow?.DataBoundItem as RomaneiosAgrariaViewModel.ItemVM;

        /// <summary>
        /// Wraps each field as a SelectableItem, with its Id and its Descricao as the caption, and
        /// keeps the proxy in Data so it can be returned as is. Returns null whenever SelecionaItem
        /// returns null.
        /// </summary>
        public LavouraProxy SelecionaLavoura(List<LavouraProxy> lavouras)
        {
            var lista = new ExtendedSelectableList();
            lista.Replace(lavouras.Select(l => new SelectableItem { Id = l.Id, Caption = l.Descricao, Data = l }));
            return SelecionaItem("Seleção de lavoura", "Selecione a lavoura de origem da carga", lista)?.Data as LavouraProxy;
        }

        /// <summary>
        /// Prefills the box with the current value at four decimals and reads it back in the
        /// current culture. Returns null on cancel or when the text does not parse; in a
        /// comma-decimal culture, "1.234,5000" gives 1234.5.
        /// </summary>
        public decimal? EditaValorUnitario(decimal valorUnitario)
        {
            // The using block disposes the dialog and the controls added to it, once a value is
            // read or null is returned.
            using (var dialogo = new GenericFormModal { Text = "Valor unitário", Font = Fontes.Regular, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false, ClientSize = new Size(260, 80) })
            {
                var tbValor = new NumericTextBox { AllowedDecimalPlaces = 4, AllowGroupSeparator = true, Location = new Point(110, 12), Width = 120, Text = valorUnitario.ToString("#,##0.0000") };
                var btOk = new Button { Text = "&Ok", Location = new Point(92, 46), DialogResult = DialogResult.OK };
                var btCancela = new Button { Text = "&Cancelar", Location = new Point(173, 46), DialogResult = DialogResult.Cancel };
                dialogo.Controls.Add(new Label { Text = "Valor (R$/kg):", Location = new Point(10, 15), AutoSize = true });
                dialogo.Controls.AddRange(new Control[] { tbValor, btOk, btCancela });
                // Enter confirms with OK and Esc cancels, through AcceptButton and CancelButton.
                dialogo.AcceptButton = btOk;
                dialogo.CancelButton = btCancela;
                if (dialogo.ShowDialog(this) != DialogResult.OK)
                    return null;
                return decimal.TryParse(tbValor.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out var valor) ? valor : (decimal?)null;
            }
        }

        /// <summary>
        /// Opens the slip editor as a modal child of this form with the given flags, and reports
        /// true only when that editor closes with OK.
        /// </summary>
        public bool EditaRomaneio(RomaneioDeEntradaDTO romaneio, LavourasDoAnoSafraECulturaDTO lavouras, bool isModoConsulta, bool isSalvamentoVisivel, bool isSalvamentoEmMemoriaVisivel)
        {
            using (var view = new RomaneioDeEntradaView(romaneio, lavouras, isModoConsulta))
            {
                view.IsSalvamentoVisivel = isSalvamentoVisivel;
                view.IsSalvamentoEmMemoriaVisivel = isSalvamentoEmMemoriaVisivel;
                return view.ShowDialog(this) == DialogResult.OK;
            }
        }
    }
}
