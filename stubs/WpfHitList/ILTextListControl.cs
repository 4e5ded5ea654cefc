/*
 * Plain stand-in for the viewer's WPF hit list VELROVIK.Codex.Codex365.WPF.ILTextListControl (WPF does
 * not run under Mono): a Windows Forms list box whose rows show the text left of a hit, the hit in
 * bold and the text right of it. Changing the selected row raises OnTXListSelectedItemChanged.
 */
using System.Windows;

namespace VELROVIK.Codex.Codex365.WPF
{
    public class ILTextListControl : ListBox
    {
        public class MyControlEventArgs : EventArgs
        {
            public MyControlEventArgs(int index) { Index = index; }
            public int Index { get; }
        }

        public delegate void TXListSelectedItemChangedHandler(object sender, MyControlEventArgs args);
        public event TXListSelectedItemChangedHandler OnTXListSelectedItemChanged;

        public ILTextListControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = Font.Height * 2;
            IntegralHeight = false;
        }

        public bool IsEnabled { get => Enabled; set => Enabled = value; }
        public Visibility Visibility { get => Visible ? Visibility.Visible : Visibility.Hidden; set => Visible = value == Visibility.Visible; }

        public void ClearItems() => Items.Clear();
        public void addILItem(string left, string match, string right) => Items.Add(new[] { left, match, right });
        public int ItemCount() => Items.Count;
        public int CurrentIndex() => SelectedIndex;
        public void Up_Click() { if (SelectedIndex > 0) SelectedIndex--; }
        public void Down_Click() { if (SelectedIndex < Items.Count - 1) SelectedIndex++; }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (SelectedIndex >= 0) OnTXListSelectedItemChanged?.Invoke(this, new MyControlEventArgs(SelectedIndex));
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Items.Count) return;
            var parts = (string[])Items[e.Index];
            using var bold = new Font(e.Font, FontStyle.Bold);
            var flags = TextFormatFlags.NoPadding | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            int x = e.Bounds.X + 2;
            // One line: a line break in a context becomes a space, and the pieces stop at the row's edge.
            for (int i = 0; i < 3 && x < e.Bounds.Right; i++)
            {
                var font = i == 1 ? bold : e.Font;
                var text = (parts[i] ?? "").Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
                // The zero-width end keeps a trailing space in the measure (Mono drops it otherwise).
                var size = TextRenderer.MeasureText(e.Graphics, text + "\u200B", font, e.Bounds.Size, flags);
                TextRenderer.DrawText(e.Graphics, text, font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, flags | TextFormatFlags.VerticalCenter);
                x += size.Width;
            }
            e.DrawFocusRectangle();
        }
    }
}
