/*
 * Holds one attribute list for search state: the loaded items, the chosen entries keyed by
 * integer, and an inverse-selection flag. Items starts empty, and SelectedAttributeItems stays
 * null until assigned.
 */
using Codex365Domain.Attributes;

namespace VELROVIK.Codex.Codex365.AppStateManagement.ViewModels
{
    public class Attribute365ViewModels
    {
        public List<Codex365AttribureItemModel> Items { get; set; }

        public Dictionary<int, String> SelectedAttributeItems { get; set; }
        public Boolean Selected_inverse { get; set; }

        public Attribute365ViewModels()
        {
            Items = new List<Codex365AttribureItemModel>();
            Selected_inverse = false;
        }

    }
}
