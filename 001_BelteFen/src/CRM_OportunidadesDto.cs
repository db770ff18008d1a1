/*
 * Carries one CRM opportunity. Its long Id has the same type as Fk_oportunidad in
 * CRM_Oportunidades_HistorialDto, whose rows record a previous and a new stage.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the CRM_Oportunidades entity: its scalar columns, same names and types.</summary>
    public partial class CRM_OportunidadesDto
    {
        public long Id { get; set; }
        public string Titulo { get; set; }
        public string Fk_persona { get; set; }
        public int? Fk_contacto { get; set; }
        /// <summary>
        /// Not nullable: an unset value is 0, not null, unlike Fk_etapa_anterior of the history
        /// row.
        /// </summary>
        public int Fk_etapa { get; set; }
        public decimal? Importe { get; set; }
        public decimal? Importe_ponderado { get; set; }
        public decimal? Cantidad { get; set; }
        public DateTime Fecha_creacion { get; set; }
        public DateTime? Fecha_cierre_estimada { get; set; }
        public DateTime? Fecha_cierre_real { get; set; }
        /// <summary>
        /// An int?, matching the int Id of CRM_Motivos_DescarteDto. Fk_origen matches
        /// CRM_OrigenesDto the same way.
        /// </summary>
        public int? Fk_motivo_descarte { get; set; }
        public string Observaciones_descarte { get; set; }
        public int? Fk_usuario { get; set; }
        public string Fk_representante { get; set; }
        public int Posicion { get; set; }
        public string Notas { get; set; }
        public int? Fk_origen { get; set; }
        public int? Fk_detalle_origen { get; set; }
        public byte? Prioridad { get; set; }
        /// <summary>
        /// Plain bool, so a new instance reads false until set.
        /// </summary>
        public bool Eliminada { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Usuario_modificacion { get; set; }
    }
}
