/*
 * Reads semicolon-separated export lines into row objects, one per line, taking 29 fields in fixed
 * positions. Each line has its double quotes removed, is split, and is converted field by field. A
 * line that fails is wrapped in a FormatException carrying its text, which stops the whole read,
 * unless its text equals the first line's.
 */
using System.Collections.Generic;
using DataTransfer.DTO;
using Infra.TypeExtension;
using System;

namespace FensaFen.RomaneioServices
{
    public class RomaneioAgrariaSerializer
	{
        private readonly char[] separador = new[] { ';' };

		/// <summary>
		/// Fields 0 to 28 map by position: extra fields are ignored and a short line throws on the
		/// index. Decimal fields go through Convert.ToDecimal, which follows the current culture's
		/// separator. A first line that parses is kept as a row.
		/// </summary>
		public List<RomaneioAgrariaDTO> Deserialize(List<string> linhas)
		{
			var romaneiosAgraria = new List<RomaneioAgrariaDTO>();

			foreach (var linha in linhas)
			{
				try
				{
					var listaSeparada = linha.Replace("\"", "").Split(separador);
					var romaneioAgraria = new RomaneioAgrariaDTO
					{
						Matricula = listaSeparada[0].ToInt(),
						Safra = listaSeparada[1],
						NomeDaCultura = listaSeparada[2],
						CodigoDoProduto = listaSeparada[3].ToInt(),
						NomeDoProduto = listaSeparada[4],
						PlacaDoVeiculo = listaSeparada[5],
						PesoBruto = listaSeparada[6].ToInt(),
						Desconto = listaSeparada[7].ToInt(),
						PesoLiquido = listaSeparada[8].ToInt(),
						Data = MyDate.FromString(listaSeparada[9]).Value,
						NomeDoLocalDeArmazenagem = listaSeparada[10],
						NomeDaVariedade = listaSeparada[11],
						NomeDaFazenda = listaSeparada[12],
						NomeDoMunicipio = listaSeparada[13],
						NumeroDoRomaneio = listaSeparada[14].ToInt(),
						NumeroDaNotaFiscalDoProdutor = listaSeparada[15].ToInt(),
						CustoDeRecepcao = Convert.ToDecimal(listaSeparada[16]),
						Umidade = Convert.ToDecimal(listaSeparada[17]),
						PesoHectolitrico = Convert.ToDecimal(listaSeparada[18]),
						Germinados = Convert.ToDecimal(listaSeparada[19]),
						Germinacao = Convert.ToDecimal(listaSeparada[20]),
						Proteina = Convert.ToDecimal(listaSeparada[21]),
						Impurezas = Convert.ToDecimal(listaSeparada[22]),
						Ardidos = Convert.ToDecimal(listaSeparada[23]),
						Avariados = Convert.ToDecimal(listaSeparada[24]),
						PrimeiroSortimento = listaSeparada[25].ToInt(),
						SegundoSortimento = listaSeparada[26].ToInt(),
						TerceiroSortimento = listaSeparada[27].ToInt(),
						QuartoSortimento = listaSeparada[28].ToInt()
					};

					romaneiosAgraria.Add(romaneioAgraria);
				}
				catch (Exception ex)
				{
					// Only the first line, the export's header, is skipped when it can't be read.
					if (linha != linhas[0]) throw new FormatException($"Não foi possível ler a linha do arquivo: {linha}", ex);
				}
			}

			return romaneiosAgraria;
		}
	}
}
