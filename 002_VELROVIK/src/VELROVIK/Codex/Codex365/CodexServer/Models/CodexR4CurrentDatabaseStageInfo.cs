using System;

namespace VELROVIK.Codex.Codex365.CodexServer.Models
{
    public class CodexR4CurrentDatabaseStageInfo
    {
        /// <summary>
        /// Fecha de la última actualización de la base de datos del servidor
        /// </summary>
        public DateTime LastUpdateDate { get; set; }
        /// <summary>
        /// Contiene la cantidad de documento originados del servidor de actualizacion
        /// de CODEX
        /// </summary>
        public Int32 CodexDocumentQuantity { get; set; }
        /// <summary>
        /// Contiene la cantidad de documento originados del servidor de actualizacion
        /// de CGL
        /// Entre las autorias informadas en la consulta: 5
        /// </summary>
        public Int32 CGLDocumentQuantity { get; set; }
        /// <summary>
        /// Contiene la cantidad de documento originados del servidor de actualizacion
        /// de ICG
        /// Entre las autorias informadas en la consulta: 6,7 o 8 simultaneamente
        /// </summary>
        public Int32 ICGDocumentQuantity { get; set; }
    }
}
