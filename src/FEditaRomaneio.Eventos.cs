// FEditaRomaneio: constructor, data sources, bindings, the handlers the layout wires, and the save through the server.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Constants.VO;
using DataTransfer.DTO;
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using FensaFen.Service;
using WebserviceClients.Rest;
using FinalidadesDeRomaneios = Constants.Constants.FinalidadesDeRomaneios;
using OrigensDeRomaneios = Constants.Constants.OrigensDeRomaneios;
using Services = WebserviceClients.Services;

namespace FensaFen
{
    public partial class FEditaRomaneio
    {
        /// <summary>
        /// Read once, when the form is built, from the logged user's permission; it lets the year
        /// combo offer inactive agricultural years.
        /// </summary>
        private readonly bool permiteInclusaoEmAnosInativos;

        /// <summary>
        /// Holds the gross freight as it was when its box got focus, so that the Validated handler
        /// can tell a typed value from an unchanged one.
        /// </summary>
        private decimal valorBrutoFreteAoEntrar;

        /// <summary>
        /// Only fields and the weighing lookup's event are set up here; data sources, bindings and
        /// the property rules wait for Load. The lookup control exists only after
        /// InitializeComponent, so its subscription has to follow that call.
        /// </summary>
        public FEditaRomaneio(Romaneio romaneio, decimal tolerancia, bool modoConsulta)
        {
            Romaneio = romaneio;
            this.tolerancia = tolerancia;
            this.modoConsulta = modoConsulta;
            permiteInclusaoEmAnosInativos = Login.PodeAcessar("Romaneios - Lançar em Anos Inativos");

            InitializeComponent();

            // The grain classifier starts from the table already on the slip; a later change of
            // table goes through trocaTabelaDeClassificacao.
            calculadora = new ClassificacaoDeGraosService(recuperaTabela(Romaneio.IdTabelaDeClassificacao));
            lookupPesagem.LookupOpening += lookupPesagem_LookupOpening;
        }

        /// <summary>An option of the combos whose value is its own text (harvests, purposes, origin types, destinations).</summary>
        private class Opcao
        {
            public string Id { get; set; }
            public string Caption { get; set; }
            public string Nome => Id;
        }

        /// <summary>
        /// Each string becomes one option whose Id and Caption are both that string: "ENTREGA"
        /// gives Id "ENTREGA" and Caption "ENTREGA".
        /// </summary>
        private static List<Opcao> opcoes(IEnumerable<string> itens) => itens.Select(i => new Opcao { Id = i, Caption = i }).ToList();

        #region Propriedades que faltavam

        /// <summary>
        /// The setter returns early when the value is unchanged, so an equal value raises no
        /// PropertyChanged. Once Load has subscribed, a real change reaches view_PropertyChanged,
        /// which refreshes the visibilities.
        /// </summary>
        public bool DeclarouSojaIntacta
        {
            get { return Romaneio.DeclarouSojaIntacta; }
            set
            {
                if (DeclarouSojaIntacta == value)
                    return;
                Romaneio.DeclarouSojaIntacta = value;
                NotifyPropertyChanged(nameof(DeclarouSojaIntacta));
            }
        }

        /// <summary>
        /// The item found is kept in the field; a null result is not kept, so the cache is asked
        /// again on the next read.
        /// </summary>
        public ItemDeEstoqueDTO ItemDeEstoque => itemDeEstoque ?? (itemDeEstoque = Cache.ItemDeEstoqueCache.Consulta(Romaneio.IdItemDeEstoque));

        /// <summary>
        /// The same caching as ItemDeEstoque, looked up by the slip's origin place id.
        /// </summary>
        public LocalDeArmazenagemDTO LocalDeArmazenagemOrigem => localDeArmazenagemOrigem ?? (localDeArmazenagemOrigem = Cache.LocalDeArmazenagemCache.Consulta(Romaneio.IdLocalOrigem));

        /// <summary>
        /// Only a storage slip has a registered destination, matched by its name; any other purpose
        /// gives null. cbFinalidades_SelectedValueChanged clears the field so that a new purpose is
        /// looked up again.
        /// </summary>
        public LocalDeArmazenagemDTO LocalDeArmazenagemDestino =>
            localDeArmazenagemDestino ?? (localDeArmazenagemDestino = Romaneio.Finalidade == "ARMAZENAGEM" ? Cache.LocalDeArmazenagemCache.Locais.FirstOrDefault(l => l.Nome == Romaneio.NomeDoLocalDeDestino) : null);

        /// <summary>A lot is asked for when the product is kept by lot and a storage place of the slip (origin warehouse or storage destination) controls lots.</summary>
        public bool IsLoteVisivel =>
            ItemDeEstoque != null && ItemDeEstoque.ControlarEstoquePorLote
            && ((Romaneio.TipoDeOrigem == "ARMAZÉM" && LocalDeArmazenagemOrigem != null && LocalDeArmazenagemOrigem.ControlarEstoquePorLote)
                || (LocalDeArmazenagemDestino != null && LocalDeArmazenagemDestino.ControlarEstoquePorLote));

        /// <summary>
        /// Null while the slip has no ticket. The kept ticket is reused only while its id still
        /// matches the slip's, so choosing another ticket makes the next read search the list
        /// again.
        /// </summary>
        public SumariosDePesagensDTO.Pesagem Pesagem
        {
            get
            {
                if (Romaneio.IdPesagem == null)
                    return null;
                if (pesagem != null && pesagem.IdPesagem == Romaneio.IdPesagem)
                    return pesagem;
                // Null when the slip's ticket is not among those listed for its product and
                // direction.
                pesagem = Pesagens.Pesagens.FirstOrDefault(p => p.IdPesagem == Romaneio.IdPesagem);
                return pesagem;
            }
        }

        /// <summary>The tickets this slip can take: exits when the load leaves a warehouse, entries otherwise.</summary>
        private SumariosDePesagensDTO Pesagens =>
            pesagens ?? (pesagens = Services.Estoques2.ListaSumariosDePesagensParaRomaneio(Login.SessionId, Romaneio.IdItemDeEstoque,
                Romaneio.TipoDeOrigem == "ARMAZÉM" ? "Expedição" : "Recepção", Romaneio.IdPesagem));

        #endregion

        #region Data sources e bindings

        /// <summary>
        /// Load calls this before AtribuiDataBindings, because each SelectedValue binding needs its
        /// list in place. Inactive years, inactive farms and inactive tables stay in their lists
        /// when the slip already uses them, so an existing slip still shows its own choices.
        /// </summary>
        public override void AtribuiDataSources()
        {
            // For example, an inactive year that is not the slip's is listed only when the user
            // holds the inactive-years permission.
            cbAnosAgricolas.DataSource = Cache.AnoAgricolaCache.AnosAgricolas.Where(a => a.Ativo || a.Id == Romaneio.IdAnoAgricola || permiteInclusaoEmAnosInativos).ToList();
            cbSafras.DataSource = opcoes(SafraVO.Nomes(Cache.ParametroDeSistemaCache.ValorDeParametro("MODELO_SAFRAS")));
            // Only items with a culture are offered; atribuiTabelas picks the classification
            // tables by that culture.
            cbItensDeEstoque.DataSource = Cache.ItemDeEstoqueCache.Itens.Where(i => i.IdCultura != null).ToList();
            cbTiposDeOrigem.DataSource = opcoes(OrigensDeRomaneios.Itens);
            cbFinalidades.DataSource = opcoes(FinalidadesDeRomaneios.Itens);
            cbFazendas.DataSource = CacheLocal.Fazendas.Where(f => f.Ativa == 1 || f.Id == Romaneio.IdFazenda).ToList();
            cbLocaisDeOrigem.DataSource = Cache.LocalDeArmazenagemCache.LocaisPermitidos.ToList();
            cbMotoristas.DataSource = CacheLocal.Motoristas;
            // The dependent lists come last because they read the year, harvest, farm and item
            // already on the slip.
            atribuiLavouras();
            atribuiTabelas();
            atribuiLocaisDeDestino();
        }

