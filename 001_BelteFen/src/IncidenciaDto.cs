/*
 * Holds one Incidencia row as sixty-nine settable properties with no logic or checks. Id and
 * Es_tarea are the only value types that are not nullable. For the rest, null marks a column with
 * no value and stays distinct from zero, false or any date. Strings and the Hora byte array are
 * reference types and are null until assigned.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Incidencia entity: its scalar columns, same names and types.</summary>
    public partial class IncidenciaDto
    {
        /// <summary>
        /// Id is a plain long, so a new instance holds 0 until it is set.
        /// </summary>
        public long Id { get; set; }
        public string Fk_cliente { get; set; }
        public DateTime? Fecha_inicio { get; set; }
        public DateTime? Fecha_fin { get; set; }
        public int? Fk_usuario { get; set; }
        public string Fk_proyecto { get; set; }
        public string Fk_tipo_incidencia { get; set; }
        public bool? Visita { get; set; }
        public DateTime? Fecha_aviso { get; set; }
        public string Nota { get; set; }
        public string Nota_interna { get; set; }
        public decimal? Tiempo_facturado { get; set; }
        public string Tags { get; set; }
        /// <summary>
        /// Hora is kept as a raw byte array, and nothing in this class reads or builds its content.
        /// </summary>
        public byte[] Hora { get; set; }
        public decimal? Importe { get; set; }
        public string Documento { get; set; }
        public short? Fk_codigo_reparto { get; set; }
        public decimal? Tiempo_actividad { get; set; }
        public DateTime? Fecha_cierre { get; set; }
        public decimal? Kilometros { get; set; }
        public decimal? Dietas { get; set; }
        public decimal? Peajes { get; set; }
        public DateTime? Fecha_control { get; set; }
        public bool? Notificar { get; set; }
        public bool? Checkin { get; set; }
        public DateTime? Fecha_ultima_modificacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public string Persona_contacto { get; set; }
        /// <summary>
        /// Fk_cliente2 is a second string beside Fk_cliente, and nothing here relates the two
        /// values or requires them to differ.
        /// </summary>
        public string Fk_cliente2 { get; set; }
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Fk_usuario2 is an int? like Fk_usuario, and either can be null on its own.
        /// </summary>
        public int? Fk_usuario2 { get; set; }
        public bool? No_mostrar_en_calendario { get; set; }
        public byte? Tipo_registro { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Tipo_doc { get; set; }
        /// <summary>
        /// Numero_doc is a long?, so it can be null even when SerieTipoDoc and Tipo_doc hold text;
        /// nothing here checks that the three agree.
        /// </summary>
        public long? Numero_doc { get; set; }
        public string Resolucion { get; set; }
        public string Fk_tipo_resolucion { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Bultos { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public byte? Prioridad { get; set; }
        public string Fk_maquina { get; set; }
        public string Fk_operacion { get; set; }
        public int? Fk_centro { get; set; }
        public bool? Interna { get; set; }
        public long? Fk_proceso_tiquet { get; set; }
        /// <summary>
        /// Eliminada is a bool?, so it has three states (null, false and true), and code that tests
        /// it must decide how null counts.
        /// </summary>
        public bool? Eliminada { get; set; }
        public long? Remesa { get; set; }
        public long? Fk_incidencia { get; set; }
        public int? Fk_contacto { get; set; }
        public long? Fk_oportunidad { get; set; }
        public string Fk_representante { get; set; }
        /// <summary>
        /// Es_tarea is the only plain bool here, so an unset instance reads as false rather than
        /// unknown.
        /// </summary>
        public bool Es_tarea { get; set; }
        public DateTime? Fecha_vencimiento { get; set; }
        /// <summary>
        /// The Email_ fields are plain strings apart from Email_fecha_mensaje, a DateTime?.
        /// Email_snapshot_html keeps its HTML as unparsed text.
        /// </summary>
        public string Email_proveedor { get; set; }
        public string Email_mensaje_id { get; set; }
        public string Email_url_web { get; set; }
        public string Email_remitente { get; set; }
        public string Email_destinatarios { get; set; }
        public string Email_asunto { get; set; }
        public string Email_snapshot_html { get; set; }
        public DateTime? Email_fecha_mensaje { get; set; }
        public string Calendar_event_id { get; set; }
        public string Calendar_proveedor { get; set; }
        public string Fk_cuenta_contable { get; set; }
        /// <summary>
        /// Serie_id is a Guid? and Serie_regla a string, and neither is checked against the other
        /// here.
        /// </summary>
        public Guid? Serie_id { get; set; }
        public string Serie_regla { get; set; }
    }
}
