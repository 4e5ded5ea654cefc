/*
 * Plain stand-in for the WPF host control System.Windows.Forms.Integration.ElementHost
 * (WindowsFormsIntegration.dll, not in Mono): a panel that shows its Child filling it.
 */
namespace System.Windows.Forms.Integration
{
    public class ElementHost : Panel
    {
        private Control child;

        public Control Child
        {
            get => child;
            set
            {
                if (child != null) Controls.Remove(child);
                child = value;
                if (child == null) return;
                child.Dock = DockStyle.Fill;
                Controls.Add(child);
            }
        }
    }
}