        /// <summary>
        /// The field list is filtered by year, harvest, farm and item; this runs from
        /// AtribuiDataSources and again whenever one of those changes.
        /// </summary>
        private void atribuiLavouras()
        {
            var lavouras = selectLavouras(Romaneio.IdAnoAgricola, Romaneio.Safra, Romaneio.IdFazenda, Romaneio.IdItemDeEstoque);
            cbLavouras.DataSource = lavouras;
            // Setting DataSource moves the box's selection, so the binding is read again to show
            // the slip's field. On the first call from AtribuiDataSources no binding exists yet,
            // hence the count check.
            if (cbLavouras.DataBindings.Count > 0) cbLavouras.DataBindings[0].ReadValue();
            // A field the new list no longer holds gives way to the one the box shows, or to none.
            if (!lavouras.Any(l => l.Id == IdLavoura)) IdLavoura = cbLavouras.SelectedValue as int?;
        }

        /// <summary>
        /// Active tables of the item's culture are offered, plus the slip's own table even when it
        /// is inactive or of another culture. With no item, ItemDeEstoque?.IdCultura is null, and
        /// only the slip's own table can match.
        /// </summary>
        private void atribuiTabelas()
        {
            cbTabelas.DataSource = CacheLocal.TabelasDeClassificacaoDeGraos
                .Where(t => (t.Ativa && t.IdCultura == ItemDeEstoque?.IdCultura) || t.Id == Romaneio.IdTabelaDeClassificacao).OrderBy(t => t.Nome).ToList();
            if (cbTabelas.DataBindings.Count > 0) cbTabelas.DataBindings[0].ReadValue();
        }

        /// <summary>Storage slips go to a registered storage place; deliveries to the places already used on slips.</summary>
        private void atribuiLocaisDeDestino()
        {
            // For deliveries, Union drops duplicate names, and the slip's own name is added when
            // it is not empty, so an old name stays selectable. Registered storage names keep the
            // cache's order; delivery names are sorted.
            cbLocaisDeDestino.DataSource = Romaneio.Finalidade == "ARMAZENAGEM"
                ? opcoes(Cache.LocalDeArmazenagemCache.Locais.Select(l => l.Nome))
                : opcoes(CacheLocal.LocaisDeDestinoDosRomaneios.Union(new[] { Romaneio.NomeDoLocalDeDestino }.Where(n => !string.IsNullOrEmpty(n))).OrderBy(n => n));
            if (cbLocaisDeDestino.DataBindings.Count > 0) cbLocaisDeDestino.DataBindings[0].ReadValue();
        }

