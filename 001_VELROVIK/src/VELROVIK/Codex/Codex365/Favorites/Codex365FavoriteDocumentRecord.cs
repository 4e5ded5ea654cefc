/*
 * One bookmark row from the documents table: fav_id is its key, and app_id chooses which shared
 * list receives document_id.
 */
namespace VELROVIK.Codex.Codex365.Favorites
{
    public class Codex365FavoriteDocumentRecord
    {
        public int fav_id { get; set; }
        public int app_id { get; set; }
        public int document_id { get; set; }
        public string document_title { get; set; }
        public string document_caption { get; set; }
        public int folder_id { get; set; }
        public float diplay_order { get; set; }
    }
}
