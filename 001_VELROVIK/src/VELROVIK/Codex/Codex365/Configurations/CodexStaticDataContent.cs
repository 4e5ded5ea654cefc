/*
 * Fixed contact constants and an in-memory archive state kept out of JSON, plus an activation
 * server list that is the only serialized value.
 */
using System.Text.Json.Serialization;

namespace VELROVIK.Codex.Codex365.Configurations
{
    public class CodexStaticDataContent
    {
        /// <summary>
        /// Neither written to nor read from the file, so it always starts at its initializer value.
        /// </summary>
        [JsonIgnore]
        public System.DateTime ArchiveState{ get; set; } = new System.DateTime(2005, 5, 15);

        [JsonIgnore]
        public const string WebAddress = "www.vendor.example";
        [JsonIgnore]
        public const string SupportAddress = "support@vendor.example";
        [JsonIgnore]
        public const string BugTraqMail = "support@vendor.example";

        /// <summary>
        /// Starts with three fixed entries. A file that lists other entries replaces the whole list
        /// when it is read.
        /// </summary>
        public System.Collections.Generic.List<string> ActivationURI { get; set; } = new System.Collections.Generic.List<string>() { "https://volume1.vendor.example/", "https://volume2.vendor.example/", "https://volume3.vendor.example/" };

        
        public void AssingNewConfiguraiton(CodexStaticDataContent newconfig)
        {
            ActivationURI = new System.Collections.Generic.List<string>()
            {
                "https://volume1.vendor.example/",
                "https://volume2.vendor.example/",
                "https://volume3.vendor.example/",
            };
        }
    }
}
