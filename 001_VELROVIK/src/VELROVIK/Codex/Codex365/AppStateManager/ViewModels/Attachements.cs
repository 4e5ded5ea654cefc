/*
 * Describes document attachments as they are read from and written to JSON, and maps file
 * extensions to type numbers. Each AttachementItemViewModel takes its wire names from
 * JsonPropertyName, keeps local-only values out of the JSON and carries unknown keys through.
 * FileExtensions fills a lookup from an extension without its dot to a number that groups related
 * formats.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace VELROVIK.Codex.Codex365.AppStateManager.ViewModels
{
    public class AttachementViewModel
    {
        private List<AttachementItemViewModel> GridView = new List<AttachementItemViewModel>();
    }

    public class AttachementItemViewModel
    {
        /// <summary>
        /// Wire names mix camelCase and capitalised keys (Tag, Type, Access). System.Text.Json
        /// matches them case-sensitively unless case-insensitive options are used, so the exact
        /// spelling matters.
        /// </summary>
        [JsonPropertyName("displayOrder")]
        public float DisplayOrder { get; set; }

        [JsonPropertyName("caption")]
        public string Caption { get; set; }

        [JsonPropertyName("fileName")]
        public string FileName { get; set; }
        [JsonPropertyName("fileSize")]
        public long FileSize { get; set; }
        [JsonPropertyName("fileHash")]
        public string? FileHash { get; set; }
        [JsonPropertyName("Tag")]
        public string? Tag { get; set; }
        /// <summary>
        /// Read from the Type key. Likewise the Access key feeds IsPublic and cryptoAlgorithm feeds
        /// HashAlgorithm, both as plain ints.
        /// </summary>
        [JsonPropertyName("Type")]
        public int AttachmentType { get; set; }

        [JsonPropertyName("Access")]
        public int IsPublic { get; set; }

        [JsonPropertyName("cryptoAlgorithm")]
        public int HashAlgorithm { get; set; }

        /// <summary>
        /// IconIdex and FileNameOnDisk are never read from or written to JSON, so they hold their
        /// defaults after deserialising until set.
        /// </summary>
        [JsonIgnore]
        public int IconIdex { get; set; }

        [JsonIgnore]
        public string? FileNameOnDisk { get; set; }

        // unknown keys are kept and written back as they are
        [JsonExtensionData]
        public Dictionary<string, object> ExtensionData { get; set; }

    }

    /// <summary>
    /// Keys are compared without regard to case. Document, sheet, slide and image extensions
    /// are lower case, while video and audio ones are upper case, and looking up either "mp4" or
    /// "MP4" finds 8.
    /// </summary>
    public class FileExtensions
    {
        public Dictionary<string, int> Extensions { get; set; } = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        public FileExtensions()
        {
            // Add throws ArgumentException on a repeated key, so each new extension must be unique
            // or be added with TryAdd. Groups: 0 txt, 1 word-processing formats, 2 spreadsheets, 3
            // slides, 4 images, 5 pdf, 6 xml, json and dat, 7 audio, 8 video.
            Extensions.Add("txt", 0);

            Extensions.Add("rtf", 1);
            Extensions.Add("doc", 1);
            Extensions.Add("docx", 1);
            Extensions.Add("odt", 1);
            Extensions.Add("wpd", 1);
            Extensions.Add("wps", 1);
            Extensions.Add("pages", 1);
            Extensions.Add("tex", 1);

            Extensions.Add("pdf", 5);

            Extensions.Add("xls", 2);
            Extensions.Add("xlsx", 2);
            Extensions.Add("xlr", 2);
            Extensions.Add("csv", 2);
            Extensions.Add("ods", 2);

            Extensions.Add("ppt", 3);
            Extensions.Add("pptx", 3);
            // The ContainsKey test does not replace the entry made above, so csv keeps 2 and this line leaves
            // the table unchanged.
            if (!Extensions.ContainsKey("csv")) Extensions.Add("csv", 3);
            Extensions.Add("odp", 3);

            Extensions.Add("psd", 4);
            Extensions.Add("psp", 4);
            Extensions.Add("tiff", 4);
            Extensions.Add("tif", 4);
            Extensions.Add("jpg", 4);
            Extensions.Add("jpeg", 4);
            Extensions.Add("bmp", 4);
            Extensions.Add("dds", 4);
            Extensions.Add("gif", 4);
            Extensions.Add("heic", 4);
            Extensions.Add("png", 4);
            Extensions.Add("ai", 4);
            Extensions.Add("eps", 4);
            Extensions.Add("svg", 4);

            Extensions.Add("xml", 6);
            Extensions.Add("json", 6);
            Extensions.Add("dat", 6);

            Extensions.Add("3G2", 8);
            Extensions.Add("3GP", 8);
            Extensions.Add("ASF", 8);
            Extensions.Add("AVI", 8);
            Extensions.Add("M4V", 8);
            Extensions.Add("MOV", 8);
            Extensions.Add("MP4", 8);
            Extensions.Add("MPG", 8);
            Extensions.Add("RM", 8);
            Extensions.Add("SRT", 8);
            Extensions.Add("SWF", 8);
            Extensions.Add("VOB", 8);
            Extensions.Add("WMV", 8);

            Extensions.Add("AIF", 7);
            Extensions.Add("IFF", 7);
            Extensions.Add("M3U", 7);
            Extensions.Add("M4A", 7);
            Extensions.Add("MID", 7);
            Extensions.Add("MP3", 7);
            Extensions.Add("MPA", 7);
            Extensions.Add("WAV", 7);
            Extensions.Add("WMA", 7);


        }
    }
}