        /// <summary>
        /// Every binding formats its value, and OnPropertyChanged writes it on each change instead
        /// of waiting for validation. Boxes bound with Never only display: buttons or rules change
        /// the value behind them and then read it back.
        /// </summary>
        public override void AtribuiDataBindings()
        {
            var modoDeAtualizacao = DataSourceUpdateMode.OnPropertyChanged;

            cbAnosAgricolas.DataBindings.Add("SelectedValue", this, nameof(IdAnoAgricola), true, modoDeAtualizacao);
            cbSafras.DataBindings.Add("SelectedValue", this, nameof(Safra), true, modoDeAtualizacao);
            cbItensDeEstoque.DataBindings.Add("SelectedValue", this, nameof(IdItemDeEstoque), true, modoDeAtualizacao);
            cbTiposDeOrigem.DataBindings.Add("SelectedValue", this, nameof(TipoDeOrigem), true, modoDeAtualizacao);
            cbFinalidades.DataBindings.Add("SelectedValue", this, nameof(Finalidade), true, modoDeAtualizacao);
            cbFazendas.DataBindings.Add("SelectedValue", this, nameof(IdFazenda), true, modoDeAtualizacao);
            cbLavouras.DataBindings.Add("SelectedValue", this, nameof(IdLavoura), true, modoDeAtualizacao);
            cbLocaisDeOrigem.DataBindings.Add("SelectedValue", this, nameof(IdLocalOrigem), true, modoDeAtualizacao);
            cbTabelas.DataBindings.Add("SelectedValue", this, nameof(IdTabelaDeClassificacao), true, modoDeAtualizacao);
            cbLocaisDeDestino.DataBindings.Add("SelectedValue", this, nameof(NomeDoLocalDeDestino), true, modoDeAtualizacao);
            cbMotoristas.DataBindings.Add("Text", this, nameof(NomeDoMotorista), true, modoDeAtualizacao);
            tbPrecoDePauta.DataBindings.Add("Value", this, nameof(PrecoDePauta), true, modoDeAtualizacao);

            // Most bindings go to the form's own properties, which are the only ones releBindings
            // rereads. Boxes bound straight to Romaneio, like the next four, must be reread by
            // hand after each change, as the selection handlers do.
            tbNomeDoProdutor.DataBindings.Add("Text", this, nameof(NomeDoProdutor), true, DataSourceUpdateMode.Never);
            tbInscricaoEstadual.DataBindings.Add("Text", Romaneio, nameof(Romaneio.InscricaoEstadual), true, DataSourceUpdateMode.Never);
            tbNomeDoCliente.DataBindings.Add("Text", Romaneio, nameof(Romaneio.NomeDoCliente), true, DataSourceUpdateMode.Never);
            tbCaptionDoContrato.DataBindings.Add("Text", Romaneio, nameof(Romaneio.CaptionDoContrato), true, DataSourceUpdateMode.Never);
            tbNomeDaTransportadora.DataBindings.Add("Text", Romaneio, nameof(Romaneio.NomeDaTransportadora), true, DataSourceUpdateMode.Never);
            tbDescricaoDoLote.DataBindings.Add("Text", this, nameof(DescricaoDoLote), true, DataSourceUpdateMode.Never);

            tbNumeroRomaneioOrigem.DataBindings.Add("Value", this, nameof(NumeroRomaneioOrigem), true, modoDeAtualizacao);
            tbNumeroRomaneioDestino.DataBindings.Add("Value", this, nameof(NumeroRomaneioDestino), true, modoDeAtualizacao);
            tbNumeroNotaFiscalOrigem.DataBindings.Add("Value", this, nameof(NumeroNotaFiscalOrigem), true, modoDeAtualizacao);
            tbNumeroNotaFiscalDestino.DataBindings.Add("Value", this, nameof(NumeroNotaFiscalDestino), true, modoDeAtualizacao);
            tbDataDaSaida.DataBindings.Add("Value", this, nameof(DataDaSaida), true, modoDeAtualizacao);
            tbDataDaEntrada.DataBindings.Add("Value", this, nameof(DataDaEntrada), true, modoDeAtualizacao);

            tbPesoBrutoOrigem.DataBindings.Add("Value", this, nameof(PesoBrutoOrigem), true, modoDeAtualizacao);
            tbTaraOrigem.DataBindings.Add("Value", this, nameof(TaraOrigem), true, modoDeAtualizacao);
            tbPesoLiquidoOrigem.DataBindings.Add("Value", this, nameof(PesoLiquidoOrigem), true, modoDeAtualizacao);
            tbPesoDescontadoNaOrigem.DataBindings.Add("Value", this, nameof(PesoDescontadoNaOrigem), true, modoDeAtualizacao);
            tbPesoLiquidoFinalOrigem.DataBindings.Add("Value", this, nameof(PesoLiquidoFinalOrigem), true, modoDeAtualizacao);
            tbPesoBrutoDestino.DataBindings.Add("Value", this, nameof(PesoBrutoDestino), true, modoDeAtualizacao);
            tbTaraDestino.DataBindings.Add("Value", this, nameof(TaraDestino), true, modoDeAtualizacao);
            tbPesoLiquidoDestino.DataBindings.Add("Value", this, nameof(PesoLiquidoDestino), true, modoDeAtualizacao);
            tbPesoDescontadoNoDestino.DataBindings.Add("Value", this, nameof(PesoDescontadoNoDestino), true, modoDeAtualizacao);
            tbPesoLiquidoFinalDestino.DataBindings.Add("Value", this, nameof(PesoLiquidoFinalDestino), true, modoDeAtualizacao);
            // The difference is only shown; it is refreshed when view_PropertyChanged raises its
            // notification after either final net weight changes.
            tbDiferencaPesosLiquidosFinais.DataBindings.Add("Value", this, nameof(DiferencaPesosLiquidosFinais), true, DataSourceUpdateMode.Never);

            // The method buttons only set their own flag when checked (Mono unchecks the other buttons first,
            // and writing their false flags back would check the old button again).
            rbPesagem.DataBindings.Add("Checked", this, nameof(MetodoPesagem), true, DataSourceUpdateMode.Never);
            rbCubagem.DataBindings.Add("Checked", this, nameof(MetodoCubagem), true, DataSourceUpdateMode.Never);
            rbEstimativa.DataBindings.Add("Checked", this, nameof(MetodoEstimativa), true, DataSourceUpdateMode.Never);
            // Only a true flag is written. view_PropertyChanged then rereads all three method
            // bindings, so every button follows the flags.
            rbPesagem.CheckedChanged += (s, e) => { if (rbPesagem.Checked) MetodoPesagem = true; };
            rbCubagem.CheckedChanged += (s, e) => { if (rbCubagem.Checked) MetodoCubagem = true; };
            rbEstimativa.CheckedChanged += (s, e) => { if (rbEstimativa.Checked) MetodoEstimativa = true; };
            tbAltura.DataBindings.Add("Value", this, nameof(AlturaParaCubagem), true, modoDeAtualizacao);
            tbLargura.DataBindings.Add("Value", this, nameof(LarguraParaCubagem), true, modoDeAtualizacao);
            tbComprimento.DataBindings.Add("Value", this, nameof(ComprimentoParaCubagem), true, modoDeAtualizacao);

            // The ticket id goes both ways; the text beside it is display only, and a change of
            // IdPesagem rereads it.
            lookupPesagem.DataBindings.Add("SelectedId", this, nameof(IdPesagem), true, modoDeAtualizacao);
            lookupPesagem.TextBox.DataBindings.Add("Text", this, nameof(DescricaoDaPesagem), true, DataSourceUpdateMode.Never);

            tbPlacaDoVeiculo1.DataBindings.Add("Text", this, nameof(PlacaDoVeiculo1), true, modoDeAtualizacao);
            tbPlacaDoVeiculo2.DataBindings.Add("Text", this, nameof(PlacaDoVeiculo2), true, modoDeAtualizacao);
            tbNumeroDoConhecimento.DataBindings.Add("Text", this, nameof(NumeroDoConhecimento), true, modoDeAtualizacao);
            tbSerieDoConhecimento.DataBindings.Add("Text", this, nameof(SerieDoConhecimento), true, modoDeAtualizacao);
            tbFretePorTonelada.DataBindings.Add("Value", this, nameof(FretePorTonelada), true, modoDeAtualizacao);
            tbPrecoReferenciaDescontoFrete.DataBindings.Add("Value", this, nameof(PrecoReferenciaDescontoFrete), true, modoDeAtualizacao);
            // The freight weights and values are display only. A gross freight typed by the user
            // is turned into a rate per ton by tbValorBrutoFrete_Validated instead of being
            // written back.
            tbPesoBaseFrete.DataBindings.Add("Value", Romaneio, nameof(Romaneio.PesoBaseFrete), true, DataSourceUpdateMode.Never);
            tbPesoBaseDescontoFrete.DataBindings.Add("Value", Romaneio, nameof(Romaneio.PesoBaseDescontoFrete), true, DataSourceUpdateMode.Never);
            tbValorBrutoFrete.DataBindings.Add("Value", Romaneio, nameof(Romaneio.ValorBrutoFrete), true, DataSourceUpdateMode.Never);
            tbValorDescontoFrete.DataBindings.Add("Value", Romaneio, nameof(Romaneio.ValorDescontoFrete), true, DataSourceUpdateMode.Never);
            tbValorLiquidoFrete.DataBindings.Add("Value", Romaneio, nameof(Romaneio.ValorLiquidoFrete), true, DataSourceUpdateMode.Never);
            // These two buttons are set once and not bound; any value other than "PESO ORIGEM",
            // null included, checks the destination button. Their Click handlers store the user's
            // choice.
            rbFretePesoDestino.Checked = Romaneio.FormaDeCalculoFrete != "PESO ORIGEM";
            rbFretePesoOrigem.Checked = Romaneio.FormaDeCalculoFrete == "PESO ORIGEM";

            tbObservacoes.DataBindings.Add("Text", this, nameof(Observacoes), true, modoDeAtualizacao);
            ckDeclarouSojaIntacta.DataBindings.Add("Checked", this, nameof(DeclarouSojaIntacta), true, modoDeAtualizacao);
            // These two are bound to the slip itself, so their changes raise none of the form's
            // notifications.
            tbNumeroTesteSojaIntacta.DataBindings.Add("Text", Romaneio, nameof(Romaneio.NumeroTesteSojaIntacta), true, modoDeAtualizacao);
            ckTesteSojaIntactaPositivo.DataBindings.Add("Checked", Romaneio, nameof(Romaneio.TesteSojaIntactaPositivo), true, modoDeAtualizacao);
        }

        /// <summary>In consult mode nothing can be changed and there is no save.</summary>
        public override void AtribuiPermissoes()
        {
            // In edit mode the controls keep their designer state, and atualizaVisibilidades
            // decides what is enabled.
            if (!modoConsulta)
                return;
            btSalvar.Visible = false;
            btCancelar.Text = "&Fechar";
            bloqueia(panelPrincipal);
        }

        /// <summary>
        /// Text boxes become read-only rather than disabled, so their text can still be selected.
        /// Containers are walked into rather than disabled, so each child is handled on its own;
        /// every other control, a LinkLabel included, is disabled. In a GroupBox holding a TextBox
        /// and a ComboBox, the box becomes read-only, the combo is disabled and the group stays
        /// enabled.
        /// </summary>
        private static void bloqueia(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                if (c is TextBoxBase texto)
                    texto.ReadOnly = true;
                else if (c is Label && !(c is LinkLabel) || c is GroupBox || c is Panel || c is FlowLayoutPanel || c is TableLayoutPanel)
                    bloqueia(c);
                else
                    c.Enabled = false;
            }
        }

        /// <summary>
        /// Called after Load's setup and whenever the origin type, purpose, item, places, method or
        /// soy declaration changes.
        /// </summary>
        private void atualizaVisibilidades()
        {
            bool lavoura = Romaneio.TipoDeOrigem == "LAVOURA";
            // Farm and field apply only to a slip whose origin is a field (LAVOURA); any other
            // origin uses a place of origin. Neither can be chosen in consult mode.
            cbFazendas.Enabled = cbLavouras.Enabled = lavoura && !modoConsulta;
            cbLocaisDeOrigem.Enabled = !lavoura && !modoConsulta;
            bool entrega = Romaneio.Finalidade == "ENTREGA";
            // The client and contract buttons apply only to deliveries (ENTREGA).
            btSelecionarCliente.Enabled = btSelecionarContrato.Enabled = btLimparContrato.Enabled = btVerTotaisDoContrato.Enabled = entrega && !modoConsulta;
            groupBox9.Enabled = MetodoCubagem;
            groupBoxLote.Visible = IsLoteVisivel;
            gbSegracaoSojaIntacta.Visible = IsControleSegregacaoSojaIntactaVisivel;
            lbNumeroTesteSojaIntacta.Visible = tbNumeroTesteSojaIntacta.Visible = ckTesteSojaIntactaPositivo.Visible = IsTesteSojaIntactaVisivel;
            // Once the freight payment has a closing date, the date is shown and the whole freight
            // group is disabled.
            lbDataFechamento.Visible = DataDeFechamento.HasValue;
            if (DataDeFechamento.HasValue)
                lbDataFechamento.Text = string.Format("Pagamento do frete autorizado em {0:dd/MM/yyyy}", DataDeFechamento);
            groupBoxFrete.Enabled = !DataDeFechamento.HasValue;
        }

