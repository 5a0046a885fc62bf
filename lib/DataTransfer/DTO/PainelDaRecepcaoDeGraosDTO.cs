// Framework: the grain reception panel: six summary tables (by date, producer, farm, plot, vehicle, state registration), each ending in its total row.
using System;
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class PainelDaRecepcaoDeGraosDTO
    {
        /// <summary>
        /// Each table starts as an empty Quadro, so a new panel holds six empty lists rather than
        /// nulls.
        /// </summary>
        public Quadro QuadroPorData { get; set; } = new Quadro();
        public Quadro QuadroPorProdutor { get; set; } = new Quadro();
        public Quadro QuadroPorFazenda { get; set; } = new Quadro();
        public Quadro QuadroPorTalhao { get; set; } = new Quadro();
        public Quadro QuadroPorVeiculo { get; set; } = new Quadro();
        public Quadro QuadroPorCadpro { get; set; } = new Quadro();

        public class Quadro
        {
            public List<ItemDoQuadro> Itens { get; set; } = new List<ItemDoQuadro>();
        }

        /// <summary>
        /// One line of a table: its label, how many loads it counts, the interval and the summed
        /// weight.
        /// </summary>
        public class ItemDoQuadro
        {
            public string Descricao { get; set; }
            public int NumeroDeCargas { get; set; }
            public TimeSpan IntervaloEntreCargas { get; set; }
            public decimal Peso { get; set; }

            /// <summary>
            /// TotalHours is cut to an int, so whole days fold into the hour count: 1 day, 2 hours
            /// and 5 minutes gives 26:05, with minutes always in two digits.
            /// </summary>
            public string IntervaloEntreCargasFormatado => $"{(int)IntervaloEntreCargas.TotalHours}:{IntervaloEntreCargas.Minutes:00}";
        }
    }
}
