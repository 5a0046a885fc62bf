// Framework: a bindable list of options the user marks, with the marked ids.
using System.Collections.Generic;
using System.Linq;
using Infra.Type;

namespace Domain.selectable
{
    public class ExtendedSelectableList : ExtendedBindingList<SelectableItem>
    {
        public List<int> SelectedIds() => this.Where(i => i.Selected && i.Id.HasValue).Select(i => i.Id.Value).ToList();

        public List<string> SelectedCaptions() => this.Where(i => i.Selected).Select(i => i.Caption).ToList();

        public void ComuteSelection()
        {
            foreach (var item in this) item.Selected = !item.Selected;
        }
    }
}
