using System;
using System.Collections.Generic;

namespace VELROVIK.Codex.Codex365.CodexServer.Models
{
    /// <summary>
    /// Modelo de Datos para listar las actrualizaciones disponibles
    /// </summary>
    public class CodexR4UpdateListInfo
    {
        /// <summary>
        /// Identificador del proceso
        /// </summary>
        public Guid id { get; set; }
        public string Message { get; set; }
        //From CodexServerResponseStatus
        /// <summary>
        /// Estado del proceso
        /// </summary>
        public Int32 CodexResponseStatus { get; set; }
        public List<CodexR4PublicUpdateInfo> Updates { get; set; }
        public CodexR4UpdateListInfo()
        {
            Updates = new List<CodexR4PublicUpdateInfo>();
        }

    }
}
