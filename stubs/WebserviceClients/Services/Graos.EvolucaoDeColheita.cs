// Stand-in for the server's harvest progress report: the fields planted (planosDeColheita) against the slips harvested from them.
using System;
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public class PlanoDeColheita
    {
        public int Id { get; set; }
        public int IdAnoAgricola { get; set; }
        public string Safra { get; set; }
        public int IdItemDeEstoque { get; set; }
        public string NomeDaEmpresa { get; set; }
        public string NomeDaFazenda { get; set; }
        public string CodigoDoTalhao { get; set; }
        public string NomeDoTalhao { get; set; }
        public string NomeDaVariedade { get; set; }
        public decimal AreaPlantada { get; set; }
        public DateTime DataDePlantio { get; set; }
        public decimal ProdutividadeEstimada { get; set; }
        public decimal AreaColhida { get; set; }
    }

    public static partial class Graos
    {
        private const decimal PesoDaSaca = 60;

        /// <summary>
        /// The fields of the crop year and harvest grouped by culture, company, farm and plot down to each field (variety);
        /// the effective production is the net destination weight of the slips harvested from each field.
        /// </summary>
        public static EvolucaoDeColheitaDTO MontaRelatorioDeEvolucaoDeColheita(string sessionId, int idAnoAgricola, string safra)
        {
            Servidor.Usuario(sessionId);
            var itens = Servidor.Tabela<ItemDeEstoqueDTO>("itensDeEstoque");
            var romaneios = Romaneios().Where(r => r.TipoDeOrigem == "LAVOURA" && r.IdLavoura.HasValue).ToList();
            var lavouras = Servidor.Tabela<PlanoDeColheita>("planosDeColheita")
                .Where(l => l.IdAnoAgricola == idAnoAgricola && l.Safra == safra)
                .Select(l => new
                {
                    Plano = l,
                    Chaves = new[]
                    {
                        itens.FirstOrDefault(i => i.Id == l.IdItemDeEstoque)?.Nome ?? l.IdItemDeEstoque.ToString(),
                        l.NomeDaEmpresa,
                        l.NomeDaFazenda,
                        l.CodigoDoTalhao + " - " + l.NomeDoTalhao,
                        l.NomeDaVariedade + " (lavoura " + l.Id + ")"
                    },
                    ProducaoEfetiva = (decimal)romaneios.Where(r => r.IdLavoura == l.Id).Sum(r => r.PesoLiquidoFinalDestino)
                })
                .OrderBy(l => l.Chaves[0]).ThenBy(l => l.Chaves[1]).ThenBy(l => l.Chaves[2]).ThenBy(l => l.Chaves[3]).ThenBy(l => l.Chaves[4])
                .ToList();

            var relatorio = new EvolucaoDeColheitaDTO { Nivel = 0, Descricao = "Total", Evolucoes = new Dictionary<string, EvolucaoDeColheitaDTO>() };
            var lavourasDoNo = new Dictionary<EvolucaoDeColheitaDTO, List<(PlanoDeColheita Plano, decimal ProducaoEfetiva)>>();
            foreach (var lavoura in lavouras)
            {
                var pai = relatorio;
                for (int nivel = 1; nivel <= 5; nivel++)
                {
                    string chave = lavoura.Chaves[nivel - 1];
                    if (!pai.Evolucoes.TryGetValue(chave, out var no))
                    {
                        no = new EvolucaoDeColheitaDTO { Nivel = nivel, Descricao = chave, Evolucoes = nivel < 5 ? new Dictionary<string, EvolucaoDeColheitaDTO>() : null };
                        pai.Evolucoes.Add(chave, no);
                        lavourasDoNo.Add(no, new List<(PlanoDeColheita, decimal)>());
                    }
                    lavourasDoNo[no].Add((lavoura.Plano, lavoura.ProducaoEfetiva));
                    pai = no;
                }
            }
            foreach (var item in lavourasDoNo) totaliza(item.Key, item.Value.Select(l => l.Plano).ToList(), item.Value.Sum(l => l.ProducaoEfetiva));
            return relatorio;
        }

        private static void totaliza(EvolucaoDeColheitaDTO no, List<PlanoDeColheita> planos, decimal producaoEfetiva)
        {
            no.AreaPlantada = planos.Sum(p => p.AreaPlantada);
            no.AreaColhida = planos.Sum(p => p.AreaColhida);
            no.ProducaoEstimada = planos.Sum(p => p.AreaPlantada * p.ProdutividadeEstimada);
            no.ProducaoEfetiva = producaoEfetiva;
            no.PercentagemColhida = no.AreaPlantada == 0 ? 0 : no.AreaColhida / no.AreaPlantada * 100;
            no.ProdutividadeEstimada = no.AreaPlantada == 0 ? 0 : no.ProducaoEstimada / no.AreaPlantada;
            no.ProdutividadeEfetiva = no.AreaColhida == 0 ? 0 : no.ProducaoEfetiva / no.AreaColhida;
            no.ProdutividadeEstimadaEmSacas = no.ProdutividadeEstimada / PesoDaSaca;
            no.ProdutividadeEfetivaEmSacas = no.ProdutividadeEfetiva / PesoDaSaca;
            no.ProducaoEstimadaEmSacas = no.ProducaoEstimada / PesoDaSaca;
            no.ProducaoEfetivaEmSacas = no.ProducaoEfetiva / PesoDaSaca;
            if (no.AreaPlantada > 0)
            {
                var dataBase = new DateTime(2000, 1, 1);
                double dias = (double)(planos.Sum(p => (decimal)(p.DataDePlantio - dataBase).TotalDays * p.AreaPlantada) / no.AreaPlantada);
                no.DataMedia = dataBase.AddDays(Math.Round(dias)).ToString("dd/MM/yyyy");
            }
        }
    }
}
