/*
 * Holds the strings picked in a selection interface plus an inverse-mode flag. ToQueryString
 * renders them as repeated, escaped query-string pairs under a parameter name the caller chooses.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json.Serialization;

namespace VELROVIK.Codex.Codex365.DataServiceLayer.Models
{
    /// <summary>
    /// Modelo utilizado para especificar cuales son los elementos seleccionados y descartados en la 
    /// interface de seleccion
    /// </summary>
    public class SelectionStringPickerModel
    {
        /// <summary>
        /// Lista de elementos que fueron seleccionados
        /// </summary>
        [JsonPropertyName("selectedItems")]
        public List<string> SelectedItems { get; set; }
        [JsonPropertyName("inverseMode")]
        public bool IsInverseMode { get; set; }
        public SelectionStringPickerModel()
        {
            SelectedItems = new List<string>();
            IsInverseMode = false;
        }
        public string ToQueryString(string ParameterName)
        {
            StringBuilder parameters = new StringBuilder("");
            // An empty list returns an empty string and drops the inverse flag as well.
            if (this.SelectedItems.Count > 0)
            {
                foreach (var item in SelectedItems) {
                    // Each item is escaped with Uri.EscapeDataString, so "a b" becomes a%20b.
                    // ParameterName itself is not escaped, and a null item throws
                    // NullReferenceException.
                    parameters.Append(ParameterName + ".SelectedItems=" + System.Uri.EscapeDataString(item.ToString()) + "&");
                }
                // This pair is written only when the flag is true, as IsInverseMode=True followed
                // by an ampersand.
                if (this.IsInverseMode)
                {
                    parameters.Append(ParameterName + ".IsInverseMode=" + this.IsInverseMode.ToString() + "&");
                }
            }
            return parameters.ToString();
        }
    }
}
