// Stand-in for the server's estimated costs of agricultural products (screen 281), over the stored costs.
using System.Collections.Generic;
using System.Linq;
using DataTransfer.DTO;

namespace WebserviceClients.Services
{
    public static partial class Graos
    {
        private const string tabelaDeCustosEstimados = "custosEstimadosDeProdutosAgricolas";

        /// <summary>One cost per stock item for the crop year and harvest: the stored one, or a new one (Id 0, cost 0) where none is stored yet.</summary>
        public static List<CustoEstimadoDeProdutoAgricolaDTO> ListaCustosEstimadosDeProdutosAgricolas(string sessionId, int idAnoAgricola, string safra)
        {
            Servidor.Usuario(sessionId);
            var custos = Servidor.Tabela<CustoEstimadoDeProdutoAgricolaDTO>(tabelaDeCustosEstimados);
            return Servidor.Tabela<ItemDeEstoqueDTO>("itensDeEstoque").OrderBy(i => i.Nome).Select(item =>
            {
                var custo = Servidor.Copia(custos.FirstOrDefault(c => c.IdAnoAgricola == idAnoAgricola && c.Safra == safra && c.IdProduto == item.Id))
                    ?? new CustoEstimadoDeProdutoAgricolaDTO { IdAnoAgricola = idAnoAgricola, Safra = safra, IdProduto = item.Id };
                custo.NomeProduto = item.Nome;
                return custo;
            }).ToList();
        }

        /// <summary>Stores every posted cost: the one already stored for its crop year, harvest and product is replaced, any other is added.</summary>
        public static void SalvaCustosEstimadosDeProdutosAgricolas(string sessionId, List<CustoEstimadoDeProdutoAgricolaDTO> custos)
        {
            Servidor.Usuario(sessionId);
            var guardados = Servidor.Tabela<CustoEstimadoDeProdutoAgricolaDTO>(tabelaDeCustosEstimados);
            foreach (var custo in custos)
            {
                custo.Id = guardados.FirstOrDefault(c => c.IdAnoAgricola == custo.IdAnoAgricola && c.Safra == custo.Safra && c.IdProduto == custo.IdProduto)?.Id ?? 0;
                Servidor.Salva(sessionId, tabelaDeCustosEstimados, custo);
            }
        }
    }
}
