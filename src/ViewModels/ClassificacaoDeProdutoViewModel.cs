/*
 * Backs a product classification form by wrapping a ClassificacaoDeProdutoDTO and exposing its
 * fields as bindable properties that write straight into that DTO and raise change notifications.
 * Choosing the operation type, weighing, culture or table cascades: each setter clears the fields
 * that depend on it, reloads the lookup lists built from it and, once a table is set, rebuilds the
 * reading items and asks ClassificacaoDeProdutoService to compute discounts. The constructor fills
 * the lookups before creating the service, because Tabela resolves from the table that
 * carregaTabelas selects. Saving validates the DTO, posts it to a REST endpoint and stores the
 * returned id and timestamp. Nested ItemVM rows edit single readings or discounts and trigger
 * recalculation through the parent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using Facilities.Caches;
using GRBase.viewModel;
using FensaFen.Interfaces;
using Infra.Type;
using Infra.TypeExtension;
using Presentation.Infra.Lookup;
using FensaFen.Service;
using DataTransfer.Proxy;
using Domain.entity;
using Facilities.classes;
using Presentation.Infra;
using PdfUtility;
using FensaFen.Builders;
using WebserviceClients.Rest;

namespace FensaFen.ViewModels
{
	/// <summary>
	/// All edits mutate the DTO passed to the constructor, so the caller sees the changes without a
	/// copy being returned.
	/// </summary>
	public class ClassificacaoDeProdutoViewModel : VmBase
	{
		private readonly IClassificacaoDeProdutoView view;
		private readonly ClassificacaoDeProdutoDTO classificacao;
		/// <summary>
		/// Cleared by the IdPesagem setter so that Pesagem resolves the new id from the Pesagens
		/// lookup.
		/// </summary>
		private PesagemProxy pesagem;
		/// <summary>
		/// Lazy caches for Fazenda, Fornecedor, Cultura and Tabela; each setter nulls its field so
		/// the next read looks the entity up again by the DTO's current id.
		/// </summary>
		private Fazenda fazenda;
		private ClienteFornecedorDTO fornecedor;
		private CulturaDTO cultura;
		private TabelaDeClassificacaoDeGraosDTO tabela;
		/// <summary>
		/// Fetched from the stock web service on the first carregaPesagens call and reused
		/// afterwards; only the filtering is redone when Tipo changes.
		/// </summary>
		private PesagemProxy[] pesagens;
		/// <summary>
		/// Filled on first use and kept, so switching Tipo back and forth does not query the caches
		/// again.
		/// </summary>
		private List<Fazenda> fazendas;
		private List<ClienteFornecedorDTO> fornecedores;

		public bool IsModoConsulta { get; private set; }
		/// <summary>
		/// Id stays 0 until salva stores the id returned by the server.
		/// </summary>
		public bool IsNumeroDaClassificacaoVisivel { get { return classificacao.Id > 0; } }
		/// <summary>
		/// The comparison is case-insensitive through ToUpper, so any culture name containing
		/// "soja" in any casing counts.
		/// </summary>
		public bool IsSoja { get { return !String.IsNullOrEmpty(classificacao.NomeDaCultura) && classificacao.NomeDaCultura.ToUpper().Contains("SOJA"); } }
		/// <summary>
		/// Requires both a soybean culture and a positive result from Login.PodeAcessar for the
		/// given permission.
		/// </summary>
		public bool IsControleSegregacaoSojaIntactaVisivel { get { return IsSoja && Login.PodeAcessar(686); } }
		/// <summary>
		/// The test fields are hidden once the producer has declared the soybean as intacta.
		/// </summary>
		public bool IsTesteSojaIntactaVisivel { get { return IsControleSegregacaoSojaIntactaVisivel && !DeclarouSojaIntacta; } }
		public bool IsFazendaVisivel { get { return classificacao.IsRecepcaoDeProducaoPropria || classificacao.IsExpedicao; } }
		public bool IsFornecedorVisivel { get { return classificacao.IsRecepcaoDeProducaoDeTerceiros; } }

		public string NumeroDaClassificacao { get { return string.Format("Classificação {0}", classificacao.Id); } }

		#region Itens

		public ExtendedBindingList<ItemVM> Itens { get; private set; } = new ExtendedBindingList<ItemVM>();

		#endregion

		#region Campos de seleção

		public ExtendedBindingList<LookupItem> Pesagens { get; private set; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> Fazendas { get; private set; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> Fornecedores { get; private set; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> Culturas { get; private set; } = new ExtendedBindingList<LookupItem>();
		public ExtendedBindingList<LookupItem> Tabelas { get; private set; } = new ExtendedBindingList<LookupItem>();

		#endregion

		#region Propriedades de ViewModel

		public string Tipo
		{
			get { return classificacao.Tipo; }
			set
			{
				if (string.Equals(Tipo, value, StringComparison.Ordinal))
					return;

				classificacao.Tipo = value;

				// Third-party receipts need a supplier and no farm, while every other type uses a
				// farm, so the opposite side is cleared before its list is reloaded.
				if (classificacao.IsRecepcaoDeProducaoDeTerceiros)
				{
					classificacao.IdFazenda = null;
					classificacao.NomeDaFazenda = null;

					notify("IdFazenda");
					notify("NomeDaFazenda");

					carregaFornecedores();
				}
				else
				{
					classificacao.IdFornecedor = null;
					classificacao.NomeDoFornecedor = null;

					notify("IdFornecedor");
					notify("NomeDoFornecedor");

					carregaFazendas();
				}

				notify("IsFazendaVisivel");
				notify("IsFornecedorVisivel");

				// The weighing filter depends on IsRecepcao/IsExpedicao, so the list must be
				// rebuilt after the type changes.
				carregaPesagens();

				// Only for unsaved records: if the selected weighing no longer passes the new
				// filter, it is dropped together with its ticket data.
				if (classificacao.Id == 0)
					if (classificacao.IdPesagem.HasValue && Pesagens.All(p => p.Id != classificacao.IdPesagem.Value))
					{
						pesagem = null;
						classificacao.IdPesagem = null;
						classificacao.PrefixoDaBalanca = null;
						classificacao.NumeroDoTicket = null;

						notify("IdPesagem");
						notify("DescricaoDaPesagem");
					}

				notify();
			}
		}

		public int? IdPesagem
		{
			get { return classificacao.IdPesagem; }
			set
			{
				if (Nullable.Equals(IdPesagem, value))
					return;

				classificacao.IdPesagem = value;
				// Must be reset before the reads below, otherwise Pesagem would still return the
				// previous weighing.
				pesagem = null;

				// Goes through the IdFazenda and QuantidadeBase setters so their side effects
				// (farm name, discount recalculation) run; a cleared weighing yields farm 0 (none)
				// and base 0.
				IdFazenda = Pesagem == null || Pesagem?.IdFazenda == null ? 0 : Pesagem.IdFazenda.Value;
				QuantidadeBase = Pesagem?.PesoLiquido ?? 0;
				PlacaDoVeiculo = Pesagem?.PrimeiraPlaca;
				classificacao.NumeroDoTicket = Pesagem?.NumeroDoTicket;
				classificacao.PrefixoDaBalanca = Pesagem?.PrefixoDaBalanca;

				notify("DescricaoDaPesagem");

				// Example: the DTO has culture 3 and the new weighing has culture 5, so IdCultura
				// becomes 5, the table is reset to 0 and carregaTabelas selects the lowest-id
				// active table of culture 5 through the IdTabela setter.
				if (Pesagem == null || Pesagem?.IdCultura != classificacao.IdCultura)
				{
					classificacao.IdCultura = Pesagem == null || Pesagem?.IdCultura == null ? 0 : Pesagem.IdCultura.Value;
					classificacao.NomeDaCultura = Pesagem?.NomeDaCultura;

					cultura = null;
					tabela = null;
					classificacao.IdTabela = 0;
					classificacao.NomeDaTabela = null;

					notify("IdCultura");
					notify("NomeDaCultura");
					notify("IsSoja");
					notify("IsControleSegregacaoSojaIntactaVisivel");
					notify("IsTesteSojaIntactaVisivel");
					notify("NomeDaTabela");

					carregaTabelas();

					// IdTabela is still 0 here only when the new culture has no active table, so
					// the items are cleared explicitly.
					if (IdTabela == 0)
					{
						Itens.ClearAll();
						classificacao.Itens.Clear();

						notify("IdTabela");
						notify("QuantidadeDesconto");
						notify("QuantidadeLimpoESeco");
					}
				}

				notify();
			}
		}

		public string DescricaoDaPesagem
		{
			get
			{
				// Example: prefix "A" and ticket 123 give "A/123"; a missing prefix or ticket
				// gives null.
				if (classificacao.PrefixoDaBalanca != null && classificacao.NumeroDoTicket.HasValue)
					return String.Format("{0}/{1}", classificacao.PrefixoDaBalanca, classificacao.NumeroDoTicket);
				return null;
			}
		}

		public string Data
		{
			get
			{
				// DateTime.MinValue marks "no date" throughout this class and is checked by
				// valida.
				if (classificacao.DataEHora != DateTime.MinValue)
					return classificacao.DataEHora.ToString("dd/MM/yyyy");
				else
					return String.Empty;
			}
			set
			{
				if (string.Equals(Data, value, StringComparison.Ordinal))
					return;

				if (String.IsNullOrEmpty(value))
				{
					// Clearing the date also clears the time, so Hora falls back to "00:00" and is
					// notified.
					classificacao.DataEHora = DateTime.MinValue;

					notify("Hora");
				}
				else
				{
					// Changing the date keeps the hour and minute already stored; with no previous
					// date the time starts at midnight.
					var hora = classificacao.DataEHora == DateTime.MinValue ? new TimeSpan(0, 0, 0) : new TimeSpan(classificacao.DataEHora.Hour, classificacao.DataEHora.Minute, 0);
					var novaData = value.FormatAndParse();

					classificacao.DataEHora = new DateTime(novaData.Year, novaData.Month, novaData.Day, hora.Hours, hora.Minutes, hora.Seconds);
				}

				notify();
			}
		}

		public string Hora
		{
			get
			{
				if (classificacao.DataEHora != DateTime.MinValue)
					return classificacao.DataEHora.ToString("HH:mm");

				return "00:00";
			}
			set
			{
				if (string.Equals(Hora, value, StringComparison.Ordinal))
					return;

				// A time typed before any date is ignored because there is no date to attach it
				// to; seconds are always set to 0.
				if (classificacao.DataEHora != DateTime.MinValue)
				{
					var hora = value.ToTimeSpan();

					classificacao.DataEHora = new DateTime(classificacao.DataEHora.Year, classificacao.DataEHora.Month, classificacao.DataEHora.Day, hora.Hours, hora.Minutes, 0);
				}

				notify();
			}
		}

		public string PlacaDoVeiculo
		{
			get { return classificacao.PlacaDoVeiculo; }
			set
			{
				if (string.Equals(PlacaDoVeiculo, value, StringComparison.Ordinal))
					return;

				classificacao.PlacaDoVeiculo = value;

				notify();
			}
		}


		public int? IdFazenda
		{
			// The getter maps null to 0 and the setter maps 0 back to null, so 0 and null both
			// mean "no farm".
			get { return classificacao.IdFazenda ?? 0; }
			set
			{
				if (Nullable.Equals(IdFazenda, value))
					return;

				classificacao.IdFazenda = value == 0 ? null : value;

				fazenda = null;

				// Resolved through the Fazenda property, which reloads from CacheLocal because the
				// cache field was just cleared.
				classificacao.NomeDaFazenda = Fazenda?.Nome;

				notify("NomeDaFazenda");

				notify();
			}
		}
		public string NomeDaFazenda { get { return classificacao.NomeDaFazenda; } }

		public int? IdFornecedor
		{
			get { return classificacao.IdFornecedor ?? 0; }
			set
			{
				if (Nullable.Equals(IdFornecedor, value))
					return;

				// Same 0/null convention as IdFazenda; the name comes from ClienteFornecedorCache
				// through Fornecedor.
				classificacao.IdFornecedor = value == 0 ? null : value;
				fornecedor = null;

				classificacao.NomeDoFornecedor = Fornecedor?.Nome;

				notify("NomeDoFornecedor");

				notify();
			}
		}
		public string NomeDoFornecedor { get { return classificacao.NomeDoFornecedor; } }

		public int IdCultura
		{
			get { return classificacao.IdCultura; }
			set
			{
				if (IdCultura == value)
					return;

				classificacao.IdCultura = value;

				cultura = null;

				classificacao.NomeDaCultura = Cultura?.Nome;

				notify("NomeDaCultura");
				notify("IsSoja");
				notify("IsControleSegregacaoSojaIntactaVisivel");
				notify("IsTesteSojaIntactaVisivel");

				// carregaTabelas keeps the current table if the new culture lists it, or selects
				// the first table when none is chosen; otherwise it leaves IdTabela unchanged, and
				// the check below resets it to 0, which clears the items.
				carregaTabelas();

				if (Tabelas.All(t => t.Id != classificacao.IdTabela))
					this.IdTabela = 0;
					
				notify();
			}
		}
		public string NomeDaCultura { get { return classificacao.NomeDaCultura; } }

		public int IdTabela
		{
			get { return classificacao.IdTabela; }
			set
			{
				if (IdTabela == value)
					return;

				classificacao.IdTabela = value;

				tabela = null;

				classificacao.NomeDaTabela = Tabela?.Nome;

				notify("NomeDaTabela");

				// No matching table means no variables, so the readings and discounts are
				// discarded.
				if (Tabela == null)
				{
					Itens.ClearAll();
					classificacao.Itens.Clear();

					notify("QuantidadeDesconto");
				}
				else
				{
					// Readings are carried over by variable name: a variable that exists in both
					// the old and new tables keeps its Leitura, and new variables start at 0.
					// ToDictionary requires the existing item names to be unique.
					var itens = classificacao.Itens.ToDictionary(i => i.NomeDaVariavel);
					classificacao.Itens.Clear();

					foreach (var variavel in Tabela.Variaveis)
					{
						var item = itens.ContainsKey(variavel.Nome) ? itens[variavel.Nome] : null; 
					
						var relacionado = new ClassificacaoDeProdutoDTO.Item
						{
							IdVariavel = variavel.Id,
							PercentagemDesconto = 0m,
							QuantidadeBase = classificacao.QuantidadeBase.GetValueOrDefault(),
							NomeDaVariavel = variavel.Nome,
							Leitura = item == null ? 0m : item.Leitura
						};

						classificacao.Itens.Add(relacionado);
					}
					
					carregaItens();

					// A new service is bound to the new table before RecalculaDescontos, which
					// calls it.
					ClassificacaoService = new ClassificacaoDeProdutoService(Tabela, classificacao);

					RecalculaDescontos();
				}

				notify();
			}
		}
		public string NomeDaTabela { get { return classificacao.NomeDaTabela; } }

		public int QuantidadeBase
		{
			get { return classificacao.QuantidadeBase.GetValueOrDefault(); }
			set
			{
				if (QuantidadeBase == value)
					return;

				// Each change to the base quantity recomputes every discount, which also clears
				// manually fixed ones.
				classificacao.QuantidadeBase = value;

				RecalculaDescontos();

				notify();
			}
		}

		public int QuantidadeDesconto { get { return classificacao.QuantidadeDesconto.GetValueOrDefault(); } }
		/// <summary>
		/// Example: base 30000 and discount 1200 give 28800; missing values count as 0.
		/// </summary>
		public int QuantidadeLimpoESeco { get { return classificacao.QuantidadeBase.GetValueOrDefault() - classificacao.QuantidadeDesconto.GetValueOrDefault(); } }

		public bool DeclarouSojaIntacta
		{
			get { return classificacao.DeclarouSojaIntacta; }
			set
			{
				if (DeclarouSojaIntacta == value)
					return;

				classificacao.DeclarouSojaIntacta = value;

				// Declaring intacta clears the test number and the positive flag; undeclaring
				// keeps whatever was typed before.
				NumeroTesteSojaIntacta = !DeclarouSojaIntacta ? NumeroTesteSojaIntacta : null;
				TesteSojaIntactaPositivo = !DeclarouSojaIntacta ? TesteSojaIntactaPositivo : false;

				notify("IsTesteSojaIntactaVisivel");
				notify("IsTesteSojaIntactaVisivel");
				notify();
			}
		}

		public string NumeroTesteSojaIntacta
		{
			get { return classificacao.NumeroTesteSojaIntacta; }
			set
			{
				if (string.Equals(NumeroTesteSojaIntacta, value, StringComparison.Ordinal))
					return;

				classificacao.NumeroTesteSojaIntacta = value;

				notify();
			}
		}

		public bool TesteSojaIntactaPositivo
		{
			get { return classificacao.TesteSojaIntactaPositivo; }
			set
			{
				if (TesteSojaIntactaPositivo == value)
					return;

				classificacao.TesteSojaIntactaPositivo = value;

				notify();
			}
		}

		#endregion

		#region Propriedades

		public List<string> Tipos { get { return Constants.Constants.TipoDeClassificacaoDeProduto.Tipos; } }

		/// <summary>
		/// Reads from the filtered Pesagens list, so a weighing excluded by the current Tipo yields
		/// null even when IdPesagem is set.
		/// </summary>
		public PesagemProxy Pesagem
		{
			get
			{
				if (pesagem != null)
					return pesagem;

				var itemDaPesagem = !classificacao.IdPesagem.HasValue ? null : Pesagens.FirstOrDefault(x => x.Id == classificacao.IdPesagem.Value);

				if (itemDaPesagem != null)
					return (PesagemProxy)itemDaPesagem.Data;

				return null;
			}
		}

		/// <summary>
		/// Returns null when CacheLocal has no farm with the DTO's id, including when IdFazenda is
		/// null.
		/// </summary>
		public Fazenda Fazenda
		{
			get
			{
				if (fazenda != null)
					return fazenda;

				fazenda = CacheLocal.Fazendas.FirstOrDefault(f => f.Id == classificacao.IdFazenda);

				return fazenda;
			}
		}

		public ClienteFornecedorDTO Fornecedor
		{
			get
			{
				if (fornecedor != null)
					return fornecedor;

				fornecedor = Facilities.Caches.Cache.ClienteFornecedorCache.Consulta(this.classificacao.IdFornecedor);

				return fornecedor;
			}
		}

		public CulturaDTO Cultura
		{
			get
			{
				if (cultura != null)
					return cultura;

				cultura = CacheLocal.Culturas.FirstOrDefault(c => c.Id == classificacao.IdCultura);

				return cultura;
			}
		}

		public TabelaDeClassificacaoDeGraosDTO Tabela
		{
			get
			{
				if (tabela != null)
					return tabela;

				tabela = CacheLocal.TabelasDeClassificacaoDeGraos.FirstOrDefault(t => t.Id == classificacao.IdTabela);

				return tabela;
			}
		}

		private ClassificacaoDeProdutoService classificacaoService;
		/// <summary>
		/// Replaced whenever a table is chosen; ItemVM rows call it directly to recompute discounts
		/// after an edit.
		/// </summary>
		public ClassificacaoDeProdutoService ClassificacaoService { get { return classificacaoService; }
			private set
			{
				if (Object.Equals(classificacaoService, value))
					return;

				classificacaoService = value;
				notify();

			}
		}
		#endregion

		#region Construtor

		public ClassificacaoDeProdutoViewModel(IClassificacaoDeProdutoView view, ClassificacaoDeProdutoDTO classificacao, bool isModoConsulta)
		{
			this.view = view;
			this.classificacao = classificacao;
			this.IsModoConsulta = isModoConsulta;

			// Order matters: tables depend on the DTO's culture and may set IdTabela, which
			// rebuilds items and creates a service, so items and the final service are built after
			// them.
			carregaPesagens();
			carregaCulturas();
			carregaTabelas();
			if (classificacao.IsRecepcaoDeProducaoDeTerceiros)
				carregaFornecedores();
			else
				carregaFazendas();

			carregaItens();

			this.ClassificacaoService = new ClassificacaoDeProdutoService(Tabela, classificacao);
		}

		#endregion
		
		#region Métodos Publicos

		public void RecalculaDescontos()
		{
			// Every item is unfixed, so discounts typed by hand are replaced by computed ones.
			foreach (var item in classificacao.Itens)
				item.IsDescontoFixado = false;

			this.ClassificacaoService.CalculaDescontos();
			this.Itens.ResetBindings();

			notify("QuantidadeDesconto");
			notify("QuantidadeLimpoESeco");
		}

		public void SalvaClassificacao()
		{
			if (salva())
				view.Fecha(resultado: true);
		}

		public void GeraPdf()
		{
			try
			{
				// An unsaved record is saved first so the PDF can include its id.
				if (classificacao.Id == 0)
					salva();

				var pesagem = classificacao.IdPesagem == null ? null : WebserviceClients.Services.Estoques2.ConsultaPesagem(Login.SessionId, classificacao.IdPesagem.Value);
				// The company comes from the weighing when there is one; otherwise the active
				// company with the lowest id is used.
				var empresa = pesagem == null ? Facilities.Caches.Cache.EmpresaCache.EmpresasAtivas.OrderBy(e => e.Id).FirstOrDefault() : Facilities.Caches.Cache.EmpresaCache.Consulta(pesagem.IdEmpresa);

				if (empresa == null)
					throw new Exception("Empresa não encontrada!");

				PdfViewer.View(FileWriter.Write(ClassificacaoDeProdutoPdfWriter.GeraPdf(classificacao, pesagem, empresa.Nome, empresa.Logotipo)));
			}
			catch (Exception e)
			{
				this.view.showMessage(e);
			}
			finally
			{
				this.view.showDefaultCursor();
			}
		}

		#endregion

		#region Métodos de carga dos campos de seleção

		/// <summary>
		/// Each ItemVM wraps the DTO's own item object, so edits in the grid write directly into
		/// the classification.
		/// </summary>
		private void carregaItens()
		{
			Itens.ClearAll();

			foreach (var item in classificacao.Itens)
				this.Itens.AddItem(new ItemVM(this, item));

			Itens.ResetBindings();
		}

		private void carregaPesagens()
		{
			try
			{
				view.showWaitCursor();

				this.pesagens = this.pesagens ?? WebserviceClients.Services.Estoques2.ListaPesagensSemClassificacao(Login.SessionId);

				// Receipt classifications accept receipt or mixed weighings, and dispatch
				// classifications accept dispatch or mixed ones. The list is ordered by scale
				// prefix and then by newest ticket first.
				var itens = this.pesagens
					.Where(p => (classificacao.IsRecepcao && (p.IsRecepcao || p.IsRecepcaoExpedicao)) || (classificacao.IsExpedicao && (p.IsExpedicao || p.IsRecepcaoExpedicao)))
					.OrderBy(p => p.PrefixoDaBalanca)
					.ThenByDescending(p => p.NumeroDoTicket);

				this.Pesagens.Replace(new LookupItemsFactory().Cria(itens));
				Pesagens.ResetBindings();
			}
			catch (Exception e)
			{
				this.view.showMessage(e);
			}
			finally
			{
				this.view.showDefaultCursor();
			}
		}

		private void carregaFazendas() 
		{
			try
			{
				this.view.showWaitCursor();

				// Only farms with Ativa == 1, sorted by name, are cached; the bound list is
				// rebuilt from that cache on every call.
				this.fazendas = this.fazendas ?? CacheLocal.Fazendas.Where(f => f.Ativa == 1).OrderBy(f => f.Nome).ToList();

				this.Fazendas.ClearAll();

				foreach (var fazenda in this.fazendas)
					this.Fazendas.AddItem(new LookupItem(fazenda.Id, fazenda.Nome, fazenda));

				this.Fazendas.ResetBindings();
			}
			catch (Exception e)
			{
				this.view.showMessage(e);
			}
			finally
			{
				this.view.showDefaultCursor();
			}
		}

		private void carregaFornecedores() 
		{
			try
			{
				this.view.showWaitCursor();

				// Active suppliers sorted by name are cached on the first call and rebound on each
				// later call.
				this.fornecedores = this.fornecedores ?? Facilities.Caches.Cache.ClienteFornecedorCache.FornecedoresAtivos.OrderBy(f => f.Nome).ToList();

				this.Fornecedores.ClearAll();

				foreach (var fornecedor in this.fornecedores)
					this.Fornecedores.AddItem(new LookupItem(fornecedor.Id, fornecedor.Nome, fornecedor));

				this.Fornecedores.ResetBindings();
			}
			catch (Exception e)
			{
				this.view.showMessage(e);
			}
			finally
			{
				this.view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Called only from the constructor, so the list is filled without being cleared first.
		/// </summary>
		private void carregaCulturas()
		{
			foreach (var cultura in CacheLocal.Culturas.OrderBy(c => c.Nome))
				this.Culturas.AddItem(new LookupItem(cultura.Id, cultura.Nome, cultura));

			this.Culturas.ResetBindings();
		}

		private void carregaTabelas()
		{
			// Only active tables of the DTO's current culture, ordered by Id, so "first" below
			// means the lowest id.
			var tabelas = CacheLocal.TabelasDeClassificacaoDeGraos.Where(t => t.IdCultura == classificacao.IdCultura && t.Ativa).OrderBy(t => t.Id).ToList();

			this.Tabelas.ClearAll();

			foreach (var tabela in tabelas)
				Tabelas.AddItem(new LookupItem(tabela.Id, tabela.Nome, tabela));

			this.Tabelas.ResetBindings();

			if (!tabelas.Any())
				return;

			// With no table chosen the lowest-id table is taken; otherwise the chosen table is
			// kept only if it is still listed.
			tabela = classificacao.IdTabela == 0 ? tabelas.First() : tabelas.FirstOrDefault(t => t.Id == classificacao.IdTabela);

			if (tabela == null)
				return;

			// Goes through the setter so items and the service are rebuilt; the setter returns
			// early when the id has not changed.
			IdTabela = tabela.Id;

			notify("IdTabela");
			notify("NomeDaTabela");
		}

		#endregion

		#region Métodos Privados

		/// <summary>
		/// Collects every missing field before throwing, so the user sees all problems in one
		/// message; a supplier is required only for third-party receipts.
		/// </summary>
		private void valida()
		{
			StringBuilder sb = new StringBuilder();

			if (classificacao.DataEHora == DateTime.MinValue)
				sb.AppendLine("Data não informada!");

			if (String.IsNullOrEmpty(classificacao.Tipo))
				sb.AppendLine("Operação não informada!");

			if (classificacao.IsRecepcaoDeProducaoDeTerceiros)
			{
				if (classificacao.IdFornecedor == null)
					sb.AppendLine("Fornecedor não informado!");
			}

			if (classificacao.IdCultura == 0)
				sb.AppendLine("Cultura não informada!");

			if (classificacao.IdTabela == 0)
				sb.AppendLine("Tabela não informada!");

			if (sb.Length > 0)
				throw new Exception(sb.ToString());
		}

		/// <summary>
		/// Returns false after showing the error for both validation and post failures; on success
		/// it also stores farm, culture and table as user preferences.
		/// </summary>
		private bool salva() 
		{
			try
			{
				valida();

				view.showWaitCursor();

				var retorno = RestClient.Post<IdentificadorDTO>("GraosAPI/ClassificacoesDeProdutos/SalvaClassificacao", classificacao);

				classificacao.Id = retorno.Id;
				classificacao.TimeStamp = retorno.TimeStamp;

				Login.SetPreferencia("ClassificacoesDeProdutosIdFazenda", classificacao.IdFazenda);
				Login.SetPreferencia("ClassificacoesDeProdutosIdCultura", classificacao.IdCultura);
				Login.SetPreferencia("ClassificacoesDeProdutosIdTabela", classificacao.IdTabela);

				return true;

			}
			catch (Exception e)
			{
				this.view.showMessage(e);
				return false;
			}
			finally
			{
				this.view.showDefaultCursor();
			}
		}
		#endregion

		/// <summary>
		/// One row per classification variable, editing the shared DTO item and pushing
		/// recalculation through the parent view model.
		/// </summary>
		public class ItemVM : VmBase
		{
			private readonly ClassificacaoDeProdutoViewModel viewModel;
			private readonly ClassificacaoDeProdutoDTO.Item item;

			public string NomeDaVariavel { get { return item.NomeDaVariavel; } }

			public decimal Leitura
			{
				get { return item.Leitura; }
				set
				{
					if (decimal.Equals(Leitura, value))
						return;

					item.Leitura = value;
					// Editing a reading unfixes this item's discount so it is computed again, then
					// refreshes only this row in the grid.
					item.IsDescontoFixado = false;
					viewModel.ClassificacaoService.CalculaDescontos();
					viewModel.notify("QuantidadeDesconto");
					viewModel.Itens.ResetItem(viewModel.Itens.IndexOf(this));

					notify();
				}
			}

            public int QuantidadeDesconto
            {
				get { return item.QuantidadeDesconto; }
				set
				{
					if (QuantidadeDesconto == value)
						return;

					item.QuantidadeDesconto = value;

					// A typed discount marks the item as fixed before recalculating; all rows are
					// refreshed afterwards, and a later RecalculaDescontos clears the flag.
					item.IsDescontoFixado = true;
					viewModel.ClassificacaoService.CalculaDescontos();

					viewModel.Itens.ResetBindings();
					viewModel.notify("QuantidadeDesconto");

					notify();
				}
			}

            public ItemVM(ClassificacaoDeProdutoViewModel viewModel, ClassificacaoDeProdutoDTO.Item item)
            {
				this.viewModel = viewModel;
				this.item = item;
			}
        }
	}
}
