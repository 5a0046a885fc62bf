// Framework: the filter of the product gradings list (period, operation types, cultures, farms, tables).
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class FiltroDeClassificacoesDeProdutosDTO
    {
        public BasicPeriodoDTO Periodo { get; set; }
        public bool IsFiltrarData { get; set; }
        public bool IsFiltrarTipos { get; set; }
        public bool IsFiltrarCulturas { get; set; }
        public bool IsFiltrarFazendas { get; set; }
        public bool IsFiltrarTabelas { get; set; }
        public List<string> Tipos { get; set; }
        public List<int> IdsCulturas { get; set; }
        public List<int> IdsFazendas { get; set; }
        public List<int> IdsTabelas { get; set; }

        public FiltroDeClassificacoesDeProdutosDTO Clona()
        {
            var clone = new FiltroDeClassificacoesDeProdutosDTO();
            Copia(this, clone);
            return clone;
        }

        public static void Copia(FiltroDeClassificacoesDeProdutosDTO origem, FiltroDeClassificacoesDeProdutosDTO destino)
        {
            destino.Periodo = origem.Periodo?.Clone();
            destino.IsFiltrarData = origem.IsFiltrarData;
            destino.IsFiltrarTipos = origem.IsFiltrarTipos;
            destino.IsFiltrarCulturas = origem.IsFiltrarCulturas;
            destino.IsFiltrarFazendas = origem.IsFiltrarFazendas;
            destino.IsFiltrarTabelas = origem.IsFiltrarTabelas;
            destino.Tipos = origem.Tipos?.ToList();
            destino.IdsCulturas = origem.IdsCulturas?.ToList();
            destino.IdsFazendas = origem.IdsFazendas?.ToList();
            destino.IdsTabelas = origem.IdsTabelas?.ToList();
        }
    }
}
