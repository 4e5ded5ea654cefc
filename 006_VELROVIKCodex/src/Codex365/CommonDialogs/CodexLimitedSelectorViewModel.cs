/*
 * One row of the selection picker's grid. The grid makes one column per property and shows only
 * Caption, so the names Id and Caption are what the picker reads back from the cells.
 */
namespace VELROVIK.Codex.Codex365.CommonDialogs
{
    public class CodexLimitedSelectorViewModel
    {
        public int Id { get; set; }
        public string Caption { get; set; }
        public float Order { get; set; }
        public int ToDo { get; set; }
    }
}
