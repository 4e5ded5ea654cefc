/*
 * Stand-in for the Codex 365 data service (stubs/DataService): the data file it loads. One JSON
 * file holds, per collection (codex, cgl, icg), the attribute lists as the client's
 * Codex365MainDBAttributesModel and the documents as the client's Codex365MainDocumentModel, each
 * with its body text, history versions, links and attachments. Every answer of the service is
 * computed from this file.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Codex365DataAccessClient.Models;
using Codex365Domain.Attributes;

namespace Codex365.Stubs.DataService
{
    public class DataFile
    {
        /// <summary>Id of the last update package the database holds.</summary>
        public int LastUpdateId { get; set; }
        /// <summary>"codex", "cgl" and "icg".</summary>
        public Dictionary<string, DataCollection> Collections { get; set; } = new Dictionary<string, DataCollection>();

        public static DataFile Load(string path)
        {
            return JsonSerializer.Deserialize<DataFile>(File.ReadAllText(path),
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true, ReadCommentHandling = JsonCommentHandling.Skip });
        }
    }

    public class DataCollection
    {
        /// <summary>The state date of the collection's database.</summary>
        public DateTime? DatabaseState { get; set; }
        public Codex365MainDBAttributesModel Attributes { get; set; } = new Codex365MainDBAttributesModel();
        public List<DataDocument> Documents { get; set; } = new List<DataDocument>();
    }

    public class DataDocument
    {
        public Codex365MainDocumentModel Document { get; set; }
        /// <summary>The body as plain text, one paragraph a line; served as RTF.</summary>
        public string Text { get; set; } = "";
        public List<DataVersion> History { get; set; } = new List<DataVersion>();
        public List<DataLink> Links { get; set; } = new List<DataLink>();
        public List<DataAttachment> Attachments { get; set; } = new List<DataAttachment>();
    }

    /// <summary>An earlier version of a document, with its own history id.</summary>
    public class DataVersion
    {
        public int Id { get; set; }
        /// <summary>The date of the update package that replaced this version.</summary>
        public DateTime Date { get; set; }
        public string UpdateInformation { get; set; }
        public string Text { get; set; } = "";
        public int Access { get; set; }
    }

    /// <summary>A link from the document to another one (application 2/1/0 and id).</summary>
    public class DataLink
    {
        public int App { get; set; }
        public int Id { get; set; }
        public int Type { get; set; }
        public string Caption { get; set; }
    }

    public class DataAttachment
    {
        public string FileName { get; set; }
        public string Caption { get; set; }
        public string Text { get; set; } = "";
    }
}
