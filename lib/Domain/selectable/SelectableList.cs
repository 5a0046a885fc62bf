// Framework: a list of options the user marks, as the option dialogs show it.
using System.Collections.Generic;
using System.Linq;

namespace Domain.selectable
{
    public class SelectableItem
    {
        public int? Id { get; set; }
        public string Caption { get; set; }
        public bool Selected { get; set; }
        public object Data { get; set; }
    }

    public class SelectableList : List<SelectableItem>
    {
        public List<string> SelectedCaptions() => this.Where(i => i.Selected).Select(i => i.Caption).ToList();
    }
}
