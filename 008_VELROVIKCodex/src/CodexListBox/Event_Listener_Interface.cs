/*
 * Declares two delegate types with identical signatures, each taking the sender and a
 * Codex365FavoriteListEventArgs, for favourite-list events.
 */
using VELROVIK.Codex.Codex365Controls;

namespace VELROVIK.Codex.CodexListBox
{
    public delegate void CallCodex365FavoriteListEventHandler(object sender, Codex365FavoriteListEventArgs e);
    public delegate void Codex365FavoriteListStartDragEventHandler(object sender, Codex365FavoriteListEventArgs e);
    
  
}
