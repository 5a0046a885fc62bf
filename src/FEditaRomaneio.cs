/*
 * Exposes the fields of one Romaneio entity as properties of an editing dialog, next to the
 * dialog's control fields. Most setters follow the same pattern: return early when the value is
 * unchanged, write the value into Romaneio, then call NotifyPropertyChanged with the property's
 * name. Some setters also name other properties, such as IsLoteVisivel. Several setters set cached
 * lookups to null (stock item, origin and destination storage locations, the list of weighings and
 * the chosen weighing) so they stop holding objects for a previous id. Choosing a weighing through
 * IdPesagem goes through other setters to fill dates, weights, farm, field, driver and plates, so
 * those setters' own side effects run as well.
 */
using Domain.entity;
using Facilities.Caches;
using Facilities.classes;
using Facilities.Conversors;
using Facilities.Validacao;
using GRBase.classes;
using GRBase.classes.MessageBoxExt;
using FensaFen.Service;
using FensaFen.Update;
using Presentation.Infra;
using Presentation.Infra.Message;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace FensaFen
{
    public partial class FEditaRomaneio : GRBase.generico.GenericFormModal
    {
        private Service.ClassificacaoDeGraosService calculadora;

        /// <summary>
        /// Readonly, so it can only be assigned by an initializer or a constructor of this class.
        /// </summary>
        private readonly decimal tolerancia;

        /// <summary>
        /// Readonly like tolerancia; its value is fixed once the form has been constructed.
        /// </summary>
        private readonly bool modoConsulta;

        /// <summary>
        /// Cached stock item for the current IdItemDeEstoque; the IdItemDeEstoque setter sets it to
        /// null whenever the id changes.
        /// </summary>
        private DataTransfer.DTO.ItemDeEstoqueDTO itemDeEstoque;

        /// <summary>
        /// Cached origin storage location; the IdLocalOrigem setter sets it to null before it
        /// stores the new id and reads LocalDeArmazenagemOrigem.
        /// </summary>
        private DataTransfer.DTO.LocalDeArmazenagemDTO localDeArmazenagemOrigem;

        /// <summary>
        /// Cached destination storage location; the NomeDoLocalDeDestino setter sets it to null
        /// only when Finalidade is "ARMAZENAGEM".
        /// </summary>
        private DataTransfer.DTO.LocalDeArmazenagemDTO localDeArmazenagemDestino;

        /// <summary>
        /// List of weighings for the lookup; the Finalidade and TipoDeOrigem setters set it and
        /// lookupPesagem.DataSource to null together, so both stop holding rows from the previous
        /// filter.
        /// </summary>
        private DataTransfer.DTO.SumariosDePesagensDTO pesagens;

        /// <summary>
        /// Cached selected weighing; the IdPesagem setter sets it to null before storing a new id
        /// and before the first read of Pesagem.
        /// </summary>
        private DataTransfer.DTO.SumariosDePesagensDTO.Pesagem pesagem;

        /// <summary>
        /// Unlike the other properties, the two ticket numbers live in these form fields and are
        /// not written into Romaneio by their setters.
        /// </summary>
        private string numeroDoTicketDeOrigem;

        private string numeroDoTicketDeDestino;

        /// <summary>
        /// Control fields of the form layout. The properties below work on Romaneio rather than on
        /// these controls, except that the IdPesagem setter writes cbMotoristas.Text and the
        /// Finalidade and TipoDeOrigem setters clear lookupPesagem.DataSource.
        /// </summary>
        private IContainer components;
        private ComboBox cbAnosAgricolas;
        private Label label4;
        private Button btCancelar;
        private Button btSalvar;
        private BindingSource parametrosClassificacaoBindingSource;
        private Label label2;
        private ComboBox cbFazendas;
        private Label label3;
        private ComboBox cbLavouras;
        private Label label1;
        private ComboBox cbItensDeEstoque;
        private Label label6;
        private Label label8;
        private GRBase.components.NumericTextBox tbNumeroNotaFiscalOrigem;
        private Label label12;
        private GRBase.components.NumericTextBox tbNumeroNotaFiscalDestino;
        private DateTimePicker tbDataDaSaida;
        private GRBase.components.NumericTextBox tbPesoBrutoOrigem;
        private Label label17;
        private GRBase.components.NumericTextBox tbTaraOrigem;
        private Label label18;
        private GRBase.components.NumericTextBox tbPesoLiquidoOrigem;
        private Label label19;
        private GRBase.components.NumericTextBox tbPesoDescontadoNaOrigem;
        private Label label20;
        private GRBase.components.NumericTextBox tbPesoLiquidoFinalOrigem;
        private Label label21;
        private Label label23;
        private ComboBox cbMotoristas;
        private Label label24;
        private Label label25;
        private ComboBox cbLocaisDeDestino;
        private Button btEditarDescontosOrigem;
        private ToolTip toolTip;
        private GRBase.components.NumericTextBox tbNumeroRomaneioDestino;
        private TextBox tbNomeDoCliente;
        private Button btSelecionarCliente;
        private TextBox tbObservacoes;
        private ComboBox cbFinalidades;
        private Label label7;
        private ComboBox cbSafras;
        private ComboBox cbLocaisDeOrigem;
        private Label label16;
        private DateTimePicker tbDataDaEntrada;
        private GRBase.components.NumericTextBox tbPesoLiquidoFinalDestino;
        private GRBase.components.NumericTextBox tbPesoDescontadoNoDestino;
        private GRBase.components.NumericTextBox tbPesoLiquidoDestino;
        private GRBase.components.NumericTextBox tbTaraDestino;
        private GRBase.components.NumericTextBox tbPesoBrutoDestino;
        private Button btEditarDescontosDestino;
        private ComboBox cbTabelas;
        private Label label30;
        private Label label32;
        private ComboBox cbTiposDeOrigem;
        private Label label33;
        private Label lbPrecoDePauta;
        private GRBase.components.NumericTextBox tbPrecoDePauta;
        private GroupBox groupBoxFrete;
        private GroupBox groupBox2;
        private GroupBox groupBox5;
        private GroupBox groupBox4;
        private Label label9;
        private GRBase.components.NumericTextBox tbDiferencaPesosLiquidosFinais;
        private Button btCopiarOrigemParaDestino;
        private MaskedTextBox tbPlacaDoVeiculo1;
        private MaskedTextBox tbPlacaDoVeiculo2;
        private Button btLimparContrato;
        private Label label5;
        private TextBox tbNomeDaTransportadora;
        private Button btSelecionarTransportadora;
        private GRBase.components.NumericTextBox tbFretePorTonelada;
        private Label label10;
        private RadioButton rbFretePesoDestino;
        private RadioButton rbFretePesoOrigem;
        private Label lbPrecoReferenciaDescontoFrete;
        private GRBase.components.NumericTextBox tbPrecoReferenciaDescontoFrete;
        private Button btAdiantamentosMotorista;
        private Button btAdiantamentosTransportadora;
        private Button btVerTotaisDoContrato;
        private Button btCopiarDestinoParaOrigem;
        private GRBase.components.NumericTextBox tbNumeroDoConhecimento;
        private TextBox tbSerieDoConhecimento;
        private Label label13;
        private Label lbProdutor;
        private TextBox tbNomeDoProdutor;
        private Button btSelecionaProdutor;
        private GRBase.components.NumericTextBox tbNumeroRomaneioOrigem;
        private Button btLimparProdutor;
        private GRBase.components.NumericTextBox tbInscricaoEstadual;
        private Button btAtualizarInscricaoEstadual;
        private Button btSelecionarContrato;
        private TextBox tbCaptionDoContrato;
        private RadioButton rbEstimativa;
        private RadioButton rbCubagem;
        private RadioButton rbPesagem;
        private GRBase.components.NumericTextBox tbComprimento;
        private Label label29;
        private GRBase.components.NumericTextBox tbLargura;
        private Label label28;
        private GRBase.components.NumericTextBox tbAltura;
        private Label label27;
        private TextBox tbContaContabil;
        private Label label11;
        private Button btSelecionarContaContabil;
        private Label label14;
        private TextBox tbCentroDeCustos;
        private Button btSelecionarCentroDeCustos;
        private Button btLimparCentroDeCustos;
        private LinkLabel btDividirDebito;
        private Label label36;
        private Label lbDataFechamento;
        private Button btLimparTransportadora;
        private GroupBox groupBox1;
        private GroupBox groupBox7;
        private Label label26;
        private Label label22;
        private Label label38;
        private GroupBox groupBox8;
        private GroupBox groupBox9;
        private Label label43;
        private Label label42;
        private GRBase.components.NumericTextBox tbValorBrutoFrete;
        private Label label41;
        private Label label40;
        private Label label39;
        private GRBase.components.NumericTextBox tbPesoBaseFrete;
        private Label label35;
        private Label label46;
        private GRBase.components.NumericTextBox tbValorLiquidoFrete;
        private GRBase.components.NumericTextBox tbValorDescontoFrete;
        private Label label44;
        private GRBase.components.NumericTextBox tbPesoBaseDescontoFrete;
        private Label label47;
        private Panel panelDebitoFrete;
        private Panel panelPrincipal;
        private Label label15;
        private Button btCapturarPesoBrutoDestino;
        private Button btCapturarTaraDestino;
        private Button btCapturarTaraOrigem;
        private Button btCapturarPesoBrutoOrigem;
        private Label label31;
        private GroupBox gbSegracaoSojaIntacta;
        private CheckBox ckDeclarouSojaIntacta;
        private Label lbNumeroTesteSojaIntacta;
        private TextBox tbNumeroTesteSojaIntacta;
        private CheckBox ckTesteSojaIntactaPositivo;
        private GRBase.components.LookupTextBox lookupPesagem;
        private GroupBox groupBoxLote;
        private Panel panelLote;
        private PictureBox btIncluirLote;
        private Button btSelecionarLote;
        private TextBox tbDescricaoDoLote;

        /// <summary>
        /// Get-only, so it can only be assigned during construction; every wrapper property reads
        /// and writes this instance, so edits land directly in the entity.
        /// </summary>
        public Romaneio Romaneio { get; }

        public string Safra
        {
            get { return Romaneio.Safra; }
            set
            {
                // Ordinal comparison is case-sensitive: changing "a" to "A" counts as a change,
                // stores the new value and notifies, while an identical string returns before
                // anything is written or notified.
                if (string.Equals(Safra, value, StringComparison.Ordinal))
                    return;
                Romaneio.Safra = value;
                NotifyPropertyChanged(nameof(Safra));
            }
        }

        public int IdAnoAgricola
        {
            get { return Romaneio.IdAnoAgricola; }
            set
            {
                if (IdAnoAgricola == value)
                    return;
                Romaneio.IdAnoAgricola = value;
                NotifyPropertyChanged(nameof(IdAnoAgricola));
            }
        }

        public int IdItemDeEstoque
        {
            get { return Romaneio.IdItemDeEstoque; }
            set
            {
                if (IdItemDeEstoque == value)
                    return;
                // The cached item is cleared before the new id is stored, so it no longer holds
                // the item for the old id.
                itemDeEstoque = null;
                Romaneio.IdItemDeEstoque = value;
                // IsLoteVisivel is notified before IdItemDeEstoque, since the visibility of the
                // lot controls is tied to the item.
                NotifyPropertyChanged(nameof(IsLoteVisivel));
                NotifyPropertyChanged(nameof(IdItemDeEstoque));
            }
        }

        public string DescricaoDoLote
        {
            get
            {
                // No lot yields null, so the description is empty rather than throwing on
                // Lote.Numero.
                if (Romaneio.Lote == null)
                    return null;
                // With a validity date the text is the lot number, " - Validade " and the date as
                // day/month/two-digit year; without one it is just the number.
                if (Romaneio.Lote.DataDeValidade.HasValue)
                    return string.Format("{0} - Validade {1:dd/MM/yy}", Romaneio.Lote.Numero, Romaneio.Lote.DataDeValidade);
                return Romaneio.Lote.Numero;
            }
        }

        public string Finalidade
        {
            get { return Romaneio.Finalidade; }
            set
            {
                if (string.Equals(Finalidade, value, StringComparison.Ordinal))
                    return;
                // Changing the purpose also discards the loaded weighings and the lookup's data
                // source, so the lookup no longer lists weighings loaded for the previous purpose.
                Romaneio.Finalidade = value;
                pesagens = null;
                lookupPesagem.DataSource = null;
                NotifyPropertyChanged(nameof(Finalidade));
            }
        }

        public string TipoDeOrigem
        {
            get { return Romaneio.TipoDeOrigem; }
            set
            {
                if (string.Equals(TipoDeOrigem, value, StringComparison.Ordinal))
                    return;
                // Same reset as Finalidade: a new origin type discards the loaded weighings and
                // the lookup's data source.
                Romaneio.TipoDeOrigem = value;
                pesagens = null;
                lookupPesagem.DataSource = null;
                NotifyPropertyChanged(nameof(TipoDeOrigem));
            }
        }

        public int? IdLocalOrigem
        {
            get { return Romaneio.IdLocalOrigem; }
            set
            {
                if (Nullable.Equals(IdLocalOrigem, value))
                    return;
                // The cache must be cleared and the id stored before LocalDeArmazenagemOrigem is
                // read on the next line, otherwise the producer would be taken from the previously
                // cached location.
                localDeArmazenagemOrigem = null;
                Romaneio.IdLocalOrigem = value;
                // The producer follows the origin location: its company id becomes IdProdutor, and
                // a null location or company leaves both IdProdutor and NomeDoProdutor null.
                Romaneio.IdProdutor = LocalDeArmazenagemOrigem?.IdEmpresa;
                // This writes Romaneio.NomeDoProdutor directly, bypassing the NomeDoProdutor
                // setter, so no NotifyPropertyChanged is raised for NomeDoProdutor here.
                Romaneio.NomeDoProdutor = Cache.EmpresaCache.Consulta(Romaneio.IdProdutor)?.Nome;
                NotifyPropertyChanged(nameof(IsLoteVisivel));
                NotifyPropertyChanged(nameof(IdLocalOrigem));
            }
        }

        public int? IdFazenda
        {
            get { return Romaneio.IdFazenda; }
            set
            {
                if (Nullable.Equals(IdFazenda, value))
                    return;
                Romaneio.IdFazenda = value;
                NotifyPropertyChanged(nameof(IdFazenda));
            }
        }

        public int? IdLavoura
        {
            get { return Romaneio.IdLavoura; }
            set
            {
                if (Nullable.Equals(IdLavoura, value))
                    return;
                Romaneio.IdLavoura = value;
                // Looks the field up in CacheLocal.Lavouras and copies its plot, crop, variety and
                // area details into the entity.
                var lavoura = CacheLocal.Lavouras.FirstOrDefault(l => l.Id == value);
                Romaneio.CodigoDoTalhao = lavoura?.CodigoDoTalhao;
                Romaneio.NomeDoTalhao = lavoura?.NomeDoTalhao;
                Romaneio.NomeDaCultura = lavoura?.NomeDaCultura;
                Romaneio.NomeDaVariedade = lavoura?.NomeDaVariedade;
                // When no field matches, every copied text becomes null and the area falls back to
                // 0 instead of keeping the old field's values.
                Romaneio.AreaDaLavoura = lavoura?.Area ?? 0;
                Romaneio.UnidadeDeArea = lavoura?.UnidadeDeArea;
                NotifyPropertyChanged(nameof(IdLavoura));
            }
        }

        public decimal PrecoDePauta
        {
            get { return Romaneio.PrecoDePauta; }
            set
            {
                if (decimal.Equals(PrecoDePauta, value))
                    return;
                Romaneio.PrecoDePauta = value;
                NotifyPropertyChanged(nameof(PrecoDePauta));
            }
        }

        public int? IdTabelaDeClassificacao
        {
            get { return Romaneio.IdTabelaDeClassificacao; }
            set
            {
                if (Nullable.Equals(IdTabelaDeClassificacao, value))
                    return;
                Romaneio.IdTabelaDeClassificacao = value;
                NotifyPropertyChanged(nameof(IdTabelaDeClassificacao));
            }
        }

        public string NomeDoLocalDeDestino
        {
            get { return Romaneio.NomeDoLocalDeDestino; }
            set
            {
                if (string.Equals(NomeDoLocalDeDestino, value, StringComparison.Ordinal))
                    return;
                Romaneio.NomeDoLocalDeDestino = value;
                // The destination cache and IsLoteVisivel are touched only for the "ARMAZENAGEM"
                // purpose; for other purposes only the name changes.
                if (Romaneio.Finalidade == "ARMAZENAGEM")
                {
                    localDeArmazenagemDestino = null;
                    NotifyPropertyChanged(nameof(IsLoteVisivel));
                }
                NotifyPropertyChanged(nameof(NomeDoLocalDeDestino));
            }
        }

        public string NomeDoMotorista
        {
            get { return Romaneio.NomeDoMotorista; }
            set
            {
                if (string.Equals(NomeDoMotorista, value, StringComparison.Ordinal))
                    return;
                Romaneio.NomeDoMotorista = value;
                NotifyPropertyChanged(nameof(NomeDoMotorista));
            }
        }

        public string PlacaDoVeiculo1
        {
            get { return Romaneio.PlacaDoVeiculo1; }
            set
            {
                if (string.Equals(PlacaDoVeiculo1, value, StringComparison.Ordinal))
                    return;
                Romaneio.PlacaDoVeiculo1 = value;
                NotifyPropertyChanged(nameof(PlacaDoVeiculo1));
            }
        }

        public string PlacaDoVeiculo2
        {
            get { return Romaneio.PlacaDoVeiculo2; }
            set
            {
                if (string.Equals(PlacaDoVeiculo2, value, StringComparison.Ordinal))
                    return;
                Romaneio.PlacaDoVeiculo2 = value;
                NotifyPropertyChanged(nameof(PlacaDoVeiculo2));
            }
        }

        public decimal FretePorTonelada
        {
            get { return Romaneio.FretePorTonelada; }
            set
            {
                if (decimal.Equals(FretePorTonelada, value))
                    return;
                Romaneio.FretePorTonelada = value;
                NotifyPropertyChanged(nameof(FretePorTonelada));
            }
        }

        public decimal PrecoReferenciaDescontoFrete
        {
            get { return Romaneio.PrecoReferenciaDescontoFrete; }
            set
            {
                if (decimal.Equals(PrecoReferenciaDescontoFrete, value))
                    return;
                Romaneio.PrecoReferenciaDescontoFrete = value;
                NotifyPropertyChanged(nameof(PrecoReferenciaDescontoFrete));
            }
        }

        public int? NumeroRomaneioOrigem
        {
            get { return Romaneio.NumeroRomaneioOrigem; }
            set
            {
                if (Nullable.Equals(NumeroRomaneioOrigem, value))
                    return;
                Romaneio.NumeroRomaneioOrigem = value;
                NotifyPropertyChanged(nameof(NumeroRomaneioOrigem));
            }
        }

        public int? NumeroRomaneioDestino
        {
            get { return Romaneio.NumeroRomaneioDestino; }
            set
            {
                if (Nullable.Equals(NumeroRomaneioDestino, value))
                    return;
                Romaneio.NumeroRomaneioDestino = value;
                NotifyPropertyChanged(nameof(NumeroRomaneioDestino));
            }
        }

        public long? NumeroNotaFiscalOrigem
        {
            get
            {
                // The entity keeps the invoice number as text; the getter parses it with
                // Convert.ToInt64, so "001234" reads as 1234, an empty or null string reads as
                // null, and non-numeric text throws a FormatException.
                if (!string.IsNullOrEmpty(Romaneio.NumeroNotaFiscalOrigem))
                    return Convert.ToInt64(Romaneio.NumeroNotaFiscalOrigem);
                return null;
            }
            set
            {
                if (Nullable.Equals(NumeroNotaFiscalOrigem, value))
                    return;
                // Writes the number back as text without padding, so setting 1234 stores "1234";
                // null stores null.
                Romaneio.NumeroNotaFiscalOrigem = value?.ToString();
                NotifyPropertyChanged(nameof(NumeroNotaFiscalOrigem));
            }
        }

        public long? NumeroNotaFiscalDestino
        {
            get
            {
                if (!string.IsNullOrEmpty(Romaneio.NumeroNotaFiscalDestino))
                    return Convert.ToInt64(Romaneio.NumeroNotaFiscalDestino);
                return null;
            }
            set
            {
                if (Nullable.Equals(NumeroNotaFiscalDestino, value))
                    return;
                Romaneio.NumeroNotaFiscalDestino = value?.ToString();
                NotifyPropertyChanged(nameof(NumeroNotaFiscalDestino));
            }
        }

        public DateTime DataDaSaida
        {
            get { return Romaneio.DataDaSaida; }
            set
            {
                if (DateTime.Equals(DataDaSaida, value))
                    return;
                // Seconds and sub-second parts are dropped before storing, e.g. 14:37:52.5 is
                // saved as 14:37:00; the early-return check compares the untruncated value with
                // the stored one.
                Romaneio.DataDaSaida = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, 0);
                NotifyPropertyChanged(nameof(DataDaSaida));
            }
        }

        public DateTime DataDaEntrada
        {
            get { return Romaneio.DataDaEntrada; }
            set
            {
                if (DateTime.Equals(DataDaEntrada, value))
                    return;
                // Same truncation to whole minutes as DataDaSaida.
                Romaneio.DataDaEntrada = new DateTime(value.Year, value.Month, value.Day, value.Hour, value.Minute, 0);
                NotifyPropertyChanged(nameof(DataDaEntrada));
            }
        }

        public DateTime? DataDeFechamento
        {
            // Read-only view of Romaneio.DataFechamentoFrete; the form offers no way to change it.
            get { return Romaneio.DataFechamentoFrete; }
        }

        public int PesoBrutoOrigem
        {
            get { return Romaneio.PesoBrutoOrigem; }
            set
            {
                if (PesoBrutoOrigem == value)
                    return;
                Romaneio.PesoBrutoOrigem = value;
                NotifyPropertyChanged(nameof(PesoBrutoOrigem));
            }
        }

        public int PesoBrutoDestino
        {
            get { return Romaneio.PesoBrutoDestino; }
            set
            {
                if (PesoBrutoDestino == value)
                    return;
                Romaneio.PesoBrutoDestino = value;
                NotifyPropertyChanged(nameof(PesoBrutoDestino));
            }
        }

        public int TaraOrigem
        {
            get { return Romaneio.TaraOrigem; }
            set
            {
                if (TaraOrigem == value)
                    return;
                Romaneio.TaraOrigem = value;
                NotifyPropertyChanged(nameof(TaraOrigem));
            }
        }

        public int TaraDestino
        {
            get { return Romaneio.TaraDestino; }
            set
            {
                if (TaraDestino == value)
                    return;
                Romaneio.TaraDestino = value;
                NotifyPropertyChanged(nameof(TaraDestino));
            }
        }

        public int PesoLiquidoOrigem
        {
            get { return Romaneio.PesoLiquidoOrigem; }
            set
            {
                if (PesoLiquidoOrigem == value)
                    return;
                Romaneio.PesoLiquidoOrigem = value;
                NotifyPropertyChanged(nameof(PesoLiquidoOrigem));
            }
        }

        public int PesoLiquidoDestino
        {
            get { return Romaneio.PesoLiquidoDestino; }
            set
            {
                if (PesoLiquidoDestino == value)
                    return;
                Romaneio.PesoLiquidoDestino = value;
                NotifyPropertyChanged(nameof(PesoLiquidoDestino));
            }
        }

        public int PesoDescontadoNaOrigem
        {
            get { return Romaneio.PesoDescontadoNaOrigem; }
            set
            {
                if (PesoDescontadoNaOrigem == value)
                    return;
                Romaneio.PesoDescontadoNaOrigem = value;
                NotifyPropertyChanged(nameof(PesoDescontadoNaOrigem));
            }
        }

        public int PesoDescontadoNoDestino
        {
            get { return Romaneio.PesoDescontadoNoDestino; }
            set
            {
                if (PesoDescontadoNoDestino == value)
                    return;
                Romaneio.PesoDescontadoNoDestino = value;
                NotifyPropertyChanged(nameof(PesoDescontadoNoDestino));
            }
        }

        public int PesoLiquidoFinalOrigem
        {
            get { return Romaneio.PesoLiquidoFinalOrigem; }
            set
            {
                if (PesoLiquidoFinalOrigem == value)
                    return;
                Romaneio.PesoLiquidoFinalOrigem = value;
                NotifyPropertyChanged(nameof(PesoLiquidoFinalOrigem));
            }
        }

        public int PesoLiquidoFinalDestino
        {
            get { return Romaneio.PesoLiquidoFinalDestino; }
            set
            {
                if (PesoLiquidoFinalDestino == value)
                    return;
                Romaneio.PesoLiquidoFinalDestino = value;
                NotifyPropertyChanged(nameof(PesoLiquidoFinalDestino));
            }
        }

        public string NumeroDoConhecimento
        {
            get { return Romaneio.NumeroDoConhecimento; }
            set
            {
                if (string.Equals(NumeroDoConhecimento, value, StringComparison.Ordinal))
                    return;
                Romaneio.NumeroDoConhecimento = value;
                NotifyPropertyChanged(nameof(NumeroDoConhecimento));
            }
        }

        public string SerieDoConhecimento
        {
            get { return Romaneio.SerieDoConhecimento; }
            set
            {
                if (string.Equals(SerieDoConhecimento, value, StringComparison.Ordinal))
                    return;
                Romaneio.SerieDoConhecimento = value;
                NotifyPropertyChanged(nameof(SerieDoConhecimento));
            }
        }

        public string Observacoes
        {
            get { return Romaneio.Observacoes; }
            set
            {
                if (string.Equals(Observacoes, value, StringComparison.Ordinal))
                    return;
                Romaneio.Observacoes = value;
                NotifyPropertyChanged(nameof(Observacoes));
            }
        }

        public decimal DiferencaPesosLiquidosFinais
        {
            // Read-only; this class never assigns it, it only exposes the entity's value.
            get { return Romaneio.DiferencaPesosLiquidosFinais; }
        }

        public string NomeDoProdutor
        {
            get { return Romaneio.NomeDoProdutor; }
            set
            {
                if (string.Equals(NomeDoProdutor, value, StringComparison.Ordinal))
                    return;
                Romaneio.NomeDoProdutor = value;
                NotifyPropertyChanged(nameof(NomeDoProdutor));
            }
        }

        public string InscricaoEstadual
        {
            get { return Romaneio.InscricaoEstadual; }
            set
            {
                if (string.Equals(InscricaoEstadual, value, StringComparison.Ordinal))
                    return;
                Romaneio.InscricaoEstadual = value;
                NotifyPropertyChanged(nameof(InscricaoEstadual));
            }
        }

        public bool MetodoPesagem
        {
            // MetodoPesagem, MetodoCubagem and MetodoEstimativa are three bool views of one
            // string, Romaneio.MetodoDePesagem, so exactly one of them can be true at a time for
            // these three values.
            get { return Romaneio.MetodoDePesagem == "PESAGEM"; }
            set
            {
                if (MetodoPesagem == value)
                    return;
                // Only true writes the method; false changes nothing in the entity and only
                // notifies, so the method changes when the sibling property is set to true.
                if (value)
                    Romaneio.MetodoDePesagem = "PESAGEM";
                NotifyPropertyChanged(nameof(MetodoPesagem));
            }
        }

        public bool MetodoCubagem
        {
            get { return Romaneio.MetodoDePesagem == "CUBAGEM"; }
            set
            {
                if (MetodoCubagem == value)
                    return;
                if (value)
                    Romaneio.MetodoDePesagem = "CUBAGEM";
                NotifyPropertyChanged(nameof(MetodoCubagem));
            }
        }

        public bool MetodoEstimativa
        {
            get { return Romaneio.MetodoDePesagem == "ESTIMATIVA"; }
            set
            {
                if (MetodoEstimativa == value)
                    return;
                if (value)
                    Romaneio.MetodoDePesagem = "ESTIMATIVA";
                NotifyPropertyChanged(nameof(MetodoEstimativa));
            }
        }

        public decimal AlturaParaCubagem
        {
            get { return Romaneio.AlturaParaCubagem; }
            set
            {
                if (decimal.Equals(AlturaParaCubagem, value))
                    return;
                Romaneio.AlturaParaCubagem = value;
                NotifyPropertyChanged(nameof(AlturaParaCubagem));
            }
        }

        public decimal LarguraParaCubagem
        {
            get { return Romaneio.LarguraParaCubagem; }
            set
            {
                if (decimal.Equals(LarguraParaCubagem, value))
                    return;
                Romaneio.LarguraParaCubagem = value;
                NotifyPropertyChanged(nameof(LarguraParaCubagem));
            }
        }

        public decimal ComprimentoParaCubagem
        {
            get { return Romaneio.ComprimentoParaCubagem; }
            set
            {
                if (decimal.Equals(ComprimentoParaCubagem, value))
                    return;
                Romaneio.ComprimentoParaCubagem = value;
                NotifyPropertyChanged(nameof(ComprimentoParaCubagem));
            }
        }

        public int? IdPesagem
        {
            get { return Romaneio.IdPesagem; }
            set
            {
                if (Nullable.Equals(IdPesagem, value))
                    return;
                pesagem = null;
                // An id of 0 is stored as null, so a zero from the lookup counts as no weighing.
                Romaneio.IdPesagem = value == 0 ? null : value;
                // Pesagem is read after the cache was cleared and the id stored. The description
                // pads the ticket to three digits (ticket 7 becomes "007") and formats the net
                // weight with group separators, e.g. 32500 as "32,500 Kg" or "32.500 Kg" depending
                // on the current culture.
                Romaneio.DescricaoDaPesagem = Pesagem == null
                    ? null
                    : string.Format("{0:000} - {1:dd/MM/yyyy HH:mm} - {2} - {3:#,##0} Kg",
                        Pesagem.NumeroDoTicket, Pesagem.DataEHoraDaEmissaoDoTicket, Pesagem.PrimeiraPlaca, Pesagem.PesoLiquido);
                if (Pesagem != null)
                {
                    // Bruto and tara are ordered by size, so the larger is always treated as
                    // gross: a weighing with PesoBruto 15000 and Tara 45000 fills gross 45000 and
                    // tare 15000.
                    int pesoMaior = Math.Max(Pesagem.PesoBruto, Pesagem.Tara);
                    int pesoMenor = Math.Min(Pesagem.PesoBruto, Pesagem.Tara);
                    // A weighing whose TipoDeMovimentacao is "Expedição" fills the departure date
                    // and origin weights; any other value fills the arrival date and destination
                    // weights.
                    if (Pesagem.TipoDeMovimentacao == "Expedição")
                    {
                        // These assignments go through the property setters, so the date is
                        // truncated to minutes and each weight raises its own notification.
                        DataDaSaida = Pesagem.DataEHoraDaEmissaoDoTicket;
                        PesoBrutoOrigem = pesoMaior;
                        TaraOrigem = pesoMenor;
                    }
                    else
                    {
                        DataDaEntrada = Pesagem.DataEHoraDaEmissaoDoTicket;
                        PesoBrutoDestino = pesoMaior;
                        TaraDestino = pesoMenor;
                    }
                    // Going through IdLavoura also copies the field's plot, crop, variety and area
                    // into the entity; a weighing without LavouraDeOrigem sets both farm and field
                    // to null.
                    IdFazenda = Pesagem.LavouraDeOrigem?.IdFazenda;
                    IdLavoura = Pesagem.LavouraDeOrigem?.IdLavoura;
                    NomeDoMotorista = Pesagem.NomeDoMotorista;
                    // The driver combo text is set directly in addition to NomeDoMotorista.
                    cbMotoristas.Text = Pesagem.NomeDoMotorista;
                    PlacaDoVeiculo1 = Pesagem.PrimeiraPlaca;
                    PlacaDoVeiculo2 = Pesagem.SegundaPlaca;
                    // Re-stores the weighing's own id over the value saved before the lookup.
                    Romaneio.IdPesagem = Pesagem.IdPesagem;
                }
                NotifyPropertyChanged(nameof(IdPesagem));
            }
        }

        public string DescricaoDaPesagem
        {
            get { return Romaneio.DescricaoDaPesagem; }
            set
            {
                if (string.Equals(DescricaoDaPesagem, value, StringComparison.Ordinal))
                    return;
                Romaneio.DescricaoDaPesagem = value;
                NotifyPropertyChanged(nameof(DescricaoDaPesagem));
            }
        }

        public string NumeroDoTicketDeOrigem
        {
            get { return numeroDoTicketDeOrigem; }
            set
            {
                // Same ordinal change check as the entity-backed properties, but the value is kept
                // only in the form field.
                if (string.Equals(numeroDoTicketDeOrigem, value, StringComparison.Ordinal))
                    return;
                numeroDoTicketDeOrigem = value;
                NotifyPropertyChanged(nameof(NumeroDoTicketDeOrigem));
            }
        }

        public string NumeroDoTicketDeDestino
        {
            get { return numeroDoTicketDeDestino; }
            set
            {
                if (string.Equals(numeroDoTicketDeDestino, value, StringComparison.Ordinal))
                    return;
                numeroDoTicketDeDestino = value;
                NotifyPropertyChanged(nameof(NumeroDoTicketDeDestino));
            }
        }

        public bool ValidarHoraDescarga
        {
            // Not stored: every read asks the system parameter cache for "VALIDA_HORA_DESCARGA".
            get { return Cache.ParametroDeSistemaCache.ValorDeParametroAsBool("VALIDA_HORA_DESCARGA"); }
        }

        public bool IsSoja
        {
            get
            {
                // Matches by name, case-insensitively through ToUpper, so "Soja em grão" counts as
                // soja, while an empty or null name never does.
                return !string.IsNullOrEmpty(Romaneio.NomeDoItemDeEstoque)
                    && Romaneio.NomeDoItemDeEstoque.ToUpper().Contains("SOJA");
            }
        }

        public bool IsControleSegregacaoSojaIntactaVisivel
        {
            // Requires both Login.PodeAcessar(686) to return true and the item to be soja.
            get { return Login.PodeAcessar(686) && IsSoja; }
        }

        public bool IsTesteSojaIntactaVisivel
        {
            // The test fields appear only when the segregation controls are visible and
            // DeclarouSojaIntacta is false, so declaring intact soy hides them.
            get { return IsControleSegregacaoSojaIntactaVisivel && !DeclarouSojaIntacta; }
        }
    }
}
