using System.Text.Json.Serialization;

namespace CodexR4Domain
{
    /// <summary>
    /// Contiene el numero de documentos que existen en las bases de datos de historial y archivo
    /// </summary>
    public class CodexHistoryAndArchiveR4DatabaseState
    {
        #region HistoryInfo
        /// <summary>
        /// Numero de documentos de CODEX
        /// </summary>
        [JsonPropertyName("codex_History_DocumentCount")]
        public int Codex_History_DocumentCount { get; set; }
        /// <summary>
        /// Numero de documentos de CGL
        /// </summary>
        [JsonPropertyName("cgL_History_DocumentCount")]
        public int CGL_History_DocumentCount { get; set; }
        /// <summary>
        /// Numero de documentos de ICG
        /// </summary>
        [JsonPropertyName("icG_History_DocumentCount")]
        public int ICG_History_DocumentCount { get; set; }
        #endregion

        #region ArchiveInfo
        /// <summary>
        /// Numero de documentos de CODEX
        /// </summary>
        [JsonPropertyName("codex_Archive_DocumentCount")]
        public int Codex_Archive_DocumentCount { get; set; }
        /// <summary>
        /// Numero de documentos de CGL
        /// </summary>
        [JsonPropertyName("cgL_Archive_DocumentCount")]
        public int CGL_Archive_DocumentCount { get; set; }
        /// <summary>
        /// Numero de documentos de ICG
        /// </summary>
        [JsonPropertyName("icG_Archive_DocumentCount")]
        public int ICG_Archive_DocumentCount { get; set; }

        
        #endregion
        public CodexHistoryAndArchiveR4DatabaseState()
        {
        }
        public void UnDefine()
        {
            Codex_History_DocumentCount = -1;
            CGL_History_DocumentCount = -1;
            ICG_History_DocumentCount = -1;
            Codex_Archive_DocumentCount = -1;
            CGL_Archive_DocumentCount = -1;
            ICG_Archive_DocumentCount = -1;
        }
    }
}
