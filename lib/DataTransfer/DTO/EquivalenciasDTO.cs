// Framework: the values of an outside system (one domain) and the ids they stand for here.
using System.Collections.Generic;
using System.Linq;

namespace DataTransfer.DTO
{
    public class EquivalenciasDTO
    {
        public string Dominio { get; set; }
        public List<Equivalencia> Equivalencias { get; set; } = new List<Equivalencia>();

        [Newtonsoft.Json.JsonIgnore]
        public bool ContemAlteracoes => Equivalencias.Any(e => e.IsAlterada);

        /// <summary>The equivalence of the value in the field; a new, empty one is added when there is none.</summary>
        public Equivalencia ConsultaEquivalencia(string campo, string valor)
        {
            var equivalencia = Equivalencias.FirstOrDefault(e => e.Campo == campo && e.Valor == valor);
            if (equivalencia == null)
            {
                equivalencia = new Equivalencia { Campo = campo, Valor = valor };
                Equivalencias.Add(equivalencia);
            }
            return equivalencia;
        }

        public class Equivalencia
        {
            private string valorEquivalente;

            public string Campo { get; set; }
            public string Valor { get; set; }

            public string ValorEquivalente
            {
                get => valorEquivalente;
                set
                {
                    if (valorEquivalente == value)
                        return;
                    valorEquivalente = value;
                    IsAlterada = true;
                }
            }

            [Newtonsoft.Json.JsonIgnore]
            public bool IsAlterada { get; set; }

            [Newtonsoft.Json.JsonIgnore]
            public int ValorEquivalenteAsInt => int.TryParse(ValorEquivalente, out var valor) ? valor : 0;
        }
    }
}
