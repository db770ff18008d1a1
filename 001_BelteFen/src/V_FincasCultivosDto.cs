/*
 * Carries one row as 50 settable properties with no behaviour. Ha_anejos, Codigo, Id and Estado
 * are the only non-nullable members and take their type defaults when unset; all the others may be
 * null.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_FincasCultivos entity: its scalar columns, same names and types.</summary>
    public partial class V_FincasCultivosDto
    {
        /// <summary>
        /// IdAuto is a string, while Id further down is a Guid; the two identifiers exist side by
        /// side.
        /// </summary>
        public string IdAuto { get; set; }
        public string Tipo_seccion { get; set; }
        /// <summary>
        /// These are the only double-typed members in these DTOs. Combining them with the decimal
        /// surfaces below needs an explicit cast, because C# has no implicit conversion between
        /// double and decimal.
        /// </summary>
        public double? Marco_plantacion1 { get; set; }
        public double? Marco_plantacion2 { get; set; }
        public int? Num_elementos { get; set; }
        public string Pie { get; set; }
        public string Clon { get; set; }
        public bool Ha_anejos { get; set; }
        public string Observaciones_cultivos { get; set; }
        public int Codigo { get; set; }
        public string Id_finca { get; set; }
        public string Descripcion { get; set; }
        public string Paraje { get; set; }
        public string Poligono { get; set; }
        public string Parcela { get; set; }
        public string Direccion_sigpac { get; set; }
        public string Codigo_postal { get; set; }
        public Guid? Codigo_municipio { get; set; }
        public string Sigpac { get; set; }
        public string Fk_entidad { get; set; }
        public bool? Declara_DUN { get; set; }
        public string Ref_catastral_urbana { get; set; }
        public string Article { get; set; }
        public DateTime? Fecha_plant_desde { get; set; }
        public DateTime? Fecha_plant_hasta { get; set; }
        /// <summary>
        /// The planting range is held twice, as dates and as short? week numbers, and nothing here
        /// ties the two together.
        /// </summary>
        public short? Semana_desde { get; set; }
        public short? Semana_hasta { get; set; }
        public string NombreCompleto { get; set; }
        public string Desc_articulo_cultivo { get; set; }
        public Guid Id { get; set; }
        public string Fk_variedad { get; set; }
        public string Desc_variedad { get; set; }
        /// <summary>
        /// There are two planting years, one for the finca and one for the parcela, both int?. Edad
        /// is stored separately and is not computed from either.
        /// </summary>
        public int? Año_plantacion_finca { get; set; }
        public int? Año_plantacion_parcela { get; set; }
        public byte Estado { get; set; }
        public DateTime? Fecha_baja { get; set; }
        /// <summary>
        /// All three surfaces are decimal?, so any sum or comparison must treat null on purpose:
        /// lifted decimal arithmetic gives null when either operand is null.
        /// </summary>
        public decimal? Sup_cultivo { get; set; }
        public decimal? Sup_parcela { get; set; }
        public decimal? Sup_catastro_finca { get; set; }
        public bool? Cava_guarda_superior_parcela { get; set; }
        public bool? Cava_guarda_superior_finca { get; set; }
        public int? Id_parcela { get; set; }
        public int? Edad { get; set; }
        /// <summary>
        /// These plural values are held in single strings, and this type does not split them into
        /// individual codes or names.
        /// </summary>
        public string Codigos_persona { get; set; }
        public string Nombres_persona { get; set; }
        public string Codigo_pv_rvc { get; set; }
        public string Fk_tipo_terreno { get; set; }
        public string Desc_tipo_terreno { get; set; }
        public string Fk_viticultor { get; set; }
        public string NombreCultivador { get; set; }
    }
}
