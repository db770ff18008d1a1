/*
 * Carries 16 settable properties with no behaviour; Codigo and Estado are the only non-nullable
 * ones. Id_auto is a Guid? here, whereas the IdAuto members in the other Fincas DTOs are strings.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_FincasProductoresDescripciones entity: its scalar columns, same names and types.</summary>
    public partial class V_FincasProductoresDescripcionesDto
    {
        public Guid? Id_auto { get; set; }
        public int Codigo { get; set; }
        public string Id_finca { get; set; }
        public string Descripcion { get; set; }
        public string Paraje { get; set; }
        public DateTime? Fecha_baja { get; set; }
        public string Codigo_postal { get; set; }
        public string DescMunicipio { get; set; }
        public string Tipo_seccion { get; set; }
        public string Desc_tipo_seccion { get; set; }
        public string Poligono { get; set; }
        public string Parcela { get; set; }
        public byte Estado { get; set; }
        /// <summary>
        /// These three plural fields are each a single string, and this type neither splits them
        /// nor lines them up with one another.
        /// </summary>
        public string Codigos_persona { get; set; }
        public string Nombres_persona { get; set; }
        public string Identificadores_persona { get; set; }
    }
}
