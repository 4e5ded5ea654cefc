/*
 * Plain data rows: one favourite document with its ids, title, caption and folder, and one
 * favourite folder, each carrying a float display_order that sets its sort position.
 */
using System;

namespace VELROVIK.Windows.Forms.FavoriteListItemViewModel
{
    public class Codex365FavoriteListBoxItemViewModel
    {
        public Int32 favorite_id { get; set; }

        public Int32 application_id { get; set; }

        public Int32 document_id { get; set; }

        public string document_title { get; set; }

        public string document_caption { get; set; }


        /// <summary>
        /// A float, so a moved row can take the midpoint between two neighbours, e.g. 2.5 between 2
        /// and 3.
        /// </summary>
        public float display_order { get; set; }


        public Int32 folder_id { get; set; }

    }


    public class Codex365FavoriteFoldersListBoxItemViewModel
    {

        public int folder_id { get; set; }

        public string folder_name { get; set; }

        public int parent_folder_id { get; set; }

        public float display_order { get; set; }
    }
}
