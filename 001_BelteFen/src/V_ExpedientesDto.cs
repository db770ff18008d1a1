/*
 * Carries one case file, keyed by series and number, with its opening and closing dates, type,
 * person, representatives, state and volumes, and its certificate and audit dates. It also holds
 * the linked quote, invoice and related case file, the person's contact data, the technician, an
 * address and report dates. The value-typed properties that cannot be null are Id, Numero,
 * Fecha_apertura, Fk_tipo_expediente and Tiene_otras_referencias.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Expedientes entity: its scalar columns, same names and types.</summary>
    public partial class V_ExpedientesDto
    {
        /// <summary>
        /// Id_auto is a separate nullable Guid beside the non-null Id; neither is derived from the
        /// other here.
        /// </summary>
        public Guid? Id_auto { get; set; }
        public bool? ConDuplicado { get; set; }
        public Guid Id { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        /// <summary>
        /// Fecha_apertura is a non-null DateTime, so an unset instance holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        public DateTime Fecha_apertura { get; set; }
        public DateTime? Fecha_finalizacion { get; set; }
        public short Fk_tipo_expediente { get; set; }
        public string Fk_persona { get; set; }
        public string Descripcion { get; set; }
        public string Fk_representante1 { get; set; }
        public string Fk_representante2 { get; set; }
        public short? Fk_estado { get; set; }
        public short? Fk_do { get; set; }
        public decimal? Volumen { get; set; }
        public bool Tiene_otras_referencias { get; set; }
        public string Id_alternativo { get; set; }
        public string Numero_certificado { get; set; }
        /// <summary>
        /// The certificate and audit milestones below are independent DateTime? values, and the DTO
        /// enforces no order between them.
        /// </summary>
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_limite_cierre { get; set; }
        public DateTime? Fecha_auditoria { get; set; }
        public DateTime? Fecha_emision_certificado { get; set; }
        public DateTime? Fecha_proxima_renovacion { get; set; }
        public DateTime? Fecha_prevista_auditoria { get; set; }
        public DateTime? Fecha_comite_certificacion { get; set; }
        public DateTime? Fecha_contracte_us_marca { get; set; }
        public DateTime? Fecha_plan_auditoria { get; set; }
        public decimal? Tiempo_estimado { get; set; }
        public decimal? Trazas_adicionales { get; set; }
        public string Nombre_representante_empresa { get; set; }
        /// <summary>
        /// The quote is identified by Serie_presupuesto (string), Numero_presupuesto (long?) and
        /// Fecha_presupuesto (DateTime?). V_ExpedientesSinPreFactDto declares the same three names
        /// as int?, so copying by name between the two needs conversion.
        /// </summary>
        public string Serie_presupuesto { get; set; }
        public long? Numero_presupuesto { get; set; }
        public DateTime? Fecha_presupuesto { get; set; }
        public string DescDo { get; set; }
        public string NombreCompleto { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        public string Movil { get; set; }
        public string Email1 { get; set; }
        public string Email2 { get; set; }
        public string Serie_exp_relacionado { get; set; }
        public long? Numero_exp_relacionado { get; set; }
        public DateTime? Fecha_auditoria_exp_relacionado { get; set; }
        public string Nombre_tecnico { get; set; }
        public string Iniciales_tecnico { get; set; }
        public string Nombre_director_CT { get; set; }
        public string Dir_direccion { get; set; }
        public string Dir_codigo_postal { get; set; }
        public string Dir_municipio { get; set; }
        public string Dir_provincia { get; set; }
        public string Estado_descripcion { get; set; }
        public bool? Conforme { get; set; }
        public string Identificacion { get; set; }
        /// <summary>
        /// VolumenSerie and VolumenGranelSerie sit beside Volumen and Volumen_granel as separate
        /// decimal? values that are not computed from them here.
        /// </summary>
        public decimal? VolumenSerie { get; set; }
        public decimal? VolumenGranelSerie { get; set; }
        /// <summary>
        /// The invoice trio has the same string, long? and DateTime? types as the quote trio, and
        /// the same int? mismatch with V_ExpedientesSinPreFactDto.
        /// </summary>
        public string Serie_factura { get; set; }
        public long? Numero_factura { get; set; }
        public DateTime? Fecha_factura { get; set; }
        public string Texto_revision { get; set; }
        public decimal? Volumen_granel { get; set; }
        public string Motivo_resolucion { get; set; }
        public Guid? Fk_direccion { get; set; }
        public string Pliego_condiciones { get; set; }
        public string Actividades { get; set; }
        /// <summary>
        /// Estado_cobrado is a string here but an int? in V_ExpedientesSinPreFactDto.
        /// </summary>
        public string Estado_cobrado { get; set; }
        public string Notas { get; set; }
        /// <summary>
        /// Informe_fq and Informe_org are DateTime? values, each paired with the Vigencia_informe_*
        /// date of the same suffix.
        /// </summary>
        public DateTime? Informe_fq { get; set; }
        public DateTime? Informe_org { get; set; }
        public DateTime? Vigencia_informe_fq { get; set; }
        public DateTime? Vigencia_informe_org { get; set; }
        public string Notas_Internas { get; set; }
        /// <summary>
        /// Fecha_nacimiento and Fecha_inicio_certificado appear only in this class, not in
        /// V_ExpedientesSinPreFactDto.
        /// </summary>
        public DateTime? Fecha_nacimiento { get; set; }
        public DateTime? Fecha_inicio_certificado { get; set; }
    }
}
