using System.Collections.Generic;

namespace CodexR4Domain
{
    /// <summary>
    /// La clase representa un TAD que encapsula informacion acerca de los valores
    /// queindican, que personas, tipo de documentos, palabras claves, entre otras informaciones
    /// acerca de los Autores y características del documento CODEX
    /// </summary>
    public class CodexAttributeSelectors
    {
        public List<CodexR4AttribureSellectorItem> Autors { get; set; }
        public List<CodexR4AttribureSellectorItem> Types { get; set; }
        public List<CodexR4AttribureSellectorItem> Subjects { get; set; }
        public List<CodexR4AttribureSellectorItem> Words { get; set; }
        public CodexAttributeSelectors()
        { Autors = new List<CodexR4AttribureSellectorItem>();
            Types = new List<CodexR4AttribureSellectorItem>();
                Subjects = new List<CodexR4AttribureSellectorItem>();
            Words = new List<CodexR4AttribureSellectorItem>();
        }
    }
}
