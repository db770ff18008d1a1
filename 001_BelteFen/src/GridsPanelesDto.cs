/*
 * Holds one GridsPaneles row as settable properties with no logic. Fichero (bytes) and the Xml and
 * XmlConf strings are independent fields, and only Id and Forzar are non-nullable value types.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the GridsPaneles entity (BeldeDex): its scalar columns, same names and types.</summary>
    public partial class GridsPanelesDto
    {
        public long Id { get; set; }
        public string Aplicacion { get; set; }
        public string Id_usuario { get; set; }
        public string Formulario { get; set; }
        public string NombreControl { get; set; }
        public string NombreConfiguracion { get; set; }
        public byte? TipoControl { get; set; }
        public DateTime? Fecha { get; set; }
        public bool? Global { get; set; }
        public byte[] Fichero { get; set; }
        public string Xml { get; set; }
        public string Referencia_auxiliar { get; set; }
        public string XmlConf { get; set; }
        public bool Forzar { get; set; }
    }
}
