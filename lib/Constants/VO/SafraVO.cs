// Framework: the harvests of a crop year, by the company's harvest model (parameter MODELO_SAFRAS).
using System.Collections.Generic;
using System.Linq;

namespace Constants.VO
{
    public class SafraVO
    {
        public string Nome { get; set; }

        public override string ToString() => Nome;

        public static List<SafraVO> Safras => new List<SafraVO> { new SafraVO { Nome = "Verão" }, new SafraVO { Nome = "Inverno" } };

        public static List<SafraVO> SafrasModelo2 => new List<SafraVO> { new SafraVO { Nome = "Safra" }, new SafraVO { Nome = "Safrinha" } };

        public static List<string> Nomes(string modelo) => (modelo == "1" ? Safras : SafrasModelo2).Select(s => s.Nome).ToList();
    }
}
