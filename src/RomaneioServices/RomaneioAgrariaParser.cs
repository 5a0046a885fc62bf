/*
 * Turns rows read from a producer export into incoming-receipt records by filling each row's
 * Romaneio with a company, crop year, stock item, grading table and storage place resolved from
 * local caches. Parse drives the work row by row. The lookups share equivalences, loaded on first
 * use, that map export names to local ids. When a mapping is missing, the view asks the user to
 * pick an item, and a refusal aborts the import. Company and crop year come from the first row and
 * are reused for every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GRBase.generico;
using DataTransfer.DTO;
using FensaFen.Service;
using Domain.selectable;
using WebserviceClients.Services;
using Facilities.classes;
using Facilities.Caches;
using Infra.TypeExtension;

namespace FensaFen.RomaneioServices
{
    public class RomaneioAgrariaParser
	{
        private readonly IView view;
        private readonly List<RomaneioAgrariaDTO> romaneiosAgraria;
        private AnoAgricolaDTO anoAgricola;
		private EquivalenciasDTO equivalencias;
		private EmpresaDTO empresa;
        /// <summary>
        /// Loads the equivalences once and reuses them. If loading fails, the error is shown and an
        /// empty set for the same domain is used, so each lookup then asks the user.
        /// </summary>
        private EquivalenciasDTO Equivalencias
		{
			get
			{
				if (equivalencias != null)
				{
					return equivalencias;
				}

				try
				{
					view.showWaitCursor();
					equivalencias = Ferramentas.ListaEquivalencias(Login.SessionId, "RomaneioAgraria");
				}
				catch (Exception exception)
				{
					view.showMessage(exception);
					equivalencias = new EquivalenciasDTO();
					equivalencias.Equivalencias = new List<EquivalenciasDTO.Equivalencia>();
					equivalencias.Dominio = "RomaneioAgraria";
				}
				finally
				{
					// The wait cursor is reset here and again in Parse's finally, which also
					// covers errors raised further on.
					view.showDefaultCursor();
				}

				return equivalencias;
			}
		}

		/// <summary>
		/// Resolves the producer company once, from the first row's Matricula only. The mapped id
		/// is tried in the company cache first. Otherwise the user picks among active companies,
		/// and the pick is written to the equivalence entry so that Parse can save it at the end.
		/// </summary>
		private EmpresaDTO Empresa
		{
			get
			{
				if (empresa != null)
				{
					return empresa;
				}

				var matricula = romaneiosAgraria.First().Matricula.ToString();

				var empresaEquivalencia = Equivalencias.ConsultaEquivalencia("IdEmpresa", matricula);
				empresa = Cache.EmpresaCache.Consulta(empresaEquivalencia.ValorEquivalenteAsInt);
				if (empresa != null)
				{
					return empresa;
				}

				var extendedSelectableList = new ExtendedSelectableListFactory().Create(Cache.EmpresaCache.EmpresasAtivas);
				var selectableItem = view.SelecionaItem(
					"Seleção de empresa",
					$"Selecione a empresa compatível com a matrícula Agrária {matricula}",
					extendedSelectableList);

				if (selectableItem == null)
				{
					throw new Exception("Não é possível importar sem a informação requerida!");
				}

				empresa = Cache.EmpresaCache.Consulta(selectableItem.Id);
				empresaEquivalencia.ValorEquivalente = selectableItem.Id.ToString();

				return empresa;
			}
		}

		/// <summary>
		/// Resolves the crop year once, reading the first four characters of the first row's Safra
		/// as the starting year. For example, a Safra beginning 2023 is settled without asking only
		/// if exactly one active year has AnoInicial 2023. With none or several matches the user
		/// picks among all active years, and this choice is not recorded as an equivalence.
		/// </summary>
		private AnoAgricolaDTO AnoAgricola
		{
			get
			{
				if (anoAgricola != null)
				{
					return anoAgricola;
				}


				var ano = romaneiosAgraria.First().Safra.Left(4).ToInt();

				var anosAgricolasIguais = Cache.AnoAgricolaCache.AnosAgricolasAtivos.Where(a => a.AnoInicial == ano).ToList();

				if (anosAgricolasIguais.Count == 1)
				{
					anoAgricola = anosAgricolasIguais.First();
					return anoAgricola;
				}

				var extendedSelectableList = new ExtendedSelectableListFactory().Create(Cache.AnoAgricolaCache.AnosAgricolasAtivos);
				var selectableItem = view.SelecionaItem(
					"Seleção de ano agrícola",
					$"Selecione o ano agrícola compatível com {ano}",
					extendedSelectableList);

				if (selectableItem == null)
				{
					throw new Exception("Não é possível importar sem a informação requerida!");
				}

				anoAgricola = Cache.AnoAgricolaCache.Consulta(selectableItem.Id);
				return anoAgricola;
			}
		}

		/// <summary>
		/// Remembers the grading table chosen for each stock item id during this instance's use, so
		/// the user is asked once per product rather than once per row.
		/// </summary>
		private readonly Dictionary<int, TabelaDeClassificacaoDeGraosDTO> tabelasDic = new Dictionary<int, TabelaDeClassificacaoDeGraosDTO>();
		/// <summary>
		/// Keyed by the export's place name and holds both mapped places and places the user
		/// picked.
		/// </summary>
		private readonly Dictionary<string, LocalDeArmazenagemDTO> locaisDeArmazenagemDic = new Dictionary<string, LocalDeArmazenagemDTO>();



		public RomaneioAgrariaParser(IView view, List<RomaneioAgrariaDTO> romaneiosAgraria)
		{
			this.view = view;
			this.romaneiosAgraria = romaneiosAgraria;
		}

		/// <summary>
		/// Returns true after filling every row, or shows the first error and returns false. Rows
		/// handled before the error keep their Romaneio. Equivalences are saved only after the loop
		/// completes, so a failed run saves none of its choices.
		/// </summary>
		public bool Parse()
		{
			try
			{
				foreach (var romaneioAgraria in romaneiosAgraria)
				{
					// The item must be resolved first because it picks the grading table, and
					// criaRomaneio builds its discount entries from that table's variables.
					var itemDeEstoque = obtemItemDeEstoque(romaneioAgraria.NomeDoProduto);
					var tabela = obtemTabela(itemDeEstoque);
					// This lookup can itself raise the company prompt, because storage places are
					// filtered by the company.
					var localDeArmazenagem = obtemLocalDeArmazenagem(romaneioAgraria.NomeDoLocalDeArmazenagem);
					romaneioAgraria.Romaneio = criaRomaneio(romaneioAgraria, tabela);
					romaneioAgraria.Romaneio.IdProdutor = Empresa.Id;
					romaneioAgraria.Romaneio.NomeDoProdutor = Empresa.Nome;
					romaneioAgraria.Romaneio.IdAnoAgricola = AnoAgricola.Id;
					romaneioAgraria.Romaneio.IdItemDeEstoque = itemDeEstoque.Id;
					romaneioAgraria.Romaneio.NomeDoItemDeEstoque = itemDeEstoque.Nome;
					romaneioAgraria.Romaneio.IdLocalDeArmazenagem = localDeArmazenagem.Id;
					romaneioAgraria.Romaneio.NomeDoLocalDeArmazenagem = localDeArmazenagem.Nome;
					var service = new ClassificacaoDeGraosService(tabela);
					// CalculaDescontos receives the gross weight and the discount entries prepared
					// by criaRomaneio. The totals below are then taken from those entries and
					// replace the export values set in criaRomaneio.
					service.CalculaDescontos(romaneioAgraria.PesoBruto, romaneioAgraria.Romaneio.Descontos);
					romaneioAgraria.Romaneio.PesoDesconto = romaneioAgraria.Romaneio.Descontos.Sum(d => d.PesoDesconto);
					// PesoLiquido here equals the gross weight. For example, gross 30000 with
					// discounts of 600 and 300 gives PesoDesconto 900 and PesoLimpoESeco 29100.
					romaneioAgraria.Romaneio.PesoLimpoESeco = romaneioAgraria.Romaneio.PesoLiquido - romaneioAgraria.Romaneio.PesoDesconto;
				}

				// Checks the backing field, so equivalences that were never loaded are not fetched
				// just to be saved.
				if (equivalencias != null && equivalencias.ContemAlteracoes)
				{
					Ferramentas.SalvaEquivalencias(Login.SessionId, equivalencias);
				}

				return true;
			}
			catch (Exception ex)
			{
				view.showMessage(ex);
				return false;
			}
			finally
			{
				view.showDefaultCursor();
			}
		}

		/// <summary>
		/// Builds the receipt with one DESTINO discount entry per table variable. Each quality
		/// measure above zero is then copied into the entry whose upper-cased name matches,
		/// accepting singular, plural and accented spellings. A positive measure with no matching
		/// variable throws and fails the whole Parse, while measures of zero or less stay unset.
		/// </summary>
		private RomaneioDeEntradaDTO criaRomaneio(RomaneioAgrariaDTO romaneioAgraria, TabelaDeClassificacaoDeGraosDTO tabela)
		{


			// PesoDesconto and PesoLimpoESeco hold the export's figures only until Parse
			// recomputes them. PesoLiquido and PesoBaseFrete take the gross weight.
			var romaneio = new RomaneioDeEntradaDTO
			{
				DataDaEntrada = romaneioAgraria.Data,
				IdTabelaDeClassificacao = tabela.Id,
				NumeroNotaFiscalOrigem = romaneioAgraria.NumeroDaNotaFiscalDoProdutor.ToString(),
				NumeroRomaneioOrigem = romaneioAgraria.NumeroDoRomaneio,
				PesoBaseFrete = romaneioAgraria.PesoBruto,
				PesoBruto = romaneioAgraria.PesoBruto,
				PesoDesconto = romaneioAgraria.Desconto,
				PesoLiquido = romaneioAgraria.PesoBruto,
				PesoLimpoESeco = romaneioAgraria.PesoLiquido,
				PlacaDoVeiculo1 = romaneioAgraria.PlacaDoVeiculo,
				TipoDeOrigem = "LAVOURA",
				Descontos = new List<RomaneioDeEntradaDTO.Desconto>()
			};


			foreach (var variavel in tabela.Variaveis)
			{
				var desconto = new RomaneioDeEntradaDTO.Desconto { NomeDoParametro = variavel.Nome, IdVariavel = variavel.Id, Tipo = "DESTINO" };
				romaneio.Descontos.Add(desconto);
			}

			if (romaneioAgraria.Umidade > 0)
			{
				var desconto = romaneio.Descontos.FirstOrDefault(d => d.NomeDoParametro.ToUpper() == "UMIDADE");
				if (desconto == null)
				{
					throw new Exception($"Não há uma variável para determinações de umidade na tabela {tabela.Nome}!");
				}

				desconto.PercentagemObservada = romaneioAgraria.Umidade;
			}

			if (romaneioAgraria.PesoHectolitrico > 0)
			{
				var desconto = romaneio.Descontos.FirstOrDefault(d => d.NomeDoParametro.ToUpper() == "PH");
				if (desconto == null)
				{
					throw new Exception($"Não há uma variável para determinações de PH na tabela {tabela.Nome}!");
				}

				desconto.PercentagemObservada = romaneioAgraria.PesoHectolitrico;
			}

			if (romaneioAgraria.Germinados > 0)
			{
				var desconto = romaneio.Descontos.FirstOrDefault(d => (d.NomeDoParametro.ToUpper() == "GERMINADO" || d.NomeDoParametro.ToUpper() == "GERMINADOS"));
				if (desconto == null)
				{
					throw new Exception($"Não há uma variável para determinações de grãos germinados na tabela {tabela.Nome}!");
				}

				desconto.PercentagemObservada = romaneioAgraria.Germinados;
			}

			if (romaneioAgraria.Germinacao > 0)
			{
				var desconto = romaneio.Descontos.FirstOrDefault(d => (d.NomeDoParametro.ToUpper() == "GERMINACAO" || d.NomeDoParametro.ToUpper() == "GERMINAÇÃO"));
				if (desconto == null)
				{
					throw new Exception($"Não há uma variável para determinações de germinação na tabela {tabela.Nome}!");
				}

				desconto.PercentagemObservada = romaneioAgraria.Germinacao;
			}

			if (romaneioAgraria.Proteina > 0)
			{
				var desconto = romaneio.Descontos.FirstOrDefault(d => (d.NomeDoParametro.ToUpper() == "PROTEÍNA" || d.NomeDoParametro.ToUpper() == "PROTEINA"));
				if (desconto == null)
				{
					throw new Exception($"Não há uma variável para determinações de proteína na tabela {tabela.Nome}!");
				}

				desconto.PercentagemObservada = romaneioAgraria.Proteina;
			}

			if (romaneioAgraria.Impurezas > 0)
			{
				var desconto = romaneio.Descontos.FirstOrDefault(d => (d.NomeDoParametro.ToUpper() == "IMPUREZA" || d.NomeDoParametro.ToUpper() == "IMPUREZAS"));
				if (desconto == null)
				{
					throw new Exception($"Não há uma variável para determinações de impurezas na tabela {tabela.Nome}!");
				}

				desconto.PercentagemObservada = romaneioAgraria.Impurezas;
			}

			if (romaneioAgraria.Ardidos > 0)
			{
				var desconto = romaneio.Descontos.FirstOrDefault(d => (d.NomeDoParametro.ToUpper() == "ARDIDO" || d.NomeDoParametro.ToUpper() == "ARDIDOS"));
				if (desconto == null)
				{
					throw new Exception($"Não há uma variável para determinações de grãos ardidos na tabela {tabela.Nome}!");
				}

				desconto.PercentagemObservada = romaneioAgraria.Ardidos;
			}

			if (romaneioAgraria.Avariados > 0)
			{
				var desconto = romaneio.Descontos.FirstOrDefault(d => (d.NomeDoParametro.ToUpper() == "AVARIADO" || d.NomeDoParametro.ToUpper() == "AVARIADOS"));
				if (desconto == null)
				{
					throw new Exception($"Não há uma variável para determinações de grãos avariados na tabela {tabela.Nome}!");
				}

				desconto.PercentagemObservada = romaneioAgraria.Avariados;
			}

			return romaneio;
		}

		/// <summary>
		/// Maps the product name through the IdItemDeEstoque equivalence. If the mapped id is not
		/// in the item cache, the user picks among agricultural products, and the id is recorded
		/// only after the cache confirms it. No dictionary is kept, so every row repeats this
		/// lookup.
		/// </summary>
		private ItemDeEstoqueDTO obtemItemDeEstoque(string nomeDoProduto)
		{
			var itemDeEstoqueEquivalencia = Equivalencias.ConsultaEquivalencia("IdItemDeEstoque", nomeDoProduto);
			var itemDeEstoque = Cache.ItemDeEstoqueCache.Consulta(itemDeEstoqueEquivalencia.ValorEquivalenteAsInt);
			if (itemDeEstoque != null)
			{
				return itemDeEstoque;
			}

			var extendedSelectableList = new ExtendedSelectableListFactory().Create(Cache.ItemDeEstoqueCache.ProdutosAgricolas);
			var selectableItem = view.SelecionaItem(
				"Seleção de item de estoque",
				$"Selecione o item de estoque compatível com o produto {nomeDoProduto}",
				extendedSelectableList);

			if (selectableItem == null)
			{
				throw new Exception("Não é possível importar sem a informação requerida!");
			}

			itemDeEstoque = Cache.ItemDeEstoqueCache.Consulta(selectableItem.Id);
			if (itemDeEstoque == null)
			{
				throw new Exception($"Item de estoque não encontrado!");
			}
			itemDeEstoqueEquivalencia.ValorEquivalente = selectableItem.Id.ToString();

			return itemDeEstoque;
		}

		/// <summary>
		/// Returns the remembered table for the item. Otherwise the user chooses among active
		/// tables of the item's culture, even when only one matches. No active table at all throws
		/// with the culture's name.
		/// </summary>
		private TabelaDeClassificacaoDeGraosDTO obtemTabela(ItemDeEstoqueDTO itemDeEstoque)
		{
			if (tabelasDic.ContainsKey(itemDeEstoque.Id))
			{
				return tabelasDic[itemDeEstoque.Id];
			}

			var tabelas =
				from t in CacheLocal.TabelasDeClassificacaoDeGraos
				where t.Ativa && t.IdCultura == itemDeEstoque.IdCultura
				select t;

			if (!tabelas.Any())
			{
				var cultura = CacheLocal.Culturas.FirstOrDefault(c => c.Id == itemDeEstoque.IdCultura);
				throw new Exception($"Nenhuma tabela para classificação de {cultura.Nome} foi encontrada!");

			}

			var extendedSelectableList = new ExtendedSelectableListFactory().Create(tabelas);
			var selectableItem = view.SelecionaItem(
				"Seleção de tabela de classificação",
				$"Selecione a tabela para classificação do produto {itemDeEstoque.Nome}",
				extendedSelectableList);

			if (selectableItem == null)
			{
				throw new Exception("Não é possível importar sem a informação requerida!");
			}

			var tabela = CacheLocal.TabelasDeClassificacaoDeGraos.FirstOrDefault(t => t.Id == selectableItem.Id);
			tabelasDic.Add(itemDeEstoque.Id, tabela);
			return tabela;
		}

		/// <summary>
		/// Returns the place remembered under the export name. Otherwise the equivalence key joins
		/// the first row's Matricula and the name, so 1234 and Unit A give "1234 - Unit A". A
		/// mapped place found in the cache is remembered directly. If none is found, the user picks
		/// among permitted grain-storing places of the resolved company.
		/// </summary>
		private LocalDeArmazenagemDTO obtemLocalDeArmazenagem(string nomeDoLocalDeArmazenagem)
		{
			if (locaisDeArmazenagemDic.ContainsKey(nomeDoLocalDeArmazenagem))
			{
				return locaisDeArmazenagemDic[nomeDoLocalDeArmazenagem];
			}

			var matricula = romaneiosAgraria.First().Matricula;

			var nomeEquivalencia = $"{matricula} - {nomeDoLocalDeArmazenagem}";
			var localDeArmazenagemEquivalencia = Equivalencias.ConsultaEquivalencia("IdLocalDeArmazenagem", nomeEquivalencia);
			var localDeArmazenagem = Cache.LocalDeArmazenagemCache.Consulta(localDeArmazenagemEquivalencia.ValorEquivalenteAsInt);
			if (localDeArmazenagem != null)
			{
				locaisDeArmazenagemDic.Add(nomeDoLocalDeArmazenagem, localDeArmazenagem);
				return localDeArmazenagem;
			}

			// If the company has no grain-storing place, this throws before any prompt is shown.
			var locaisDeArmazenagem = Cache.LocalDeArmazenagemCache.LocaisPermitidos.Where(l => l.ArmazenaGraos && l.IdEmpresa == Empresa.Id);
			if (!locaisDeArmazenagem.Any())
			{
				throw new Exception($"Nenhum local de armazenagem de grãos relacionado a {Empresa.Nome} foi encontrado!");
			}

			var extendedSelectableList = new ExtendedSelectableListFactory().Create(locaisDeArmazenagem);
			var selectableItem = view.SelecionaItem(
				"Seleção de local de armazenagem",
				$"Selecione o local de armazenagem equivalente à unidade {nomeDoLocalDeArmazenagem}",
				extendedSelectableList);

			if (selectableItem == null)
			{
				throw new Exception("Não é possível importar sem a informação requerida!");
			}

			// The id is recorded before the place is read back from the permitted list and
			// remembered under the export name.
			localDeArmazenagemEquivalencia.ValorEquivalente = selectableItem.Id.ToString();
			localDeArmazenagem = Cache.LocalDeArmazenagemCache.LocaisPermitidos.FirstOrDefault(t => t.Id == selectableItem.Id);
			locaisDeArmazenagemDic.Add(nomeDoLocalDeArmazenagem, localDeArmazenagem);
			return localDeArmazenagem;
		}
	}
}
