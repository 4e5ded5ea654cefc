using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;

namespace Calnero.Models
{
    /// <summary>
    /// Modelo utilizado para realizar las consultas informaticas desde la aplicacion Codex365 hacia el 
    /// servidor Codex-Server
    /// </summary>
    public class Codex365LinkQueryModel
    {
        /// <summary>
        /// Identificador de Consulta
        /// </summary>
        [JsonPropertyName("appId")]
        public int? appId { get; set; }
        /// <summary>
        /// Consulta los documentos alojados en Codex-Server
        /// </summary>
        [JsonPropertyName("indb")]
        public int? indb { get; set; }

        /// <summary>
        /// Identificador del Documento
        /// </summary>
        [JsonPropertyName("docId")]
        public int? docId { get; set; }
        /// <summary>
        /// Identificador del Autor del Documento
        /// </summary>
        [JsonPropertyName("author")]
        public int? author { get; set; }
        /// <summary>
        /// Identificador del tipo del Documento
        /// </summary>
        [JsonPropertyName("type")]
        public int? type { get; set; }
        /// <summary>
        /// Número de Documento Oficial
        /// </summary>
        [JsonPropertyName("number")]
        public int? number { get; set; }
        /// <summary>
        /// Fecha de Documento oficial
        /// </summary>
        [JsonPropertyName("date")]
        public DateTime? date { get; set; }
        [JsonExtensionData]
        public Dictionary<string, object> ExtensionData { get; set; }


        public string ToQueryString()
        {
            StringBuilder parameters = new StringBuilder("?");

            if (this.appId.HasValue)

            {
                parameters.Append($"appId={this.appId.Value}&");
            };

            if (this.indb.HasValue)
            {
                parameters.Append($"indb={this.indb.Value}&");
            }

            if (this.docId.HasValue)
            {
                parameters.Append($"docId={this.docId.Value}&");
            }


            if (this.author.HasValue)
            {
                parameters.Append($"author={this.author.Value}&");
            }

            if (this.type.HasValue)
            {
                parameters.Append($"type={this.type.Value}&");
            }

            if (this.number.HasValue)
            {
                parameters.Append($"number={this.number.Value}&");
            }

            if (this.date.HasValue)
            {
                parameters.Append("date=" + this.date.Value.ToString("yyyy-MM-ddTHH:mm:ss") + "&");
            }

            return parameters.ToString();
        }

    }
}
