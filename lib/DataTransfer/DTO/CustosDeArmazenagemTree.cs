// Framework: the places and products that have storage costs, as the screen's tree shows them.
using System.Collections.Generic;

namespace DataTransfer.DTO
{
    public class CustosDeArmazenagemTree
    {
        public Node RootNode { get; set; } = new Node();

        public class Node
        {
            public int Id { get; set; }
            public string Texto { get; set; }
            public List<Node> Nodes { get; set; } = new List<Node>();
        }
    }
}
