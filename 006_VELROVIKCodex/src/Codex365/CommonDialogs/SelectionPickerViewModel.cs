/*
 * What the selection picker hands back: the chosen items (id to caption) and whether the user
 * asked for everything except them.
 */
using System.Collections.Generic;

namespace VELROVIK.Codex.Codex365.CommonDialogs
{
    public class SelectionPickerViewModel
    {
        public Dictionary<int, string> SelectedAttributeItems { get; set; } = new Dictionary<int, string>();
        public bool IsInverseMode { get; set; }
    }
}
