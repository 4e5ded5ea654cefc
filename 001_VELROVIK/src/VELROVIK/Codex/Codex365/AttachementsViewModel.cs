/*
 * Holds an attachment list that can be filled in three ways: parsed from a JSON array in the
 * constructor, parsed again by ReadJson, or rebuilt from the entries of a zip file on disk. Each
 * loader replaces the whole list and does not merge into it. ToJson writes the current list out as
 * indented JSON, so a list built from a zip can be saved and later reloaded by either JSON path.
 */
using VELROVIK.Codex.Codex365.AppStateManager;
using VELROVIK.Codex.Codex365.AppStateManager.ViewModels;
using VELROVIK.Codex.Codex365.DocumentViewer;
using Serilog;

namespace VELROVIK.Codex.Codex365
{
    public class AttachementsViewModel
    {
        /// <summary>
        /// Every loader replaces this list and ToJson reads it. Code holding a reference to an
        /// earlier list does not see later loads.
        /// </summary>
        public List<AttachementItemViewModel> GridView = new List<AttachementItemViewModel>();
        public string ZipFileName ;
        public bool HasAttachments ;

        /// <summary>
        /// Starts with no items, an empty zip name and HasAttachments false.
        /// </summary>
        public AttachementsViewModel()
        {
            GridView = new List<AttachementItemViewModel>();
            ZipFileName = "";
            HasAttachments = false;
        }
        public AttachementsViewModel(string json)
        {
            GridView = new List<AttachementItemViewModel>();
            var options = new System.Text.Json.JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true
            };
            // Case-insensitive matching lets "fileName" or "FILENAME" fill the same property. The
            // JSON literal null yields a null list.
            GridView = System.Text.Json.JsonSerializer.Deserialize<List<AttachementItemViewModel>>(json, options);
        }

        public void ReadJson(string jsonstring)
        {
            // Default options match property names case-sensitively, unlike the JSON constructor.
            this.GridView = System.Text.Json.JsonSerializer.Deserialize<List<AttachementItemViewModel>>(jsonstring);
        }
        public void FillFromZipData(string ZipFileName)
        {
            List<AttachementItemViewModel> GridView1 = new List<AttachementItemViewModel>();
            // The archive opens read-only and is closed before GridView is assigned, so a failure
            // while opening or reading leaves the previous list in place.
            using (var zip = System.IO.Compression.ZipFile.OpenRead(ZipFileName))
            {

                foreach (var entry in zip.Entries)
                {
                    // Example: an entry "docs/a.pdf" of 2048 bytes gives FileName "a.pdf", Caption
                    // "Attached File a.pdf" and FileSize 2048, the uncompressed length. Type,
                    // visibility and order are all 0.
                    var attachment = new AttachementItemViewModel
                    {
                        AttachmentType = 0,
                        IsPublic = 0,
                        Caption = "Attached File " + entry.Name,
                        DisplayOrder = 0,
                        FileName = entry.Name,
                        FileSize = entry.Length,
                    };
                    GridView1.Add(attachment);
                }
            }

            this.GridView = GridView1.ToArray().ToList();
        }
        public string ToJson()
        {
            var options = new System.Text.Json.JsonSerializerOptions
            {
                WriteIndented = true
            };
            // Only the list is written; ZipFileName and HasAttachments are not included.
            return System.Text.Json.JsonSerializer.Serialize(this.GridView, options);
        }
    }
}
