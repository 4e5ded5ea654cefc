using System;

namespace CodexR4Domain
{
    /// <summary>
    /// Clase contenedora para  las opciones del selector de Autores
    /// </summary>
    public  class CodexR4AttribureSellectorItem
    {
        public Int32 Id { get; set; }
        public float? Order { get; set; }
        public string Caption { get; set; }
    }
}
