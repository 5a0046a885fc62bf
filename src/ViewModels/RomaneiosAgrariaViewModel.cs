using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DataTransfer.DTO;
using DataTransfer.Proxy;
using Domain.service;
using Facilities.Caches;
using Facilities.classes;
using FensaFen.Interfaces;
using GRBase.viewModel;
using Infra.Type;
using WebserviceClients.Services;

namespace FensaFen.ViewModels
{
	/// <summary>
	/// Review of the slips read from an Agrária file: each slip gets its field and unit value (or is edited in the entry slip
	/// editor, kept in memory), then all are saved together.
	/// </summary>
	public class RomaneiosAgrariaViewModel : VmBase
	{
		private readonly IRomaneiosAgrariaView view;
		private readonly List<RomaneioAgrariaDTO> romaneios;
		private readonly LavourasDoAnoSafraECulturaDTO lavouras = new LavourasDoAnoSafraECulturaDTO();

		public ExtendedBindingList<ItemVM> Itens { get; } = new ExtendedBindingList<ItemVM>();

		public RomaneiosAgrariaViewModel(IRomaneiosAgrariaView view, List<RomaneioAgrariaDTO> romaneios)
		{
			this.view = view;
			this.romaneios = romaneios;
			Itens.Replace(romaneios.Select(r => new ItemVM(r)));
		}

		/// <summary>
		/// Offers the fields of the slip's crop year and culture; the field chosen also gives the slip its harvest.
		/// </summary>
		public void SelecionaLavoura(ItemVM item)
		{
			try
			{
				var romaneio = item.Romaneio;
				var idCultura = Cache.ItemDeEstoqueCache.Consulta(romaneio.IdItemDeEstoque)?.IdCultura;
				var lavourasDoAno = CacheLocal.Lavouras
					.Where(l => l.IdAnoAgricola == romaneio.IdAnoAgricola && l.IdCultura == idCultura && l.Situacao)
					.OrderBy(l => l.Safra).ThenBy(l => l.CodigoDoTalhao)
					.ToList();
				if (!lavourasDoAno.Any())
				{
					view.showInfo("Nenhuma lavoura do ano agrícola e da cultura do romaneio foi encontrada!");
					return;
				}
				var escolhida = view.SelecionaLavoura(lavourasDoAno.Select(l => new LavouraProxy { Id = l.Id, Descricao = ItemVM.Descricao(l) }).ToList());
				if (escolhida == null)
					return;
				var lavoura = lavourasDoAno.First(l => l.Id == escolhida.Id);
				romaneio.IdLavoura = lavoura.Id;
				romaneio.Safra = lavoura.Safra;
				Itens.ResetItem(Itens.IndexOf(item));
			}
			catch (Exception e)
			{
				view.showMessage(e);
			}
		}

		public void EditaValorUnitario(ItemVM item)
		{
			var valor = view.EditaValorUnitario(item.Romaneio.ValorUnitario);
			if (valor == null)
				return;
			item.Romaneio.ValorUnitario = valor.Value;
			Itens.ResetItem(Itens.IndexOf(item));
		}

		/// <summary>
		/// Opens the slip in the entry slip editor on a copy; the edit is kept (in memory) only when confirmed.
		/// </summary>
		public void EditaRomaneio(ItemVM item)
		{
			try
			{
				var copia = CloneObject<RomaneioDeEntradaDTO>.Clone(item.Romaneio);
				if (!view.EditaRomaneio(copia, lavouras, false, false, true))
					return;
				item.RomaneioAgraria.Romaneio = copia;
				Itens.ResetItem(Itens.IndexOf(item));
			}
			catch (Exception e)
			{
				view.showMessage(e);
			}
		}

		/// <summary>
		/// Saves every slip on the server and closes the review. Slips without field or unit value are told and nothing is saved.
		/// </summary>
		public void Salva()
		{
			try
			{
				var sb = new StringBuilder();
				foreach (var item in Itens)
				{
					if (item.Romaneio.IdLavoura == null)
						sb.AppendLine($"Romaneio {item.NumeroDoRomaneio}: lavoura não informada!");
					if (item.Romaneio.ValorUnitario <= 0)
						sb.AppendLine($"Romaneio {item.NumeroDoRomaneio}: valor unitário não informado!");
				}
				if (sb.Length > 0)
					throw new Exception(sb.ToString());

				view.showWaitCursor();
				foreach (var item in Itens)
				{
					item.Romaneio.Id = Graos.SalvaRomaneioDeEntrada(Login.SessionId, item.Romaneio);
					Itens.ResetItem(Itens.IndexOf(item));
				}
				view.showDefaultCursor();
				view.Fecha(true);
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

		/// <summary>One slip of the file as the review grid shows it.</summary>
		public class ItemVM
		{
			public RomaneioAgrariaDTO RomaneioAgraria { get; }
			public RomaneioDeEntradaDTO Romaneio => RomaneioAgraria.Romaneio;

			public ItemVM(RomaneioAgrariaDTO romaneioAgraria)
			{
				RomaneioAgraria = romaneioAgraria;
			}

			public int NumeroDoRomaneio => RomaneioAgraria.NumeroDoRomaneio;
			public DateTime? Data => Romaneio.DataDaEntrada;
			public int NumeroDaNotaFiscal => RomaneioAgraria.NumeroDaNotaFiscalDoProdutor;
			public string NomeDoProduto => Romaneio.NomeDoItemDeEstoque;
			public string NomeDoLocalDeArmazenagem => Romaneio.NomeDoLocalDeArmazenagem;
			public string OrigemAgraria => $"{RomaneioAgraria.NomeDaFazenda} - {RomaneioAgraria.NomeDaVariedade}";
			public string DescricaoDaLavoura => Descricao(CacheLocal.Lavouras.FirstOrDefault(l => l.Id == Romaneio.IdLavoura));
			public string Safra => Romaneio.Safra;
			public string PlacaDoVeiculo => Romaneio.PlacaDoVeiculo1;
			public int PesoBruto => Romaneio.PesoBruto;
			public int PesoDesconto => Romaneio.PesoDesconto;
			public int PesoLimpoESeco => Romaneio.PesoLimpoESeco;
			public decimal ValorUnitario => Romaneio.ValorUnitario;
			public decimal ValorTotal => decimal.Round(Romaneio.PesoLimpoESeco * Romaneio.ValorUnitario, 2);
			public string Situacao => Romaneio.Id == 0 ? "Não salvo" : $"Salvo ({Romaneio.Id})";

			internal static string Descricao(Domain.entity.Lavoura lavoura) =>
				lavoura == null ? null : $"{lavoura.Safra} - {CacheLocal.Fazendas.FirstOrDefault(f => f.Id == lavoura.IdFazenda)?.Nome} - {lavoura.CodigoDoTalhao} - {lavoura.NomeDoTalhao} - {lavoura.NomeDaVariedade}";
		}
	}
}
