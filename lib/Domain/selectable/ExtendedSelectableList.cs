// Framework: a list of objects offered for a single choice: id and caption of each, with the object itself.
using System.Collections.Generic;

namespace Domain.selectable
{
    public class ExtendedSelectableItem
    {
        public int Id { get; set; }
        public string Caption { get; set; }
        public object Data { get; set; }
        public override string ToString() => Caption;
    }

    public class ExtendedSelectableList : List<ExtendedSelectableItem>
    {
    }
}