        #endregion

        #region Regras ligadas às propriedades

        /// <summary>Each change of the slip carries through: weights to net weights, discounts and freight; product and place to the lists that depend on them.</summary>
        private void view_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                // The controls bound to the changed property are reread first, so they show it
                // before the rules below run. The cases form a chain: a gross or tare change
                // recomputes the net weight; a net weight change recomputes the discount, the
                // final net weight and the freight; a final net weight change refreshes the
                // difference. Load subscribes this handler only at its end, so the bindings' first
                // reads trigger none of this.
                releBindings(e.PropertyName);
                switch (e.PropertyName)
                {
                    case nameof(IdAnoAgricola):
                    case nameof(Safra):
                        atribuiLavouras();
                        break;
                    case nameof(IdItemDeEstoque):
                        // The product's name and culture go onto the slip; with no product the
                        // culture becomes 0.
                        Romaneio.NomeDoItemDeEstoque = ItemDeEstoque?.Nome;
                        Romaneio.IdCultura = ItemDeEstoque?.IdCultura ?? 0;
                        // Tickets are listed per product, so both the list and the lookup's
                        // entries are dropped; the lookup fills again the next time it opens.
                        pesagens = null;
                        lookupPesagem.DataSource = null;
                        atribuiLavouras();
                        atribuiTabelas();
                        atualizaVisibilidades();
                        break;
                    case nameof(IdFazenda):
                        atribuiLavouras();
                        atribuiInscricaoEstadual();
                        break;
                    case nameof(IdLocalOrigem):
                        atribuiInscricaoEstadual();
                        // The producer box is bound with Never, so the name is read again once the
                        // place of origin has changed.
                        tbNomeDoProdutor.DataBindings[0].ReadValue();
                        atualizaVisibilidades();
                        break;
                    case nameof(TipoDeOrigem):
                    case nameof(Finalidade):
                        atualizaVisibilidades();
                        break;
                    case nameof(IdPesagem):
                        releBindings(nameof(DescricaoDaPesagem));
                        break;
                    case nameof(IdTabelaDeClassificacao):
                        trocaTabelaDeClassificacao(IdTabelaDeClassificacao);
                        break;
                    case nameof(PesoBrutoOrigem):
                    case nameof(TaraOrigem):
                        // Only the weighing method derives the origin net weight from gross and
                        // tare; under cubage or estimate, a gross or tare change leaves that
                        // weight as it is.
                        if (MetodoPesagem)
                            calculaPesoLiquidoOrigem();
                        break;
                    case nameof(PesoBrutoDestino):
                    case nameof(TaraDestino):
                        // The destination net weight is recomputed whatever the method.
                        calculaPesoLiquidoDestino();
                        break;
                    case nameof(PesoLiquidoOrigem):
                        calculaPesoDescontadoNaOrigem();
                        calculaPesoLiquidoFinalOrigem();
                        calculaFrete();
                        break;
                    case nameof(PesoLiquidoDestino):
                        calculaPesoDescontadoNoDestino();
                        calculaPesoLiquidoFinalDestino();
                        calculaFrete();
                        break;
                    case nameof(PesoDescontadoNaOrigem):
                        calculaPesoLiquidoFinalOrigem();
                        break;
                    case nameof(PesoDescontadoNoDestino):
                        calculaPesoLiquidoFinalDestino();
                        break;
                    case nameof(PesoLiquidoFinalOrigem):
                    case nameof(PesoLiquidoFinalDestino):
                        // The difference is only shown, so its Never binding rereads it through
                        // this notification.
                        NotifyPropertyChanged(nameof(DiferencaPesosLiquidosFinais));
                        break;
                    case nameof(MetodoPesagem):
                    case nameof(MetodoCubagem):
                    case nameof(MetodoEstimativa):
                        // The net origin weight is recomputed by the method now set. All three
                        // buttons are reread because setting one flag affects the others, and then
                        // the freight and the cubage group follow.
                        if (MetodoPesagem) calculaPesoLiquidoOrigem();
                        if (MetodoCubagem) calculaCubagem();
                        releBindings(nameof(MetodoPesagem));
                        releBindings(nameof(MetodoCubagem));
                        releBindings(nameof(MetodoEstimativa));
                        calculaFrete();
                        atualizaVisibilidades();
                        break;
                    case nameof(AlturaParaCubagem):
                    case nameof(LarguraParaCubagem):
                    case nameof(ComprimentoParaCubagem):
                        if (MetodoCubagem) calculaCubagem();
                        break;
                    case nameof(FretePorTonelada):
                    case nameof(PrecoReferenciaDescontoFrete):
                        calculaFrete();
                        break;
                    case nameof(NomeDoLocalDeDestino):
                    case nameof(DeclarouSojaIntacta):
                        atualizaVisibilidades();
                        break;
                }
            }
            catch (Exception ex)
            {
                // An error in any rule is shown as a message instead of escaping from the property
                // setter that raised the change.
                showMessage(ex);
            }
        }

        /// <summary>
        /// Shows the new value in the controls bound to the property (Mono's bindings don't listen to the form's PropertyChanged);
        /// the control being typed in is left alone.
        /// </summary>
        private void releBindings(string propriedade)
        {
            // Only bindings whose source is the form are in the list, so controls bound to
            // Romaneio are never reread here.
            foreach (var binding in ligacoes.Where(b => b.BindingMemberInfo.BindingField == propriedade && !b.Control.ContainsFocus))
                binding.ReadValue();
        }

        /// <summary>
        /// The list is built at first use and kept from then on. It must not be used before
        /// AtribuiDataBindings has run, or it would stay empty; Load subscribes the handler that
        /// uses it only after the bindings exist.
        /// </summary>
        private List<Binding> ligacoes => ligacoesDoFormulario ?? (ligacoesDoFormulario = todasAsLigacoes(this).Where(b => b.DataSource == this).ToList());

        private List<Binding> ligacoesDoFormulario;

        /// <summary>
        /// Each control's own bindings come first, then those of its children, depth first, down
        /// the whole tree.
        /// </summary>
        private static IEnumerable<Binding> todasAsLigacoes(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(c => c.DataBindings.Cast<Binding>().Concat(todasAsLigacoes(c)));

        /// <summary>
        /// Discounts are paired by position, not by variable, up to the shorter list, so both lists
        /// must hold the variables in the same order; entries beyond the shorter count are left as
        /// they are.
        /// </summary>
        private void adapta(List<RomaneioDeEntradaDTO.Desconto> origens, BindingList<DescontoEmRomaneio> destinos)
        {
            for (int i = 0; i < origens.Count && i < destinos.Count; i++)
            {
                destinos[i].IsDescontoFixado = origens[i].IsDescontoFixado;
                destinos[i].PercentagemObservada = origens[i].PercentagemObservada;
                destinos[i].PercentagemDesconto = origens[i].PercentagemDesconto;
                destinos[i].PesoBase = origens[i].PesoBase;
                destinos[i].PesoDesconto = origens[i].PesoDesconto;
            }
        }

        /// <summary>
        /// A single debit carries the whole net freight. Its account (0 when unset) and its cost
        /// centre come from the preferences that view_FormClosing saves from the last saved slip's
        /// first debit.
        /// </summary>
        private void geraDebitoDoFrete()
        {
            Romaneio.DebitosDoFrete.Add(new LancamentoContabilDTO.Partida
            {
                Tipo = "D",
                IdContaContabil = Login.GetPreferenciaAsInt("ROMANEIO_ID_CONTA_DEBITO_FRETE", 0),
                IdCentroDeCustos = Login.GetPreferenciaAsInt("ROMANEIO_ID_CENTRO_DE_CUSTOS_FRETE"),
                Valor = Romaneio.ValorLiquidoFrete
            });
        }

        /// <summary>The debits keep their shares of the net freight; the last one takes the rounding left over.</summary>
        private void atualizaDebitosDoFrete()
        {
            var debitos = Romaneio.DebitosDoFrete;
            // Each debit's share uses the old total. With debits of 60 and 40 and a net freight of
            // 250.01, the first gets Math.Round(150.006, 2) = 150.01 and the last 250.01 - 150.01
            // = 100.00. With a zero total the shares are equal: three debits of 100 become 33.33,
            // 33.33 and 33.34. An empty list is left empty.
            var total = debitos.Sum(d => d.Valor);
            decimal distribuido = 0;
            for (int i = 0; i < debitos.Count; i++)
            {
                debitos[i].Valor = i == debitos.Count - 1
                    ? Romaneio.ValorLiquidoFrete - distribuido
                    : Math.Round(total == 0 ? Romaneio.ValorLiquidoFrete / debitos.Count : Romaneio.ValorLiquidoFrete * debitos[i].Valor / total, 2);
                distribuido += debitos[i].Valor;
            }
        }

        private void exibeDebitosDoFrete()
        {
            // The panel appears only when freight is to be booked and there is a positive net
            // freight.
            panelDebitoFrete.Visible = Romaneio.ContabilizarFreteSeHouver && Romaneio.ValorLiquidoFrete > 0.0M;
            var debitos = Romaneio.DebitosDoFrete;
            // With several debits there is no single account to show, so the count is shown and
            // the cost centre box is left blank.
            if (debitos.Count > 1)
            {
                tbContaContabil.Text = string.Format("{0} contas", debitos.Count);
                tbCentroDeCustos.Text = string.Empty;
                return;
            }
            var debito = debitos.FirstOrDefault();
            // With no debit both boxes are blank; an account or cost centre not found in the
            // caches gives null text.
            tbContaContabil.Text = debito == null ? string.Empty : Cache.ContaContabilCache.ConsultaContaPorId(debito.IdContaContabil)?.Caption;
            tbCentroDeCustos.Text = debito?.IdCentroDeCustos == null ? string.Empty : CacheLocal.CentrosDeCustosAtivos.FirstOrDefault(c => c.Id == debito.IdCentroDeCustos)?.Nome;
        }

        #endregion

        #region Eventos do formulário

        /// <summary>
        /// The order matters: lists first, then the bindings that select within them, then
        /// permissions, default discounts, debits and visibilities. The rules are subscribed last,
        /// so none of this setup sets them off.
        /// </summary>
        private void view_Load(object sender, EventArgs e)
        {
            try
            {
                showWaitCursor();
                AtribuiDataSources();
                AtribuiDataBindings();
                AtribuiPermissoes();
                // A slip that already has discount readings keeps them; the table's discounts are
                // built only when both lists are empty.
                if (Romaneio.DescontosNaOrigem.Count == 0 && Romaneio.DescontosNoDestino.Count == 0)
                    trocaTabelaDeClassificacao(Romaneio.IdTabelaDeClassificacao);
                // Debits are shown only while the freight payment has no closing date.
                if (!Romaneio.DataFechamentoFrete.HasValue && Romaneio.ContabilizarFreteSeHouver)
                    exibeDebitosDoFrete();
                atualizaVisibilidades();
                PropertyChanged += view_PropertyChanged;
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        private void view_Shown(object sender, EventArgs e)
        {
            // In consult mode no control takes focus.
            if (!modoConsulta)
                cbAnosAgricolas.Focus();
        }

        /// <summary>After a save, the choices of this slip become the defaults of the next one.</summary>
        private void view_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A cancelled dialog or a consultation leaves the preferences as they were.
            if (DialogResult != DialogResult.OK || modoConsulta)
                return;
            Login.SetPreferencia("SAFRA", Romaneio.Safra);
            Login.SetPreferencia("ID_ANO_AGRICOLA", Romaneio.IdAnoAgricola);
            Login.SetPreferencia("ROMANEIO_ID_ITEM_DE_ESTOQUE", Romaneio.IdItemDeEstoque);
            Login.SetPreferencia("ROMANEIO_FINALIDADE", Romaneio.Finalidade);
            Login.SetPreferencia("ROMANEIO_TIPO_DE_ORIGEM", Romaneio.TipoDeOrigem);
            Login.SetPreferencia("ROMANEIO_ID_LOCAL_ORIGEM", Romaneio.IdLocalOrigem);
            Login.SetPreferencia("ID_FAZENDA", Romaneio.IdFazenda);
            Login.SetPreferencia("ROMANEIO_ID_LAVOURA", Romaneio.IdLavoura);
            Login.SetPreferencia("ID_CLIENTE", Romaneio.IdCliente);
            Login.SetPreferencia("ROMANEIO_ID_CONTRATO", Romaneio.IdContrato);
            Login.SetPreferencia("ROMANEIO_NOME_DO_LOCAL_DE_DESTINO", Romaneio.NomeDoLocalDeDestino);
            Login.SetPreferencia("ROMANEIO_ID_TABELA_DE_CLASSIFICACAO", Romaneio.IdTabelaDeClassificacao);
            Login.SetPreferencia("ROMANEIO_PRECO_DE_PAUTA", Romaneio.PrecoDePauta);
            Login.SetPreferencia("ROMANEIO_ID_TRANSPORTADORA", Romaneio.IdTransportadora);
            Login.SetPreferencia("ROMANEIO_FRETE_POR_TONELADA", Romaneio.FretePorTonelada);
            Login.SetPreferencia("ROMANEIO_FORMA_DE_CALCULO_FRETE", Romaneio.FormaDeCalculoFrete);
            Login.SetPreferencia("ROMANEIO_PRECO_REFERENCIA_DESCONTO_FRETE", Romaneio.PrecoReferenciaDescontoFrete);
            // Only the first debit's account and cost centre are kept; geraDebitoDoFrete reads
            // them back for the next slip.
            var debito = Romaneio.DebitosDoFrete.FirstOrDefault();
            if (debito != null)
            {
                Login.SetPreferencia("ROMANEIO_ID_CONTA_DEBITO_FRETE", debito.IdContaContabil);
                Login.SetPreferencia("ROMANEIO_ID_CENTRO_DE_CUSTOS_FRETE", debito.IdCentroDeCustos);
            }
        }

        /// <summary>Checks the slip, its document numbers, and stores it; the dialog closes with OK only when the server took it.</summary>
        private void btSalvar_Click(object sender, EventArgs e)
        {
            try
            {
                if (modoConsulta)
                    return;

                // ValidateChildren runs the controls' Validating and Validated handlers, so values
                // still held in controls, such as the driver's uppercased name or a typed gross
                // freight, reach the slip before it is checked.
                ValidateChildren();

                // Any exception raised by the checks below, or by the post, is shown by the catch;
                // DialogResult is then never set, so the form stays open.
                valida();

                validaNumerosDeDocumentos();

                showWaitCursor();

                var salvo = RestClient.Post<Romaneio>("GraosAPI/Romaneios/SalvaRomaneio", Romaneio);

                // Only the id and the names filled by the server are copied back; every other
                // value stays as the local slip holds it.
                Romaneio.Id = salvo.Id;
                Romaneio.NomeDaFazenda = salvo.NomeDaFazenda;
                Romaneio.NomeDoLocalDeOrigem = salvo.NomeDoLocalDeOrigem;
                Romaneio.IdLocalDeArmazenagem = salvo.IdLocalDeArmazenagem;
                Romaneio.NomeDoLocalDeArmazenagem = salvo.NomeDoLocalDeArmazenagem;

                // Setting DialogResult closes the modal form, and view_FormClosing then stores
                // this slip's choices as preferences.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
            finally
            {
                showDefaultCursor();
            }
        }

        #endregion

        #region Eventos dos controles

        private void cbFinalidades_SelectedValueChanged(object sender, EventArgs e)
        {
            // Finalidade is written only after the bindings exist and when the choice differs from
            // the slip's, so filling the list and rereading the binding write nothing back.
            if (cbFinalidades.DataBindings.Count > 0 && cbFinalidades.SelectedValue is string finalidade && finalidade != Romaneio.Finalidade)
                Finalidade = finalidade;
            if (cbLocaisDeDestino.DataBindings.Count > 0)
            {
                // The cached destination belongs to the old purpose or name, so it is cleared
                // before the destination list and the lot's visibility are rebuilt.
                localDeArmazenagemDestino = null;
                atribuiLocaisDeDestino();
                atualizaVisibilidades();
            }
        }

        private void cbTiposDeOrigem_SelectedValueChanged(object sender, EventArgs e)
        {
            // The same guard as for the purpose; the state registration is then worked out again
            // for the new origin type.
            if (cbTiposDeOrigem.DataBindings.Count > 0 && cbTiposDeOrigem.SelectedValue is string tipo && tipo != Romaneio.TipoDeOrigem)
                TipoDeOrigem = tipo;
            if (cbTiposDeOrigem.DataBindings.Count > 0)
                atribuiInscricaoEstadual();
        }

        /// <summary>
        /// SelectionChangeCommitted fires only for the user's own choice, not when the list is
        /// filled or the binding is reread. The farm's name is copied onto the slip next to its id.
        /// </summary>
        private void cbFazendas_SelectionChangeCommitted(object sender, EventArgs e)
        {
            IdFazenda = cbFazendas.SelectedValue as int?;
            var fazenda = CacheLocal.Fazendas.FirstOrDefault(f => f.Id == IdFazenda);
            Romaneio.NomeDaFazenda = fazenda?.Nome;
        }

        /// <summary>The field goes onto the slip (IdLavoura copies its data); its company becomes the producer when the slip has none.</summary>
        private void cbLavouras_SelectionChangeCommitted(object sender, EventArgs e)
        {
            IdLavoura = cbLavouras.SelectedValue as int?;
            var lavoura = CacheLocal.Lavouras.FirstOrDefault(l => l.Id == IdLavoura);
            if (lavoura == null)
                return;
            // A producer already on the slip is kept, whether the user chose it or it came from an
            // earlier field.
            if (!Romaneio.IdProdutor.HasValue)
            {
                Romaneio.IdProdutor = lavoura.IdEmpresa;
                NomeDoProdutor = lavoura.NomeDaEmpresa;
            }
        }

        private void cbMotoristas_Validated(object sender, EventArgs e)
        {
            // The name is trimmed and uppercased: "  joão silva " is stored as "JOÃO SILVA", and a
            // blank entry as null.
            NomeDoMotorista = string.IsNullOrWhiteSpace(cbMotoristas.Text) ? null : cbMotoristas.Text.Trim().ToUpper();
        }

        private void lookupPesagem_LookupOpening(object sender, EventArgs e)
        {
            try
            {
                // The entries are built once per product; changing the product clears DataSource,
                // so the next opening lists that product's tickets.
                if (lookupPesagem.DataSource != null)
                    return;
                // Each entry shows the ticket number padded to three digits (ticket 7 shows as
                // 007), its date and time, its first plate and its net weight with thousands
                // separators.
                lookupPesagem.DataSource = Pesagens.Pesagens.Select(p => new Presentation.Infra.Lookup.LookupItem(p.IdPesagem,
                    string.Format("{0:000} - {1:dd/MM/yyyy HH:mm} - {2} - {3:#,##0} Kg", p.NumeroDoTicket, p.DataEHoraDaEmissaoDoTicket, p.PrimeiraPlaca, p.PesoLiquido), p)).ToList();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        /// <summary>
        /// All four document-number boxes share one check, and none of them cancels the validation.
        /// </summary>
        private void tbNumeroRomaneioOrigem_Validating(object sender, CancelEventArgs e) => avisaDuplicidade();

        private void tbNumeroRomaneioDestino_Validating(object sender, CancelEventArgs e) => avisaDuplicidade();

        private void tbNumeroNotaFiscalOrigem_Validating(object sender, CancelEventArgs e) => avisaDuplicidade();

        private void tbNumeroNotaFiscalDestino_Validating(object sender, CancelEventArgs e) => avisaDuplicidade();

        /// <summary>Warns as soon as a document number typed is already on another slip; the save checks again.</summary>
        private void avisaDuplicidade()
        {
            if (modoConsulta)
                return;
            try
            {
                // Validate commits the value in the focused box, so the numbers sent include the
                // one just typed.
                Validate();
                // A duplicate reaches the user only as the text of an exception from the post; the
                // focus is not held, and the save checks the numbers again.
                RestClient.Post("GraosAPI/VerificaDuplicidadesEmRomaneio", Romaneio.ExtraiNumerosDosDocumentos());
            }
            catch (Exception ex)
            {
                showMessage(ex.Message);
            }
        }

        /// <summary>
        /// The string names the side of the discounts to edit.
        /// </summary>
        private void btEditarDescontosOrigem_Click(object sender, EventArgs e) => editaDescontos("ORIGEM");

        private void btEditarDescontosDestino_Click(object sender, EventArgs e) => editaDescontos("DESTINO");

        /// <summary>The destination is weighed like the origin: weights and readings are copied.</summary>
        private void btCopiarOrigemParaDestino_Click(object sender, EventArgs e)
        {
            PesoBrutoDestino = PesoBrutoOrigem;
            TaraDestino = TaraOrigem;
            PesoLiquidoDestino = PesoLiquidoOrigem;
            // The readings are copied after the weights, and setting PesoLiquidoDestino has
            // already run the rules with the old readings, so the discount and the final net
            // weight are computed once more with the copied ones.
            copiaLeituras(Romaneio.DescontosNaOrigem, Romaneio.DescontosNoDestino);
            calculaPesoDescontadoNoDestino();
            calculaPesoLiquidoFinalDestino();
        }

        private void btCopiarDestinoParaOrigem_Click(object sender, EventArgs e)
        {
            PesoBrutoOrigem = PesoBrutoDestino;
            TaraOrigem = TaraDestino;
            PesoLiquidoOrigem = PesoLiquidoDestino;
            // The same copy in the other direction, recomputed on the origin side.
            copiaLeituras(Romaneio.DescontosNoDestino, Romaneio.DescontosNaOrigem);
            calculaPesoDescontadoNaOrigem();
            calculaPesoLiquidoFinalOrigem();
        }

        /// <summary>
        /// Readings are matched by variable id, not by position; a variable that the source lacks
        /// keeps its own reading. Base and discount weights are not copied, since the calls that
        /// follow recompute them.
        /// </summary>
        private static void copiaLeituras(IList<DescontoEmRomaneio> de, IList<DescontoEmRomaneio> para)
        {
            foreach (var destino in para)
            {
                var origem = de.FirstOrDefault(d => d.IdVariavel == destino.IdVariavel);
                if (origem == null) continue;
                destino.PercentagemObservada = origem.PercentagemObservada;
                destino.IsDescontoFixado = origem.IsDescontoFixado;
                destino.PercentagemDesconto = origem.PercentagemDesconto;
            }
        }

        private void btAtualizarInscricaoEstadual_Click(object sender, EventArgs e) => atribuiInscricaoEstadual();

        private void rbFretePesoDestino_Click(object sender, EventArgs e)
        {
            // The radio buttons are not bound, so the click stores the method and recomputes the
            // freight.
            Romaneio.FormaDeCalculoFrete = "PESO DESTINO";
            calculaFrete();
        }

        private void rbFretePesoOrigem_Click(object sender, EventArgs e)
        {
            Romaneio.FormaDeCalculoFrete = "PESO ORIGEM";
            calculaFrete();
        }

        private void tbValorBrutoFrete_Enter(object sender, EventArgs e)
        {
            valorBrutoFreteAoEntrar = Romaneio.ValorBrutoFrete;
        }

        /// <summary>A gross freight typed over the computed one gives the rate per ton on the freight's base weight.</summary>
        private void tbValorBrutoFrete_Validated(object sender, EventArgs e)
        {
            var valor = tbValorBrutoFrete.Value ?? 0;
            // An unchanged value, or a base weight of zero (which would divide by zero), makes the
            // box read the slip's value again. Otherwise, 1500 typed over a base weight of 30000
            // kg gives 1500 / 30 = 50.0000 per ton, and the FretePorTonelada rule then recomputes
            // the freight from that rate.
            if (valor == valorBrutoFreteAoEntrar || Romaneio.PesoBaseFrete == 0)
            {
                tbValorBrutoFrete.DataBindings[0].ReadValue();
                return;
            }
            FretePorTonelada = Math.Round(valor / (Romaneio.PesoBaseFrete / 1000M), 4);
        }

        private void ckDeclarouSojaIntacta_Click(object sender, EventArgs e)
        {
            DeclarouSojaIntacta = ckDeclarouSojaIntacta.Checked;
            // Declaring intact soy clears the test number and sets the test result back to
            // negative.
            if (DeclarouSojaIntacta)
            {
                Romaneio.NumeroTesteSojaIntacta = null;
                Romaneio.TesteSojaIntactaPositivo = false;
            }
            atualizaVisibilidades();
        }

        private void btSelecionarCliente_Click(object sender, EventArgs e)
        {
            // Clients exclude the records marked as carriers; those are picked by
            // btSelecionarTransportadora_Click instead.
            var cliente = seleciona("Clientes", Cache.ClienteFornecedorCache.ClientesFornecedores.Where(c => !c.Transportadora), c => c.Id, c => c.NomeFantasia);
            if (cliente == null)
                return;
            Romaneio.IdCliente = cliente.Id;
            Romaneio.NomeDoCliente = cliente.NomeFantasia;
            // The client box is bound to the slip with Never, so it is reread after the change.
            tbNomeDoCliente.DataBindings[0].ReadValue();
        }

        private void btSelecionarContrato_Click(object sender, EventArgs e)
        {
            try
            {
                // Contracts of the slip's product are listed, and only the chosen client's when
                // the slip has one; with no client, every client's contracts for the product are
                // offered.
                var contratos = Services.Vendas.ListaContratos(Login.SessionId).Where(c => c.IdItemDeEstoque == Romaneio.IdItemDeEstoque && (Romaneio.IdCliente == null || c.IdCliente == Romaneio.IdCliente));
                var contrato = seleciona("Contratos", contratos, c => c.Id, c => c.Caption);
                if (contrato == null)
                    return;
                Romaneio.IdContrato = contrato.Id;
                Romaneio.CaptionDoContrato = contrato.Caption;
                // The contract's client replaces whatever client the slip had.
                Romaneio.IdCliente = contrato.IdCliente;
                Romaneio.NomeDoCliente = Cache.ClienteFornecedorCache.Consulta(contrato.IdCliente)?.NomeFantasia;
                // A positive sale price is divided by 60 and rounded to four places (a price of
                // 120 gives 2.0000); a zero price leaves the reference as it is.
                if (contrato.PrecoDeVenda > 0)
                    PrecoReferenciaDescontoFrete = decimal.Round(contrato.PrecoDeVenda / 60, 4);
                tbCaptionDoContrato.DataBindings[0].ReadValue();
                tbNomeDoCliente.DataBindings[0].ReadValue();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void btLimparContrato_Click(object sender, EventArgs e)
        {
            // Only the contract is cleared; the client it brought stays on the slip.
            Romaneio.IdContrato = null;
            Romaneio.CaptionDoContrato = null;
            tbCaptionDoContrato.DataBindings[0].ReadValue();
        }

        private void btVerTotaisDoContrato_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Romaneio.IdContrato.HasValue)
                {
                    showInfo("Nenhum contrato informado!");
                    return;
                }
                var contrato = Services.Vendas.ConsultaContrato(Login.SessionId, Romaneio.IdContrato.Value);
                var entregue = Services.Vendas.ConsultaQuantidadeEntregue(Login.SessionId, contrato.Id);
                // The balance is the contracted quantity less the quantity already delivered.
                showInfo(string.Format("Contrato {0}\nQuantidade: {1:#,##0} kg\nEntregue: {2:#,##0} kg\nSaldo: {3:#,##0} kg", contrato.Caption, contrato.Quantidade, entregue, contrato.Quantidade - entregue));
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        private void btSelecionaProdutor_Click(object sender, EventArgs e)
        {
            var empresa = seleciona("Produtores", Cache.EmpresaCache.Empresas, c => c.Id, c => c.Nome);
            if (empresa == null)
                return;
            Romaneio.IdProdutor = empresa.Id;
            NomeDoProdutor = empresa.Nome;
        }

        private void btLimparProdutor_Click(object sender, EventArgs e)
        {
            // Clearing the producer lets the next field chosen set its company as the producer
            // again.
            Romaneio.IdProdutor = null;
            NomeDoProdutor = null;
        }

        private void btSelecionarTransportadora_Click(object sender, EventArgs e)
        {
            var transportadora = seleciona("Transportadoras", Cache.ClienteFornecedorCache.Transportadoras, c => c.Id, c => c.NomeFantasia);
            if (transportadora == null)
                return;
            Romaneio.IdTransportadora = transportadora.Id;
            Romaneio.NomeDaTransportadora = transportadora.NomeFantasia;
            tbNomeDaTransportadora.DataBindings[0].ReadValue();
        }

        private void btLimparTransportadora_Click(object sender, EventArgs e)
        {
            Romaneio.IdTransportadora = null;
            Romaneio.NomeDaTransportadora = null;
            tbNomeDaTransportadora.DataBindings[0].ReadValue();
        }

        private void btAdiantamentosTransportadora_Click(object sender, EventArgs e)
        {
            if (!Romaneio.IdTransportadora.HasValue)
            {
                showInfo("Nenhuma transportadora informada!");
                return;
            }
            // Open advances are looked up by the carrier's id alone, or, for the driver, by name
            // alone.
            exibeAdiantamentos(Romaneio.NomeDaTransportadora, Services.Financeiro.ListaAdiantamentos(Login.SessionId, Romaneio.IdTransportadora, null));
        }

        private void btAdiantamentosMotorista_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(Romaneio.NomeDoMotorista))
            {
                showInfo("Nenhum motorista informado!");
                return;
            }
            exibeAdiantamentos(Romaneio.NomeDoMotorista, Services.Financeiro.ListaAdiantamentos(Login.SessionId, null, Romaneio.NomeDoMotorista));
        }

        private void exibeAdiantamentos(string nome, List<AdiantamentoDTO> adiantamentos)
        {
            // With no open advance only a notice is shown; otherwise each advance is listed with
            // the sum of their balances.
            if (!adiantamentos.Any())
            {
                showInfo(string.Format("Nenhum adiantamento em aberto para {0}.", nome));
                return;
            }
            showInfo(string.Format("Adiantamentos em aberto para {0}:\n{1}\nTotal: {2:#,##0.00}", nome,
                string.Join("\n", adiantamentos.Select(a => string.Format("{0:dd/MM/yyyy}  {1}  {2:#,##0.00}", a.Data, a.Historico, a.Saldo))), adiantamentos.Sum(a => a.Saldo)));
        }

        private void btSelecionarContaContabil_Click(object sender, EventArgs e)
        {
            var conta = seleciona("Contas contábeis", Cache.ContaContabilCache.Contas.Where(c => c.Analitica), c => c.Id, c => c.Caption);
            if (conta == null)
                return;
            // With no debit yet, one is created for the whole net freight so that the account has
            // somewhere to go; every debit then gets this account.
            if (!Romaneio.DebitosDoFrete.Any())
                geraDebitoDoFrete();
            Romaneio.DebitosDoFrete.ForEach(d => d.IdContaContabil = conta.Id);
            exibeDebitosDoFrete();
        }

        private void btSelecionarCentroDeCustos_Click(object sender, EventArgs e)
        {
            var centro = seleciona("Centros de custos", CacheLocal.CentrosDeCustosAtivos, c => c.Id, c => c.Nome);
            if (centro == null)
                return;
            if (!Romaneio.DebitosDoFrete.Any())
                geraDebitoDoFrete();
            // As with the account, the chosen cost centre goes onto every debit.
            Romaneio.DebitosDoFrete.ForEach(d => d.IdCentroDeCustos = centro.Id);
            exibeDebitosDoFrete();
        }

        private void btLimparCentroDeCustos_Click(object sender, EventArgs e)
        {
            // Every debit loses its cost centre; the accounts stay.
            Romaneio.DebitosDoFrete.ForEach(d => d.IdCentroDeCustos = null);
            exibeDebitosDoFrete();
        }

        /// <summary>Splits the freight debit among accounts and cost centres, in a grid of the debits.</summary>
        private void btDividirDebito_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!Romaneio.DebitosDoFrete.Any())
                geraDebitoDoFrete();
            // The grid edits copies of the debits, so closing without OK leaves the slip's debits
            // untouched. AllowNew lets the user add rows for further accounts.
            var debitos = new BindingList<LancamentoContabilDTO.Partida>(Romaneio.DebitosDoFrete.Select(d => new LancamentoContabilDTO.Partida { Tipo = d.Tipo, IdContaContabil = d.IdContaContabil, IdCentroDeCustos = d.IdCentroDeCustos, Valor = d.Valor }).ToList()) { AllowNew = true };
            using (var view = new Form { Text = "Débitos do frete", ClientSize = new System.Drawing.Size(600, 260), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, RowHeadersVisible = false };
                grid.Columns.Add(new DataGridViewComboBoxColumn { DataPropertyName = "IdContaContabil", HeaderText = "Conta", DataSource = Cache.ContaContabilCache.Contas.Where(c => c.Analitica).ToList(), DisplayMember = "Caption", ValueMember = "Id", Width = 280 });
                // A blank first entry, whose Id of 0 is mapped to null, lets a row have no cost
                // centre.
                grid.Columns.Add(new DataGridViewComboBoxColumn { DataPropertyName = "IdCentroDeCustos", HeaderText = "Centro de custos", DataSource = new[] { new CentroDeCustosDTO { Nome = "" } }.Concat(CacheLocal.CentrosDeCustosAtivos).Select(c => new { Id = c.Id == 0 ? (int?)null : c.Id, c.Nome }).ToList(), DisplayMember = "Nome", ValueMember = "Id", Width = 180 });
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Valor", HeaderText = "Valor", Width = 100, DefaultCellStyle = { Format = "N2" } });
                grid.DataSource = debitos;
                // Errors from parsing the grid's cell values are not thrown.
                grid.DataError += (s, a) => a.ThrowException = false;
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom };
                ok.Click += (s, a) =>
                {
                    grid.EndEdit();
                    var total = debitos.Sum(d => d.Valor);
                    // The sum must match the net freight exactly: 125.00 and 125.00 against 250.01
                    // is refused, and the dialog stays open.
                    if (total != Romaneio.ValorLiquidoFrete)
                    {
                        showMessage(string.Format("A soma dos débitos ({0:N2}) deve ser igual ao valor líquido do frete ({1:N2})!", total, Romaneio.ValorLiquidoFrete));
                        return;
                    }
                    view.DialogResult = DialogResult.OK;
                };
                view.Controls.Add(grid);
                view.Controls.Add(ok);
                // Only the OK handler sets OK; closing the window any other way leaves the debits
                // as they were.
                if (view.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            // Rows with a zero value are dropped, so a row cleared by the user counts as removed.
            Romaneio.DebitosDoFrete = debitos.Where(d => d.Valor != 0).ToList();
            exibeDebitosDoFrete();
        }

        private void btSelecionarLote_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the lots of the slip's product are offered.
                var lote = seleciona("Lotes", Services.Estoques2.ListaLotesDeEstoque(Login.SessionId, Romaneio.IdItemDeEstoque), l => l.Id, l => l.Numero);
                if (lote == null)
                    return;
                Romaneio.Lote = lote;
                tbDescricaoDoLote.DataBindings[0].ReadValue();
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        /// <summary>Creates a lot of the product numbered as the user types and links it to the slip.</summary>
        private void btIncluirLote_Click(object sender, EventArgs e)
        {
            try
            {
                using (var view = new Form { Text = "Novo lote", ClientSize = new System.Drawing.Size(260, 70), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
                {
                    var numero = new TextBox { Location = new System.Drawing.Point(10, 10), Width = 240 };
                    var ok = new Button { Text = "OK", Location = new System.Drawing.Point(175, 38), DialogResult = DialogResult.OK };
                    view.Controls.Add(numero);
                    view.Controls.Add(ok);
                    view.AcceptButton = ok;
                    // A cancelled dialog or a blank number creates nothing.
                    if (view.ShowDialog(this) != DialogResult.OK || string.IsNullOrWhiteSpace(numero.Text))
                        return;
                    // The lot is saved on the server with its number trimmed, and the lot the
                    // server returns becomes the slip's lot.
                    Romaneio.Lote = Services.Estoques2.SalvaLoteDeEstoque(Login.SessionId, new LoteDeEstoqueDTO { IdItemDeEstoque = Romaneio.IdItemDeEstoque, Numero = numero.Text.Trim() });
                    tbDescricaoDoLote.DataBindings[0].ReadValue();
                }
            }
            catch (Exception ex)
            {
                showMessage(ex);
            }
        }

        /// <summary>
        /// Each capture button copies one weight from the linked ticket into the matching property,
        /// which then runs its rules.
        /// </summary>
        private void btCapturarPesoBrutoOrigem_Click(object sender, EventArgs e) => capturaPeso(p => PesoBrutoOrigem = p.PesoBruto);

        private void btCapturarTaraOrigem_Click(object sender, EventArgs e) => capturaPeso(p => TaraOrigem = p.Tara);

        private void btCapturarPesoBrutoDestino_Click(object sender, EventArgs e) => capturaPeso(p => PesoBrutoDestino = p.PesoBruto);

        private void btCapturarTaraDestino_Click(object sender, EventArgs e) => capturaPeso(p => TaraDestino = p.Tara);

        /// <summary>The scale is not connected to this program (its buttons are hidden); the weight comes from the linked weighing ticket.</summary>
        private void capturaPeso(Action<SumariosDePesagensDTO.Pesagem> atribui)
        {
            // Pesagem is null both when the slip has no ticket and when its ticket is not in the
            // listed tickets.
            if (Pesagem == null)
            {
                showInfo("Informe o ticket de pesagem!");
                return;
            }
            atribui(Pesagem);
        }

        #endregion

        /// <summary>A one-choice list dialog; null when cancelled.</summary>
        private T seleciona<T>(string titulo, IEnumerable<T> itens, Func<T, int> id, Func<T, string> caption) where T : class
        {
            // The items are materialised first, because the chosen row's index is mapped back into
            // this same list.
            var lista = itens.ToList();
            using (var view = new Form { Text = titulo, ClientSize = new System.Drawing.Size(420, 320), StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                var listaDeOpcoes = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
                listaDeOpcoes.Items.AddRange(lista.Select(caption).Cast<object>().ToArray());
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                // A double-click closes the dialog with OK, just as the OK button does.
                listaDeOpcoes.DoubleClick += (s, a) => view.DialogResult = DialogResult.OK;
                view.Controls.Add(listaDeOpcoes);
                view.Controls.Add(ok);
                view.AcceptButton = ok;
                // OK with no row selected counts as a cancel.
                if (view.ShowDialog(this) != DialogResult.OK || listaDeOpcoes.SelectedIndex < 0)
                    return null;
                return lista[listaDeOpcoes.SelectedIndex];
            }
        }
    }
}
