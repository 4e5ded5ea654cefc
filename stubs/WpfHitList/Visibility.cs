/*
 * Plain stand-in for the WPF enumeration System.Windows.Visibility (PresentationCore, not in Mono).
 */
namespace System.Windows
{
    public enum Visibility { Visible, Hidden, Collapsed }
}
