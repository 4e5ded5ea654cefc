/*
 * One row of the folders table; folder id 0 is the root created with the database.
 */
namespace VELROVIK.Codex.Codex365.Favorites
{
    public class Codex365FavoriteFolderRecord
    {
        public int folder_id { get; set; }
        public string folder_name { get; set; }
        public int folder_parent_id { get; set; }
        public float diplay_order { get; set; }
    }
}
