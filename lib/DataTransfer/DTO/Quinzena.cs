// Framework: a fortnight (1st: days 1-15, 2nd: 16 to the month's end) of a month and year, the period unit of the storage costs.
using System;
using System.Globalization;

namespace DataTransfer.DTO
{
    /// <summary>
    /// The fortnight is held as three plain numbers. Only Valida checks them, and DataInicial and
    /// DataFinal throw on an invalid month or year.
    /// </summary>
    public class Quinzena
    {
        /// <summary>
        /// Descricao reads this array at index Mes - 1.
        /// </summary>
        private static readonly string[] meses = { "Jan", "Fev", "Mar", "Abr", "Mai", "Jun", "Jul", "Ago", "Set", "Out", "Nov", "Dez" };

        public int Numero { get; set; }
        public int Mes { get; set; }
        public int Ano { get; set; }

        public Quinzena() { }

        public Quinzena(DateTime data)
        {
            // Days 1 to 15 give fortnight 1. For example, 20 Feb 2024 gives Numero 2, Mes 2, Ano
            // 2024.
            Numero = data.Day <= 15 ? 1 : 2;
            Mes = data.Month;
            Ano = data.Year;
        }

        /// <summary>Reads the form ToString writes: year-month-number.</summary>
        public Quinzena(string texto)
        {
            // This reads what ToString writes, so "2024-2-1" gives Ano 2024, Mes 2, Numero 1. A
            // missing part or a non-number throws.
            var partes = texto.Split('-');
            Ano = int.Parse(partes[0], CultureInfo.InvariantCulture);
            Mes = int.Parse(partes[1], CultureInfo.InvariantCulture);
            Numero = int.Parse(partes[2], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An out-of-range month is shown as its number, so the array is never indexed out of
        /// bounds. Numero 2, Mes 3, Ano 2024 gives "2ª Mar/2024".
        /// </summary>
        public string Descricao => Mes >= 1 && Mes <= 12 ? $"{Numero}ª {meses[Mes - 1]}/{Ano}" : $"{Numero}ª {Mes}/{Ano}";

        public DateTime DataInicial => new DateTime(Ano, Mes, Numero == 1 ? 1 : 16);

        /// <summary>
        /// The second fortnight ends on the month's real last day, for example 29 Feb in 2024.
        /// </summary>
        public DateTime DataFinal => Numero == 1 ? new DateTime(Ano, Mes, 15) : new DateTime(Ano, Mes, DateTime.DaysInMonth(Ano, Mes));

        /// <summary>
        /// Consecutive fortnights get consecutive numbers. 2024-1-2 gives (24288+0)*2+1 = 48577,
        /// and 2024-2-1 gives 48578.
        /// </summary>
        public int Indice => (Ano * 12 + Mes - 1) * 2 + Numero - 1;

        /// <summary>
        /// Going through the day after DataFinal rolls the month and year over, so 2nd Dec 2024 is
        /// followed by 1st Jan 2025.
        /// </summary>
        public Quinzena Proxima() => new Quinzena(DataFinal.AddDays(1));

        public bool MaiorQue(Quinzena outra) => Indice > outra.Indice;

        /// <summary>
        /// Only the date part is compared, so any time on 15 Jan 2024 still falls in the 1st
        /// fortnight of Jan 2024.
        /// </summary>
        public bool Contem(DateTime data) => data.Date >= DataInicial && data.Date <= DataFinal;

        public void Valida()
        {
            if (Numero != 1 && Numero != 2) throw new Exception($"Quinzena {Numero} inválida!");
            if (Mes < 1 || Mes > 12) throw new Exception($"Mês {Mes} inválido!");
            if (Ano < 1900 || Ano > 2999) throw new Exception($"Ano {Ano} inválido!");
        }

        public Quinzena Clona() => new Quinzena { Numero = Numero, Mes = Mes, Ano = Ano };

        /// <summary>
        /// This overwrites destino in place, so every reference to that object sees the new values.
        /// Clona makes a new object instead.
        /// </summary>
        public static void Copia(Quinzena origem, Quinzena destino)
        {
            destino.Numero = origem.Numero;
            destino.Mes = origem.Mes;
            destino.Ano = origem.Ano;
        }

        public override string ToString() => $"{Ano}-{Mes}-{Numero}";
    }
}
