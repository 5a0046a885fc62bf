/*
 * Binds an entry slip's fields to the editor and keeps its derived values in step. Each setter
 * compares with the current value, writes to the DTO, recomputes what depends on it and raises
 * notify for each changed property. Weight changes run through atualizaPesoLiquido into the
 * freight and the discounts. Choosing a table rebuilds the discounts through montaDescontos, and
 * each DetalheDesconto row writes its edits back and reruns calculaDescontos. Lookup lists come
 * from the caches when the object is built, while fields, weighings, lots and saving go to the
 * server through Graos and Estoques2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Constants.VO;
using DataTransfer.DTO;
using Domain.selectable;
using Facilities.Caches;
using Facilities.classes;
using FensaFen.Builders;
using FensaFen.Interfaces;
using FensaFen.Service;
using GRBase.viewModel;
using Infra.Type;
using PdfUtility;
using Presentation.Infra.Lookup;
using WebserviceClients.Services;

namespace FensaFen.ViewModels
{
	/// <summary>
	/// View model of the entry slip editor (a field slip weighed only at the destination). It edits the DTO it is given in place,
	/// so the caller reads the saved slip (and its new id) from the same object.
	/// </summary>
	public class RomaneioDeEntradaViewModel : VmBase
	{
		/// <summary>
		/// Used for cursors, messages, selection dialogs and closing the editor.
		/// </summary>
		private readonly IRomaneioDeEntradaView view;
		/// <summary>
		/// The caller's object: CarregaLavouras refreshes its properties in place, so the caller
		/// sees the reloaded list too.
		/// </summary>
		private readonly LavourasDoAnoSafraECulturaDTO lavouras;
		private readonly RomaneioDeEntradaDTO romaneio;
		/// <summary>
		/// Weighings of the current item, reloaded by carregaPesagens. Pesagem looks up the chosen
		/// id only here, so an id missing from this list reads as no weighing.
		/// </summary>
		private List<PesagemDTO> pesagens = new List<PesagemDTO>();

		public bool IsModoConsulta { get; private set; }
		public bool IsSalvamentoVisivel { get; set; } = true;
		/// <summary>
		/// Also drives IsValorUnitarioVisivel, and with it whether valida asks for a unit value.
		/// </summary>
		public bool IsSalvamentoEmMemoriaVisivel { get; set; }

		public RomaneioDeEntradaDTO Romaneio => romaneio;

		#region Campos de seleção

		public ExtendedBindingList<LookupItem> AnosAgricolas { get; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> ItensDeEstoque { get; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> LocaisDeArmazenagem { get; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> TabelasDeClassificacao { get; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> Transportadoras { get; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> Motoristas { get; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> Lavouras { get; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> Pesagens { get; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<DetalheDesconto> DetalhesDescontos { get; } = new ExtendedBindingList<DetalheDesconto>();

		/// <summary>
		/// Built anew on each read from the MODELO_SAFRAS system parameter.
		/// </summary>
		public List<string> Safras => SafraVO.Nomes(Cache.ParametroDeSistemaCache.ValorDeParametro("MODELO_SAFRAS"));

		/// <summary>
		/// A single origin type; the constructor gives it to slips that have none.
		/// </summary>
		public List<TipoDeOrigemItem> TiposDeOrigem { get; } = new List<TipoDeOrigemItem> { new TipoDeOrigemItem("LAVOURA") };

		#endregion

		#region Construtor

		/// <summary>
		/// Defaults are written into the DTO before anything reads it. Tables and weighings depend
		/// on the slip's item, so they load after the DTO is settled. Discounts of a loaded slip
		/// are wrapped as they are; montaDescontos is not called here.
		/// </summary>
		public RomaneioDeEntradaViewModel(IRomaneioDeEntradaView view, LavourasDoAnoSafraECulturaDTO lavouras, RomaneioDeEntradaDTO romaneio, bool isModoConsulta)
		{
			this.view = view;
			// A null list becomes an empty DTO that CarregaLavouras fills on first use.
			this.lavouras = lavouras ?? new LavourasDoAnoSafraECulturaDTO();
			this.romaneio = romaneio;
			this.IsModoConsulta = isModoConsulta;

			// Later steps enumerate and Clear this list, so it must exist.
			if (romaneio.Descontos == null)
				romaneio.Descontos = new List<RomaneioDeEntradaDTO.Desconto>();
			if (string.IsNullOrEmpty(romaneio.TipoDeOrigem))
				romaneio.TipoDeOrigem = TiposDeOrigem.First().TipoDeOrigem;

			AnosAgricolas.Replace(Cache.AnoAgricolaCache.AnosAgricolasAtivos.Select(a => new LookupItem(a.Id, a.AnoFormatado, a)));
			ItensDeEstoque.Replace(Cache.ItemDeEstoqueCache.ProdutosAgricolas.Select(i => new LookupItem(i.Id, i.Nome, i)));
			// Only storage places marked as storing grain are offered.
			LocaisDeArmazenagem.Replace(Cache.LocalDeArmazenagemCache.LocaisPermitidos.Where(l => l.ArmazenaGraos).Select(l => new LookupItem(l.Id, l.Nome, l)));
			Transportadoras.Replace(Cache.ClienteFornecedorCache.Transportadoras.Select(t => new LookupItem(t.Id, t.Nome, t)));
			Motoristas.Replace(CacheLocal.Motoristas.Select(m => new LookupItem(m.Id, m.Nome, m)));

			// Tables depend on the item's culture, so they load before the discount rows that use
			// them.
			carregaTabelas();
			carregaPesagens();
			carregaDetalhes();
		}

		#endregion

		#region Propriedades de ViewModel

		/// <summary>
		/// The DTO holds 0 for no year. Setting null stores 0, and the getter then returns 0, not
		/// null.
		/// </summary>
		public int? IdAnoAgricola
		{
			get => romaneio.IdAnoAgricola;
			set
			{
				// Comparing with the current value stops a binding that writes back the same value
				// from raising notify again.
				if (Nullable.Equals(IdAnoAgricola, value))
					return;
				romaneio.IdAnoAgricola = value ?? 0;
				// A field chosen for another year no longer matches, so it is dropped.
				limpaLavouraSeForaDoAnoSafraECultura();
				notify("NomeDoAnoAgricola");
				notify(nameof(IdAnoAgricola));
			}
		}
		public string NomeDoAnoAgricola => Cache.AnoAgricolaCache.Consulta(romaneio.IdAnoAgricola)?.AnoFormatado;

		public string Safra
		{
			get => romaneio.Safra;
			set
			{
				if (string.Equals(Safra, value, StringComparison.Ordinal))
					return;
				romaneio.Safra = value;
				limpaLavouraSeForaDoAnoSafraECultura();
				notify(nameof(Safra));
			}
		}

		/// <summary>
		/// Text in dd/MM/yyyy. When MyDate.FromString gives null, the date and its hour are both
		/// cleared.
		/// </summary>
		public string DataDaEntrada
		{
			get => romaneio.DataDaEntrada?.ToString("dd/MM/yyyy") ?? string.Empty;
			set
			{
				if (string.Equals(DataDaEntrada, value, StringComparison.Ordinal))
					return;
				var data = Infra.TypeExtension.MyDate.FromString(value);
				if (data == null)
					romaneio.DataDaEntrada = null;
				else
				{
					// A new date keeps the hour already given.
					var hora = romaneio.DataDaEntrada?.TimeOfDay ?? TimeSpan.Zero;
					// For example, a date at 14:30 changed to another day keeps 14:30 on the new
					// day.
					romaneio.DataDaEntrada = data.Value.Date + hora;
				}
				// HoraDaEntrada is notified too, because clearing the date blanks the hour text.
				notify(nameof(HoraDaEntrada));
				notify(nameof(DataDaEntrada));
			}
		}

		/// <summary>
		/// Four digits without a colon get one inserted, so "0830" becomes 08:30. Seconds are
		/// dropped, so "08:30:45" keeps 08:30. A parse of a day or more, such as "1.02:00", is
		/// refused by the one-day check.
		/// </summary>
		public string HoraDaEntrada
		{
			get => romaneio.DataDaEntrada?.ToString("HH:mm") ?? string.Empty;
			set
			{
				if (string.Equals(HoraDaEntrada, value, StringComparison.Ordinal))
					return;
				// An hour typed before the date is dropped: there is no date to hold it.
				if (romaneio.DataDaEntrada.HasValue && TimeSpan.TryParse((value ?? "").Length == 4 && !value.Contains(":") ? value.Insert(2, ":") : value, out var hora) && hora < TimeSpan.FromDays(1))
					romaneio.DataDaEntrada = romaneio.DataDaEntrada.Value.Date + new TimeSpan(hora.Hours, hora.Minutes, 0);
				// Notified even when the text was refused, so the box shows the stored hour again.
				notify(nameof(HoraDaEntrada));
			}
		}

		/// <summary>
		/// The item drives the lot, weighings, tables and visibility, so changing it resets or
		/// reloads each of them before the notifications go out.
		/// </summary>
		public int? IdItemDeEstoque
		{
			get => romaneio.IdItemDeEstoque;
			set
			{
				if (Nullable.Equals(IdItemDeEstoque, value))
					return;
				romaneio.IdItemDeEstoque = value ?? 0;
				romaneio.NomeDoItemDeEstoque = ItemDeEstoque?.Nome;
				// Lot and weighing belong to the item, so they go with it.
				romaneio.Lote = null;
				romaneio.IdPesagem = null;
				limpaLavouraSeForaDoAnoSafraECultura();
				// IdPesagem was cleared just above, so this reload passes no weighing id.
				carregaPesagens();
				carregaTabelas();
				// carregaTabelas keeps the slip's current table in the list. So this picks the
				// first table only when the slip has none, or its id is not in the cache. With an
				// empty list the id becomes null, and montaDescontos then empties the discounts.
				if (TabelasDeClassificacao.All(t => t.Id != romaneio.IdTabelaDeClassificacao))
					IdTabelaDeClassificacao = TabelasDeClassificacao.FirstOrDefault()?.Id;
				notify(nameof(NomeDoItemDeEstoque));
				notify(nameof(DescricaoDoLote));
				notify(nameof(IdPesagem));
				notify(nameof(DescricaoDaPesagem));
				// Soy and lot fields depend on the item's culture and stock control.
				notificaVisibilidades();
				notify(nameof(IdItemDeEstoque));
			}
		}
		public string NomeDoItemDeEstoque => romaneio.NomeDoItemDeEstoque;

		public int? IdLocalDeArmazenagem
		{
			get => romaneio.IdLocalDeArmazenagem;
			set
			{
				if (Nullable.Equals(IdLocalDeArmazenagem, value))
					return;
				romaneio.IdLocalDeArmazenagem = value ?? 0;
				romaneio.NomeDoLocalDeArmazenagem = LocalDeArmazenagem?.Nome;
				// The producer is the company the storage place belongs to.
				romaneio.IdProdutor = LocalDeArmazenagem?.IdEmpresa ?? 0;
				// With no place the producer id is 0 and its name comes from the cache lookup for
				// 0.
				romaneio.NomeDoProdutor = Cache.EmpresaCache.Consulta(romaneio.IdProdutor)?.Nome;
				notify(nameof(NomeDoLocalDeArmazenagem));
				// Lot visibility also needs the place to control stock by lot.
				notificaVisibilidades();
				notify(nameof(IdLocalDeArmazenagem));
			}
		}
		public string NomeDoLocalDeArmazenagem => romaneio.NomeDoLocalDeArmazenagem;

		public string TipoDeOrigem
		{
			get => romaneio.TipoDeOrigem;
			set
			{
				if (string.Equals(TipoDeOrigem, value, StringComparison.Ordinal))
					return;
				romaneio.TipoDeOrigem = value;
				notify(nameof(TipoDeOrigem));
			}
		}

		/// <summary>
		/// The getter shows null as 0 and the setter stores 0 as null, so 0 is the binding's
		/// "none".
		/// </summary>
		public int? IdLavoura
		{
			get => romaneio.IdLavoura ?? 0;
			set
			{
				if (Nullable.Equals(IdLavoura, value))
					return;
				romaneio.IdLavoura = value == 0 ? null : value;
				notify(nameof(DescricaoDaLavoura));
				notify(nameof(IdLavoura));
			}
		}
		public string DescricaoDaLavoura => Lavoura?.Descricao;

		/// <summary>
		/// Uses the same 0-for-none mapping as IdLavoura. Clearing the weighing keeps the weights
		/// and plates already on the slip.
		/// </summary>
		public int? IdPesagem
		{
			get => romaneio.IdPesagem ?? 0;
			set
			{
				if (Nullable.Equals(IdPesagem, value))
					return;
				romaneio.IdPesagem = value == 0 ? null : value;
				// The ticket's weights, plates and driver are taken from the weighing.
				var pesagem = Pesagem;
				if (pesagem != null)
				{
					romaneio.PesoBruto = pesagem.PesoNaEntrada ?? 0;
					romaneio.Tara = pesagem.PesoNaSaida ?? 0;
					romaneio.PlacaDoVeiculo1 = pesagem.PrimeiraPlaca;
					romaneio.PlacaDoVeiculo2 = pesagem.SegundaPlaca;
					// The driver is matched by name in the local cache. With no match the id is
					// null but the name from the weighing is kept.
					var motorista = CacheLocal.Motoristas.FirstOrDefault(m => m.Nome == pesagem.NomeDoMotorista);
					romaneio.IdMotorista = motorista?.Id;
					romaneio.NomeDoMotorista = pesagem.NomeDoMotorista;
					// A weighing without a field leaves the slip's field alone.
					if (pesagem.IdLavoura.HasValue)
						romaneio.IdLavoura = pesagem.IdLavoura;
					// atualizaPesoLiquido also reruns the freight and the discounts on the new
					// weight.
					atualizaPesoLiquido(pesagem.PesoLiquido ?? romaneio.PesoBruto - romaneio.Tara);
					notify(nameof(PesoBruto));
					notify(nameof(Tara));
					notify(nameof(PlacaDoVeiculo1));
					notify(nameof(PlacaDoVeiculo2));
					notify(nameof(IdMotorista));
					notify(nameof(NomeDoMotorista));
					notify(nameof(IdLavoura));
					notify(nameof(DescricaoDaLavoura));
				}
				notify(nameof(DescricaoDaPesagem));
				notify(nameof(IdPesagem));
			}
		}
		public string DescricaoDaPesagem => Pesagem == null ? null : $"{Pesagem.PrefixoDaBalanca}/{Pesagem.NumeroDoTicket}";

		/// <summary>
		/// Every change of table rebuilds the discount list from that table's variables.
		/// </summary>
		public int? IdTabelaDeClassificacao
		{
			get => romaneio.IdTabelaDeClassificacao ?? 0;
			set
			{
				if (Nullable.Equals(IdTabelaDeClassificacao, value))
					return;
				romaneio.IdTabelaDeClassificacao = value == 0 ? null : value;
				montaDescontos();
				notify(nameof(NomeDaTabelaDeClassificacao));
				notify(nameof(IdTabelaDeClassificacao));
			}
		}
		public string NomeDaTabelaDeClassificacao => Tabela?.Nome;

		public int? NumeroRomaneioOrigem
		{
			get => romaneio.NumeroRomaneioOrigem;
			set
			{
				if (Nullable.Equals(NumeroRomaneioOrigem, value))
					return;
				// 0 is stored as null, so 0 means no number.
				romaneio.NumeroRomaneioOrigem = value == 0 ? null : value;
				notify(nameof(NumeroRomaneioOrigem));
			}
		}

		public string NumeroNotaFiscalOrigem
		{
			get => romaneio.NumeroNotaFiscalOrigem;
			set
			{
				if (string.Equals(NumeroNotaFiscalOrigem, value, StringComparison.Ordinal))
					return;
				// Blank text or "0" is stored as null.
				romaneio.NumeroNotaFiscalOrigem = string.IsNullOrWhiteSpace(value) || value == "0" ? null : value;
				notify(nameof(NumeroNotaFiscalOrigem));
			}
		}

		public int PesoBruto
		{
			get => romaneio.PesoBruto;
			set
			{
				if (PesoBruto == value)
					return;
				romaneio.PesoBruto = value;
				// Net = gross − tare, for example 45000 − 15000 = 30000. It can go negative;
				// valida refuses a net of 0 or less.
				atualizaPesoLiquido(romaneio.PesoBruto - romaneio.Tara);
				notify(nameof(PesoBruto));
			}
		}

		public int Tara
		{
			get => romaneio.Tara;
			set
			{
				if (Tara == value)
					return;
				romaneio.Tara = value;
				atualizaPesoLiquido(romaneio.PesoBruto - romaneio.Tara);
				notify(nameof(Tara));
			}
		}

		public int PesoLiquido
		{
			get => romaneio.PesoLiquido;
			set
			{
				if (PesoLiquido == value)
					return;
				// A typed net weight replaces gross − tare until gross or tare change again.
				// atualizaPesoLiquido raises the notify.
				atualizaPesoLiquido(value);
			}
		}

		/// <summary>
		/// Read-only here; calculaDescontos sets both values.
		/// </summary>
		public int PesoDesconto => romaneio.PesoDesconto;
		public int PesoLimpoESeco => romaneio.PesoLimpoESeco;

		public decimal ValorUnitario
		{
			get => romaneio.ValorUnitario;
			set
			{
				if (ValorUnitario == value)
					return;
				romaneio.ValorUnitario = value;
				notify(nameof(ValorUnitario));
			}
		}

		public string PlacaDoVeiculo1
		{
			get => romaneio.PlacaDoVeiculo1;
			set
			{
				if (string.Equals(PlacaDoVeiculo1, value, StringComparison.Ordinal))
					return;
				// placa normalizes the text, so a lower-case plate typed without a dash is stored
				// upper-case with a dash after the third character.
				romaneio.PlacaDoVeiculo1 = placa(value);
				notify(nameof(PlacaDoVeiculo1));
			}
		}

		public string PlacaDoVeiculo2
		{
			get => romaneio.PlacaDoVeiculo2;
			set
			{
				if (string.Equals(PlacaDoVeiculo2, value, StringComparison.Ordinal))
					return;
				romaneio.PlacaDoVeiculo2 = placa(value);
				notify(nameof(PlacaDoVeiculo2));
			}
		}

		public int? IdMotorista
		{
			get => romaneio.IdMotorista ?? 0;
			set
			{
				if (Nullable.Equals(IdMotorista, value))
					return;
				romaneio.IdMotorista = value == 0 ? null : value;
				romaneio.NomeDoMotorista = CacheLocal.Motoristas.FirstOrDefault(m => m.Id == romaneio.IdMotorista)?.Nome;
				notify(nameof(NomeDoMotorista));
				notify(nameof(IdMotorista));
			}
		}
		public string NomeDoMotorista => romaneio.NomeDoMotorista;

		public int? IdTransportadora
		{
			get => romaneio.IdTransportadora ?? 0;
			set
			{
				if (Nullable.Equals(IdTransportadora, value))
					return;
				romaneio.IdTransportadora = value == 0 ? null : value;
				romaneio.NomeDaTransportadora = Cache.ClienteFornecedorCache.Consulta(romaneio.IdTransportadora)?.Nome;
				notify(nameof(NomeDaTransportadora));
				notify(nameof(IdTransportadora));
			}
		}
		public string NomeDaTransportadora => romaneio.NomeDaTransportadora;

		public int? NumeroDoConhecimento
		{
			// The DTO holds text; stored text that is not a number reads as null.
			get => int.TryParse(romaneio.NumeroDoConhecimento, out var numero) ? numero : (int?)null;
			set
			{
				if (Nullable.Equals(NumeroDoConhecimento, value))
					return;
				// Null or 0 is stored as null.
				romaneio.NumeroDoConhecimento = value == null || value == 0 ? null : value.ToString();
				notify(nameof(NumeroDoConhecimento));
			}
		}

		/// <summary>
		/// Equals the net weight; atualizaPesoLiquido sets it.
		/// </summary>
		public int PesoBaseFrete => romaneio.PesoBaseFrete;

		public decimal FretePorTonelada
		{
			get => romaneio.FretePorTonelada;
			set
			{
				if (FretePorTonelada == value)
					return;
				romaneio.FretePorTonelada = value;
				// Every freight input reruns calculaFrete, so gross, discount and net freight stay
				// in step.
				calculaFrete();
				notify(nameof(FretePorTonelada));
			}
		}

		public decimal ValorBrutoFrete => romaneio.ValorBrutoFrete;

		public int PesoBaseDescontoFrete
		{
			get => romaneio.PesoBaseDescontoFrete;
			set
			{
				if (PesoBaseDescontoFrete == value)
					return;
				romaneio.PesoBaseDescontoFrete = value;
				calculaFrete();
				notify(nameof(PesoBaseDescontoFrete));
			}
		}

		public decimal PrecoReferenciaDescontoFrete
		{
			get => romaneio.PrecoReferenciaDescontoFrete;
			set
			{
				if (PrecoReferenciaDescontoFrete == value)
					return;
				romaneio.PrecoReferenciaDescontoFrete = value;
				calculaFrete();
				notify(nameof(PrecoReferenciaDescontoFrete));
			}
		}

		public decimal ValorDescontoFrete => romaneio.ValorDescontoFrete;
		public decimal ValorLiquidoFrete => romaneio.ValorLiquidoFrete;
		public string DescricaoDaContaContabilFrete => romaneio.DescricaoDaContaContabilFrete;
		public string NomeDoCentroDeCustos => romaneio.NomeDoCentroDeCustos;

		public decimal PMSUmido
		{
			get => romaneio.PMSUmido;
			set
			{
				if (PMSUmido == value)
					return;
				// No other value is recalculated from this one.
				romaneio.PMSUmido = value;
				notify(nameof(PMSUmido));
			}
		}
		public decimal PMSSeco => romaneio.PMSSeco;

		public bool DeclarouSojaIntacta
		{
			get => romaneio.DeclarouSojaIntacta;
			set
			{
				if (DeclarouSojaIntacta == value)
					return;
				// This affects the test fields only.
				romaneio.DeclarouSojaIntacta = value;
				// Declaring intact soy clears the test; undeclaring keeps what was there.
				if (value)
				{
					romaneio.NumeroTesteSojaIntacta = null;
					romaneio.TesteSojaIntactaPositivo = false;
					notify(nameof(NumeroTesteSojaIntacta));
					notify(nameof(TesteSojaIntactaPositivo));
				}
				notify(nameof(IsTesteSojaIntactaVisivel));
				notify(nameof(DeclarouSojaIntacta));
			}
		}

		public string NumeroTesteSojaIntacta
		{
			get => romaneio.NumeroTesteSojaIntacta;
			set
			{
				if (string.Equals(NumeroTesteSojaIntacta, value, StringComparison.Ordinal))
					return;
				romaneio.NumeroTesteSojaIntacta = value;
				notify(nameof(NumeroTesteSojaIntacta));
			}
		}

		public bool TesteSojaIntactaPositivo
		{
			get => romaneio.TesteSojaIntactaPositivo;
			set
			{
				if (TesteSojaIntactaPositivo == value)
					return;
				romaneio.TesteSojaIntactaPositivo = value;
				notify(nameof(TesteSojaIntactaPositivo));
			}
		}

		/// <summary>
		/// The lot number, followed by its validity as dd/MM/yyyy when it has one.
		/// </summary>
		public string DescricaoDoLote => romaneio.Lote == null ? null : romaneio.Lote.Numero + (romaneio.Lote.DataDeValidade.HasValue ? $" (validade {romaneio.Lote.DataDeValidade:dd/MM/yyyy})" : string.Empty);

		public int? NumeroDeContentores
		{
			get => romaneio.NumeroDeContentores;
			set
			{
				if (Nullable.Equals(NumeroDeContentores, value))
					return;
				romaneio.NumeroDeContentores = value;
				notify(nameof(NumeroDeContentores));
			}
		}

		public decimal? PesoPorContentor
		{
			get => romaneio.PesoPorContentor;
			set
			{
				if (Nullable.Equals(PesoPorContentor, value))
					return;
				romaneio.PesoPorContentor = value;
				notify(nameof(PesoPorContentor));
			}
		}

		public int? QuantidadeDescartePreLimpeza
		{
			get => romaneio.QuantidadeDescartePreLimpeza;
			// Unlike the setters above, these three write and notify on every set, even when the
			// value is the same.
			set { romaneio.QuantidadeDescartePreLimpeza = value; notify(nameof(QuantidadeDescartePreLimpeza)); }
		}

		public int? QuantidadeDescarteDeColheita
		{
			get => romaneio.QuantidadeDescarteDeColheita;
			set { romaneio.QuantidadeDescarteDeColheita = value; notify(nameof(QuantidadeDescarteDeColheita)); }
		}

		public int? QuantidadeDescarteDeEmbalamento
		{
			get => romaneio.QuantidadeDescarteDeEmbalamento;
			set { romaneio.QuantidadeDescarteDeEmbalamento = value; notify(nameof(QuantidadeDescarteDeEmbalamento)); }
		}

		public string Observacao
		{
			get => romaneio.Observacao;
			set
			{
				if (string.Equals(Observacao, value, StringComparison.Ordinal))
					return;
				romaneio.Observacao = value;
				notify(nameof(Observacao));
			}
		}

		#endregion

		#region Visibilidades

		/// <summary>
		/// The culture name is upper-cased before the search, so any casing of "soja" in the name
		/// counts.
		/// </summary>
		public bool IsSoja => (Cultura?.Nome ?? string.Empty).ToUpper().Contains("SOJA");
		/// <summary>
		/// Also needs Login.PodeAcessar(686) to be true.
		/// </summary>
		public bool IsControleSegregacaoSojaIntactaVisivel => IsSoja && Login.PodeAcessar(686);
		/// <summary>
		/// Hidden once intact soy is declared, which matches DeclarouSojaIntacta clearing the test.
		/// </summary>
		public bool IsTesteSojaIntactaVisivel => IsControleSegregacaoSojaIntactaVisivel && !DeclarouSojaIntacta;
		/// <summary>Lot, containers and discards are asked for where the item and the storage place keep stock by lot (seeds).</summary>
		public bool IsLoteVisivel => ItemDeEstoque?.ControlarEstoquePorLote == true && LocalDeArmazenagem?.ControlarEstoquePorLote == true;
		public bool IsValorUnitarioVisivel => IsSalvamentoEmMemoriaVisivel;
		public bool IsDeterminacaoDeUmidadeVinculada => romaneio.IdDeterminacaoDeUmidade.HasValue;

		#endregion

		#region Propriedades

		/// <summary>
		/// These read the caches or lists on each access and store nothing, so they follow every
		/// change of id at once.
		/// </summary>
		public ItemDeEstoqueDTO ItemDeEstoque => Cache.ItemDeEstoqueCache.Consulta(romaneio.IdItemDeEstoque);
		public LocalDeArmazenagemDTO LocalDeArmazenagem => Cache.LocalDeArmazenagemCache.Consulta(romaneio.IdLocalDeArmazenagem);
		public CulturaDTO Cultura => CacheLocal.Culturas.FirstOrDefault(c => c.Id == ItemDeEstoque?.IdCultura);
		public TabelaDeClassificacaoDeGraosDTO Tabela => CacheLocal.TabelasDeClassificacaoDeGraos.FirstOrDefault(t => t.Id == romaneio.IdTabelaDeClassificacao);
		public PesagemDTO Pesagem => pesagens.FirstOrDefault(p => p.Id == romaneio.IdPesagem);

		/// <summary>
		/// Reading this can call the server through CarregaLavouras, with the wait cursor. It gives
		/// null when the slip's field is not among the fields of the current year, harvest and
		/// culture, and limpaLavouraSeForaDoAnoSafraECultura relies on that.
		/// </summary>
		public LavourasDoAnoSafraECulturaDTO.LavouraDTO Lavoura
		{
			get
			{
				if (romaneio.IdLavoura == null)
					return null;
				CarregaLavouras();
				return lavouras.Lavouras.FirstOrDefault(l => l.Id == romaneio.IdLavoura);
			}
		}

		#endregion

		#region Métodos públicos

		/// <summary>
		/// The fields of the slip's crop year, harvest and culture. The list given by the caller is kept and read again from the
		/// server only when the year, harvest or culture differ from the ones it holds.
		/// </summary>
		public void CarregaLavouras()
		{
			// An item with no culture, or no item at all, asks for culture 0.
			var idCultura = ItemDeEstoque?.IdCultura ?? 0;
			// The list is read again when any of the three keys differs from the slip, or when no
			// list has been loaded yet.
			if (lavouras.IdAnoAgricola != romaneio.IdAnoAgricola || lavouras.Safra != romaneio.Safra || lavouras.IdCultura != idCultura || lavouras.Lavouras == null)
			{
				try
				{
					view.showWaitCursor();
					var lista = Graos.ListaLavourasDoAnoSafraECultura(Login.SessionId, romaneio.IdAnoAgricola, romaneio.Safra, idCultura);
					lavouras.IdAnoAgricola = lista.IdAnoAgricola;
					lavouras.Safra = lista.Safra;
					lavouras.IdCultura = lista.IdCultura;
					lavouras.Lavouras = lista.Lavouras;
				}
				finally
				{
					view.showDefaultCursor();
				}
			}
			// The lookup is rebuilt only when the ids differ in count or order. The same ids in
			// the same order leave the combo untouched.
			if (Lavouras.Count != lavouras.Lavouras.Count || Lavouras.Zip(lavouras.Lavouras, (a, b) => a.Id != b.Id).Any(d => d))
				Lavouras.Replace(lavouras.Lavouras.Select(l => new LookupItem(l.Id, l.Descricao, l)));
		}

		/// <summary>
		/// With no date, today is used; an existing date keeps its day. The hour becomes the
		/// current hour and minute, with seconds at zero.
		/// </summary>
		public void AtribuiHoraDaEntrada()
		{
			var agora = DateTime.Now;
			if (!romaneio.DataDaEntrada.HasValue)
				romaneio.DataDaEntrada = agora.Date;
			romaneio.DataDaEntrada = romaneio.DataDaEntrada.Value.Date + new TimeSpan(agora.Hour, agora.Minute, 0);
			notify(nameof(DataDaEntrada));
			notify(nameof(HoraDaEntrada));
		}

		/// <summary>
		/// Afterwards each discount is computed from its reading; typed weights are not kept.
		/// </summary>
		public void RecalculaDescontos()
		{
			// Typed discounts are released, so the whole classification follows the readings again.
			foreach (var desconto in romaneio.Descontos)
				desconto.IsDescontoFixado = false;
			calculaDescontos();
		}

		public void SelecionaLote()
		{
			if (ItemDeEstoque == null)
			{
				view.showInfo("Escolha o produto antes do lote!");
				return;
			}
			// A cancelled dialog gives null and leaves the current lot as it was.
			var lote = view.SelecionaLoteDeEstoque(ItemDeEstoque);
			if (lote == null)
				return;
			romaneio.Lote = lote;
			notify(nameof(DescricaoDoLote));
		}

		public void IncluiLote()
		{
			try
			{
				if (ItemDeEstoque == null)
				{
					view.showInfo("Escolha o produto antes do lote!");
					return;
				}
				// The new lot belongs to the current item. The dialog edits it, and false means
				// the user cancelled.
				var lote = new LoteDeEstoqueDTO { IdItemDeEstoque = ItemDeEstoque.Id };
				if (!view.EditaLoteDeEstoque(lote, false))
					return;
				view.showWaitCursor();
				// The slip keeps the lot returned by the server, not the edited object.
				romaneio.Lote = Estoques2.SalvaLoteDeEstoque(Login.SessionId, lote);
				notify(nameof(DescricaoDoLote));
			}
			catch (Exception e)
			{
				view.showMessage(e);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		public void SelecionaContaFrete()
		{
			// Only analytic accounts are offered.
			var contas = Cache.ContaContabilCache.Contas.Where(c => c.Analitica).ToList();
			var item = view.SelecionaItem("Conta débito do frete", "Selecione a conta a debitar pelo frete", new ExtendedSelectableListFactory().Create(contas));
			if (item == null)
				return;
			romaneio.IdContaContabilFrete = item.Id;
			romaneio.DescricaoDaContaContabilFrete = item.Caption;
			notify(nameof(DescricaoDaContaContabilFrete));
		}

		public void SelecionaCentroDeCustos()
		{
			var item = view.SelecionaItem("Centro de custos", "Selecione o centro de custos do frete", new ExtendedSelectableListFactory().Create(CacheLocal.CentrosDeCustosAtivos));
			if (item == null)
				return;
			romaneio.IdCentroDeCustos = item.Id;
			romaneio.NomeDoCentroDeCustos = item.Caption;
			notify(nameof(NomeDoCentroDeCustos));
		}

		public void LimpaCentroDeCustos()
		{
			romaneio.IdCentroDeCustos = null;
			romaneio.NomeDoCentroDeCustos = null;
			notify(nameof(NomeDoCentroDeCustos));
		}

		/// <summary>Links a moisture determination and takes its readings into the discounts of the same name.</summary>
		public void ImportaDeterminacaoDeUmidade()
		{
			try
			{
				view.showWaitCursor();
				var determinacoes = Graos.ListaDeterminacoesDeUmidadeDisponiveis(Login.SessionId, romaneio.Id);
				view.showDefaultCursor();
				if (!determinacoes.Any())
				{
					view.showInfo("Nenhuma determinação de umidade disponível!");
					return;
				}
				var lista = new ExtendedSelectableList();
				lista.Replace(determinacoes.Select(d => new SelectableItem { Id = d.Id, Caption = $"{d.DataEHora:dd/MM/yyyy HH:mm} - {d.PlacaDoVeiculo} - amostra {d.NumeroDaAmostra} - umidade {d.Umidade:N2} %", Data = d }));
				var item = view.SelecionaItem("Determinação de umidade", "Selecione a determinação de umidade da carga", lista);
				if (item == null)
					return;
				var determinacao = (DeterminacaoDeUmidadeDTO)item.Data;
				romaneio.IdDeterminacaoDeUmidade = determinacao.Id;
				// Parameter names are compared upper-cased, so "Impureza" and "impurezas" both
				// match. Only the first matching discount takes the reading. A null reading, or a
				// table without that variable, leaves the discount as it was. A matched discount
				// becomes reading-driven again.
				void leitura(decimal? valor, params string[] nomes)
				{
					var desconto = romaneio.Descontos.FirstOrDefault(d => nomes.Contains((d.NomeDoParametro ?? string.Empty).ToUpper()));
					if (valor.HasValue && desconto != null)
					{
						desconto.PercentagemObservada = valor.Value;
						desconto.IsDescontoFixado = false;
					}
				}
				leitura(determinacao.Umidade, "UMIDADE");
				leitura(determinacao.Impurezas, "IMPUREZA", "IMPUREZAS");
				leitura(determinacao.PesoHectolitrico, "PH");
				leitura(determinacao.Avariados, "AVARIADO", "AVARIADOS");
				// The new readings only change the discounts after this recalculation.
				calculaDescontos();
				notify(nameof(IsDeterminacaoDeUmidadeVinculada));
			}
			catch (Exception e)
			{
				view.showMessage(e);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Only the link and PMSSeco are cleared; the imported readings stay on the discounts.
		/// </summary>
		public void DesvinculaDeterminacaoDeUmidade()
		{
			romaneio.IdDeterminacaoDeUmidade = null;
			romaneio.PMSSeco = 0;
			notify(nameof(PMSSeco));
			notify(nameof(IsDeterminacaoDeUmidadeVinculada));
		}

		/// <summary>Saves the slip on the server and closes the editor; a refused slip keeps it open.</summary>
		public void SalvaRomaneio()
		{
			// salva shows its own error, so a failure only keeps the editor open.
			if (salva())
				view.Fecha(true);
		}

		/// <summary>Saves the slip, then writes its PDF and opens it, and closes the editor.</summary>
		public void SalvaRomaneioEGeraPdf()
		{
			// The PDF is built after saving, so it carries the slip as saved.
			if (!salva())
				return;
			GeraPdf();
			// GeraPdf shows its own errors, so the editor closes even when the PDF fails.
			view.Fecha(true);
		}

		/// <summary>Keeps the edit in the slip given without saving it (the caller saves it later).</summary>
		public void SalvaRomaneioEmMemoria()
		{
			try
			{
				// valida throws one message with every missing field; the editor then stays open.
				valida();
				view.Fecha(true);
			}
			catch (Exception e)
			{
				view.showMessage(e);
			}
		}

		public void GeraPdf()
		{
			try
			{
				view.showWaitCursor();
				// The producer's company must be in the cache; if not, the error is shown and no
				// PDF is made.
				var empresa = Cache.EmpresaCache.Consulta(romaneio.IdProdutor) ?? throw new Exception("Empresa não encontrada!");
				var pdf = RomaneioDeEntradaPdfBuilder.GeraPdf(romaneio, empresa, Lavoura, Tabela, Pesagem);
				PdfViewer.View(FileWriter.Write(pdf));
			}
			catch (Exception e)
			{
				view.showMessage(e);
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>Warns when another slip of the producer already has the number (a repeated number is allowed but unusual).</summary>
		public void VerificaNumerosDeDocumentos()
		{
			try
			{
				// With neither number given there is nothing to check and no server call.
				if (romaneio.NumeroRomaneioOrigem == null && string.IsNullOrEmpty(romaneio.NumeroNotaFiscalOrigem))
					return;
				var outros = Graos.ListaRomaneiosComNumerosDeDocumentos(Login.SessionId, romaneio.Id, romaneio.IdProdutor, romaneio.NumeroRomaneioOrigem, romaneio.NumeroNotaFiscalOrigem);
				if (outros.Any())
					view.showInfo($"Número de documento já informado no(s) romaneio(s) {string.Join(", ", outros)}!");
			}
			catch (Exception e)
			{
				view.showMessage(e);
			}
		}

		#endregion

		#region Métodos privados

		/// <summary>
		/// Lists active tables of the item's culture, plus the slip's current table whatever its
		/// state, ordered by id, so a loaded slip keeps showing its table.
		/// </summary>
		private void carregaTabelas()
		{
			var idCultura = ItemDeEstoque?.IdCultura;
			TabelasDeClassificacao.Replace(CacheLocal.TabelasDeClassificacaoDeGraos
				.Where(t => t.Ativa && t.IdCultura == idCultura || t.Id == romaneio.IdTabelaDeClassificacao)
				.OrderBy(t => t.Id)
				.Select(t => new LookupItem(t.Id, t.Nome, t)));
		}

		/// <summary>
		/// With no item the list is emptied without a server call. On an error the message is shown
		/// and the previous list stays.
		/// </summary>
		private void carregaPesagens()
		{
			try
			{
				// The slip's weighing id goes along with the item.
				pesagens = romaneio.IdItemDeEstoque == 0 ? new List<PesagemDTO>() : Estoques2.ListaPesagensDisponiveis(Login.SessionId, romaneio.IdItemDeEstoque, romaneio.IdPesagem);
				Pesagens.Replace(pesagens.Select(p => new LookupItem(p.Id, $"{p.PrefixoDaBalanca}/{p.NumeroDoTicket} - {p.DataEHoraDaEmissaoDoTicket:dd/MM/yyyy HH:mm} - {p.PrimeiraPlaca} - {p.PesoLiquido:#,##0} kg", p)));
			}
			catch (Exception e)
			{
				view.showMessage(e);
			}
		}

		private void carregaDetalhes()
		{
			// Each row wraps the DTO's own discount object, so grid edits change the slip
			// directly.
			DetalhesDescontos.Replace(romaneio.Descontos.Select(d => new DetalheDesconto(this, d)));
		}

		/// <summary>One discount per variable of the table; readings typed before are kept by the variable's name.</summary>
		private void montaDescontos()
		{
			// A copy is taken before Clear, so the old readings can still be found by name.
			var anteriores = romaneio.Descontos.ToList();
			romaneio.Descontos.Clear();
			// With no table, the slip ends with no discounts.
			foreach (var variavel in Tabela?.Variaveis ?? new List<TabelaDeClassificacaoDeGraosDTO.Variavel>())
			{
				// Only the reading carries over, matched by name ignoring case. A fixed discount
				// or a typed weight starts afresh on the new variable.
				var anterior = anteriores.FirstOrDefault(d => string.Equals(d.NomeDoParametro, variavel.Nome, StringComparison.OrdinalIgnoreCase));
				romaneio.Descontos.Add(new RomaneioDeEntradaDTO.Desconto
				{
					IdRomaneio = romaneio.Id,
					IdVariavel = variavel.Id,
					NomeDoParametro = variavel.Nome,
					Tipo = "DESTINO",
					PercentagemObservada = anterior?.PercentagemObservada ?? 0
				});
			}
			// The rows must wrap the new discount objects before the calculation updates them.
			carregaDetalhes();
			calculaDescontos();
		}

		/// <summary>
		/// With no table the discounts are left as they are, but the totals are still summed. For
		/// example, a net of 30000 with discounts of 450 and 300 gives 750 and a clean, dry weight
		/// of 29250.
		/// </summary>
		private void calculaDescontos()
		{
			if (Tabela != null)
				new ClassificacaoDeGraosService(Tabela).CalculaDescontos(romaneio.PesoLiquido, romaneio.Descontos);
			romaneio.PesoDesconto = romaneio.Descontos.Sum(d => d.PesoDesconto);
			romaneio.PesoLimpoESeco = romaneio.PesoLiquido - romaneio.PesoDesconto;
			// Row by row: a reset would rebuild the grid's rows while the cell typed in is still being committed.
			for (var i = 0; i < DetalhesDescontos.Count; i++)
				DetalhesDescontos.ResetItem(i);
			notify(nameof(PesoDesconto));
			notify(nameof(PesoLimpoESeco));
		}

		/// <summary>
		/// Freight and discounts both read the new net weight from the DTO, so it is stored first.
		/// </summary>
		private void atualizaPesoLiquido(int pesoLiquido)
		{
			romaneio.PesoLiquido = pesoLiquido;
			// The freight is paid on the net weight.
			romaneio.PesoBaseFrete = pesoLiquido;
			calculaFrete();
			calculaDescontos();
			notify(nameof(PesoBaseFrete));
			notify(nameof(PesoLiquido));
		}

		/// <summary>Gross freight = base weight in tonnes x price per tonne; discount = base weight of the discount x price per kg.</summary>
		private void calculaFrete()
		{
			// For example, 30000 kg at 120.00 per tonne gives 30 × 120 = 3600.00. A discount base
			// of 200 kg at 1.50 gives 300.00, so the net freight is 3300.00.
			romaneio.ValorBrutoFrete = decimal.Round(romaneio.PesoBaseFrete / 1000m * romaneio.FretePorTonelada, 2);
			romaneio.ValorDescontoFrete = decimal.Round(romaneio.PesoBaseDescontoFrete * romaneio.PrecoReferenciaDescontoFrete, 2);
			romaneio.ValorLiquidoFrete = romaneio.ValorBrutoFrete - romaneio.ValorDescontoFrete;
			notify(nameof(ValorBrutoFrete));
			notify(nameof(ValorDescontoFrete));
			notify(nameof(ValorLiquidoFrete));
		}

		/// <summary>
		/// Nothing to check with no field chosen. Reading Lavoura may reload the list for the new
		/// year, harvest or culture.
		/// </summary>
		private void limpaLavouraSeForaDoAnoSafraECultura()
		{
			if (romaneio.IdLavoura == null)
				return;
			// Cleared through the property, so the field's id and description are notified.
			if (Lavoura == null)
				IdLavoura = 0;
		}

		private void notificaVisibilidades()
		{
			notify(nameof(IsSoja));
			notify(nameof(IsControleSegregacaoSojaIntactaVisivel));
			notify(nameof(IsTesteSojaIntactaVisivel));
			notify(nameof(IsLoteVisivel));
		}

		/// <summary>
		/// Strips dashes and underscores, trims, upper-cases, then puts a dash after the third
		/// character. For example, " abc-1234 " becomes "ABC-1234", "ab" stays "AB", and empty text
		/// gives null.
		/// </summary>
		private static string placa(string valor)
		{
			var texto = (valor ?? string.Empty).Replace("-", string.Empty).Replace("_", string.Empty).Trim().ToUpper();
			return texto.Length == 0 ? null : texto.Length > 3 ? texto.Substring(0, 3) + "-" + texto.Substring(3) : texto;
		}

		private void valida()
		{
			var sb = new StringBuilder();

			if (romaneio.IdAnoAgricola == 0 || string.IsNullOrEmpty(romaneio.Safra))
				sb.AppendLine("Ano/safra não informado!");
			if (romaneio.DataDaEntrada == null)
				sb.AppendLine("Data da entrada não informada!");
			if (romaneio.IdItemDeEstoque == 0)
				sb.AppendLine("Produto não informado!");
			if (romaneio.IdLocalDeArmazenagem == 0)
				sb.AppendLine("Armazém não informado!");
			if (string.IsNullOrEmpty(romaneio.TipoDeOrigem))
				sb.AppendLine("Procedência não informada!");
			// Only the field origin needs a field.
			if (romaneio.TipoDeOrigem == "LAVOURA" && romaneio.IdLavoura == null)
				sb.AppendLine("Lavoura não informada!");
			if (string.IsNullOrEmpty(romaneio.PlacaDoVeiculo1))
				sb.AppendLine("Placa do veículo não informada!");
			if (string.IsNullOrEmpty(romaneio.NomeDoMotorista))
				sb.AppendLine("Motorista não informado!");
			if (romaneio.PesoLiquido <= 0)
				sb.AppendLine("Peso líquido não informado!");
			// Lot, containers and weight per container are asked for only where IsLoteVisivel
			// holds.
			if (IsLoteVisivel)
			{
				if (romaneio.Lote == null)
					sb.AppendLine("Lote não informado!");
				if (romaneio.NumeroDeContentores.GetValueOrDefault() <= 0)
					sb.AppendLine("Número de contentores não informado!");
				if (romaneio.PesoPorContentor.GetValueOrDefault() <= 0)
					sb.AppendLine("Peso por contentor não informado!");
			}
			if (IsValorUnitarioVisivel && romaneio.ValorUnitario <= 0)
				sb.AppendLine("Valor unitário não informado!");

			// All missing fields are told together.
			if (sb.Length > 0)
				throw new Exception(sb.ToString());
		}

		/// <summary>
		/// Validation and server errors are both shown here. false keeps the editor open with the
		/// edit still in the DTO.
		/// </summary>
		private bool salva()
		{
			try
			{
				valida();
				view.showWaitCursor();
				// The id the server returns goes onto the slip and then onto each discount, so
				// both refer to the saved slip.
				romaneio.Id = Graos.SalvaRomaneioDeEntrada(Login.SessionId, romaneio);
				foreach (var desconto in romaneio.Descontos)
					desconto.IdRomaneio = romaneio.Id;
				return true;
			}
			catch (Exception e)
			{
				view.showMessage(e);
				return false;
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		#endregion

		/// <summary>
		/// ToString returns the code, which a list control shows when no display member is set.
		/// </summary>
		public class TipoDeOrigemItem
		{
			public string TipoDeOrigem { get; }
			public TipoDeOrigemItem(string tipoDeOrigem) { TipoDeOrigem = tipoDeOrigem; }
			public override string ToString() => TipoDeOrigem;
		}

		/// <summary>One row of the classification grid: a variable's reading and its discount.</summary>
		public class DetalheDesconto
		{
			/// <summary>
			/// The row is nested in the view model, so it can call the private calculaDescontos and
			/// read the slip's net weight.
			/// </summary>
			private readonly RomaneioDeEntradaViewModel viewModel;
			private readonly RomaneioDeEntradaDTO.Desconto desconto;

			public DetalheDesconto(RomaneioDeEntradaViewModel viewModel, RomaneioDeEntradaDTO.Desconto desconto)
			{
				this.viewModel = viewModel;
				this.desconto = desconto;
			}

			public string NomeDoParametro => desconto.NomeDoParametro;

			public decimal PercentagemObservada
			{
				get => desconto.PercentagemObservada;
				set
				{
					if (desconto.PercentagemObservada == value)
						return;
					desconto.PercentagemObservada = value;
					// A new reading releases a typed discount.
					desconto.IsDescontoFixado = false;
					// Totals and all rows are refreshed by this recalculation.
					viewModel.calculaDescontos();
				}
			}

			public int PesoDesconto
			{
				get => desconto.PesoDesconto;
				set
				{
					if (desconto.PesoDesconto == value)
						return;
					// A typed discount is kept as a fixed percentage of the base weight.
					desconto.PesoDesconto = value;
					// For example, with a net of 30000 a typed 600 gives 2.000000%, and the
					// recalculation turns that back into 600 kg. With a net of 0 the percentage is
					// 0, so, when a table is set, the weight returns to 0.
					desconto.PercentagemDesconto = viewModel.romaneio.PesoLiquido == 0 ? 0 : decimal.Round(value * 100m / viewModel.romaneio.PesoLiquido, 6);
					desconto.IsDescontoFixado = true;
					viewModel.calculaDescontos();
				}
			}
		}
	}
}
