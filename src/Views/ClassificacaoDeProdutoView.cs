/*
 * Modal dialog for editing or viewing one product classification. The constructor builds the
 * controls, then creates the view model from the DTO and the consultation flag, passing the form
 * itself. On Load, the lists are assigned before the bindings are added, so the combo box and
 * lookups already hold their entries when bound values are first pushed in. The Ok, Recalcular and
 * Gerar Pdf actions are handed to the view model; the form itself only wires controls to view
 * model properties.
 */
using DataTransfer.DTO;
using GRBase.generico;
using FensaFen.Interfaces;
using FensaFen.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace FensaFen.Views
{
    public partial class ClassificacaoDeProdutoView : GenericFormModal, IClassificacaoDeProdutoView
    {
        /// <summary>
        /// Created once per form and given this form, so it can reach the form through
        /// IClassificacaoDeProdutoView.
        /// </summary>
        private readonly ClassificacaoDeProdutoViewModel viewModel;

        public ClassificacaoDeProdutoView(ClassificacaoDeProdutoDTO classificacao, bool isModoConsulta)
        {
            // Runs before the view model is created, so every control already exists when the view
            // model receives the form.
            InitializeComponent();
            this.viewModel = new ClassificacaoDeProdutoViewModel(this, classificacao, isModoConsulta);
        }

        public override void AtribuiDataSources()
        {
            // The types are added as plain items, not as a DataSource, so the Text binding on
            // cbTipo matches Tipo against the item text.
            this.cbTipo.Items.AddRange(this.viewModel.Tipos.ToArray());

            this.lookupPesagem.DataSource = this.viewModel.Pesagens;
            this.lookupFazenda.DataSource = this.viewModel.Fazendas;
            this.lookupFornecedor.DataSource = this.viewModel.Fornecedores;
            this.lookupCultura.DataSource = this.viewModel.Culturas;
            this.lookupTabela.DataSource = this.viewModel.Tabelas;
            // Replaces the designer's bindingSource. Because AutoGenerateColumns is false, only
            // the three designed columns show, each linked by its DataPropertyName.
            this.grid.DataSource = this.viewModel.Itens;
        }

        public override void AtribuiDataBindings()
        {
            // Date and time update the view model only on validation, so a half-typed value is not
            // parsed while typing. The other editable fields update on every change.
            this.tbData.TextBox.DataBindings.Add("Text", viewModel, "Data", true, DataSourceUpdateMode.OnValidation);
            this.tbHora.DataBindings.Add("Text", viewModel, "Hora", true, DataSourceUpdateMode.OnValidation);
            this.cbTipo.DataBindings.Add("Text", viewModel, "Tipo", true, DataSourceUpdateMode.OnPropertyChanged);
            this.tbPlacaDoVeiculo.DataBindings.Add("Text", viewModel, "PlacaDoVeiculo", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lbNumeroDaClassificacao.DataBindings.Add("Text", viewModel, "NumeroDaClassificacao");

            // The selected Id and the displayed text are separate bindings: SelectedId goes to the
            // Id property, and the inner TextBox shows the description.
            this.lookupPesagem.DataBindings.Add("SelectedId", viewModel, "IdPesagem", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookupPesagem.TextBox.DataBindings.Add("Text", viewModel, "DescricaoDaPesagem");

            this.lookupFazenda.DataBindings.Add("SelectedId", viewModel, "IdFazenda", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookupFazenda.TextBox.DataBindings.Add("Text", viewModel, "NomeDaFazenda");

            this.lookupFornecedor.DataBindings.Add("SelectedId", viewModel, "IdFornecedor", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookupFornecedor.TextBox.DataBindings.Add("Text", viewModel, "NomeDoFornecedor");

            this.lookupCultura.DataBindings.Add("SelectedId", viewModel, "IdCultura", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookupCultura.TextBox.DataBindings.Add("Text", viewModel, "NomeDaCultura");

            this.lookupTabela.DataBindings.Add("SelectedId", viewModel, "IdTabela", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookupTabela.TextBox.DataBindings.Add("Text", viewModel, "NomeDaTabela");

            // The "#,##0" format shows whole numbers with group separators, matching the zero
            // decimal places allowed by the box. For example, 12345 appears as 12,345 under a
            // culture that uses commas for grouping.
            this.tbQuantidadeBase.DataBindings.Add("Text", viewModel, "QuantidadeBase", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0");

            this.lbQuantidadeDesconto.DataBindings.Add("Text", viewModel, "QuantidadeDesconto", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0");
            this.lbQuantidadeLimpoESeco.DataBindings.Add("Text", viewModel, "QuantidadeLimpoESeco", true, DataSourceUpdateMode.OnPropertyChanged, null, "#,##0");

            this.ckDeclarouSojaIntacta.DataBindings.Add("Checked", viewModel, "DeclarouSojaIntacta");
            this.tbNumeroTesteSojaIntacta.DataBindings.Add("Text", viewModel, "NumeroTesteSojaIntacta", true, DataSourceUpdateMode.OnPropertyChanged);
            this.ckTesteSojaIntactaPositivo.DataBindings.Add("Checked", viewModel, "TesteSojaIntactaPositivo");

            // These Visible bindings let view model flags hide rows. Each label and its lookup
            // share one flag, so they always appear and disappear together.
            this.lbNumeroDaClassificacao.DataBindings.Add("Visible", viewModel, "IsNumeroDaClassificacaoVisivel");

            this.lbFazenda.DataBindings.Add("Visible", viewModel, "IsFazendaVisivel");
            this.lookupFazenda.DataBindings.Add("Visible", viewModel, "IsFazendaVisivel");
            this.lbFornecedor.DataBindings.Add("Visible", viewModel, "IsFornecedorVisivel");
            this.lookupFornecedor.DataBindings.Add("Visible", viewModel, "IsFornecedorVisivel");

            this.panelSojaIntacta.DataBindings.Add("Visible", viewModel, "IsControleSegregacaoSojaIntactaVisivel");

            // These sit inside panelSojaIntacta, so they show only when both its flag and this one
            // are true.
            this.lbNumeroTesteSojaIntacta.DataBindings.Add("Visible", viewModel, "IsTesteSojaIntactaVisivel");
            this.tbNumeroTesteSojaIntacta.DataBindings.Add("Visible", viewModel, "IsTesteSojaIntactaVisivel");
            this.ckTesteSojaIntactaPositivo.DataBindings.Add("Visible", viewModel, "IsTesteSojaIntactaVisivel");
        }

        public override void AplicaModoConsulta()
        {
            // btCancelar keeps DialogResult.Cancel and stays the CancelButton, so "Fechar" still
            // closes the dialog.
            this.btOk.Visible = false;
            this.btCancelar.Text = "Fechar";
        }

        private void view_Load(object sender, EventArgs e)
        {
            AtribuiDataSources();
            AtribuiDataBindings();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // btOk has no DialogResult, so clicking it does not close the form by itself.
            this.viewModel.SalvaClassificacao();
        }

        private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError replaces the grid's default error dialog with this message, for
            // example when a non-numeric value is typed into the N2 Leitura column.
            showMessage("Informação inválida!");
        }

        private void lkRecalcularDescontos_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.viewModel.RecalculaDescontos();
        }

        private void numericTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var textbox = sender as TextBox;
            // An empty box becomes "0", so the QuantidadeBase binding receives a number rather
            // than an empty string.
            if (string.IsNullOrEmpty(textbox.Text))
            {
                textbox.Text = "0";
            }
        }

        private void btGerarPdf_Click(object sender, EventArgs e)
        {
            this.viewModel.GeraPdf();
        }
    }
}
