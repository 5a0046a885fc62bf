// Framework: the crop years, harvests and products that have cargo slips (the tree of screen 049).
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class ArvoreDeCargasDTO
    {
        public List<Ano> Anos { get; set; } = new List<Ano>();

        public class Ano
        {
            public int Id { get; set; }
            public string Nome { get; set; }
            public List<Safra> Safras { get; set; } = new List<Safra>();
        }

        public class Safra
        {
            public string Nome { get; set; }
            public List<Produto> Produtos { get; set; } = new List<Produto>();
        }

        public class Produto
        {
            public int Id { get; set; }
            public string Nome { get; set; }
        }
    }
}
