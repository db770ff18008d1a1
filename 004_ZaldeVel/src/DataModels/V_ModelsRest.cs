/*
 * Declares read-only Entity Framework Core shapes for query results: each class is marked keyless,
 * so EF Core can fill instances from rows but cannot track, save or look one up by key. Attributes
 * on the properties set the SQL column types and string limits the model expects, such as
 * datetime, date, fixed decimal precision and maximum lengths. The five classes share no state and
 * call nothing; V_Expedientes and V_ExpedientesSinPreFact repeat most of the same columns, and the
 * two task classes are identical in shape, so a change to a shared column has to be made in each
 * class separately.
 */
namespace ZaldeVel.DataModels
{
    /// <summary>
    /// With no key, EF Core can query a set of this type with LINQ, but SaveChanges cannot insert,
    /// update or delete its rows and Find is unavailable. Id below is therefore an ordinary column,
    /// not an identity EF Core uses to tell rows apart, so two rows carrying the same Id become two
    /// independent objects.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Keyless()]
    public class V_Expedientes
    {
        /// <summary>
        /// Unlike Id below, this Guid may be NULL, so callers must check HasValue before using it.
        /// </summary>
        public System.Nullable<System.Guid> Id_auto { get; set; }

        public System.Nullable<bool> ConDuplicado { get; set; }

        /// <summary>
        /// A non-nullable Guid: if a result row holds NULL here, materializing that row fails
        /// instead of yielding an empty value.
        /// </summary>
        public System.Guid Id { get; set; }

        /// <summary>
        /// StringLength sets the maximum length EF Core gives the column, and data-annotation
        /// validation rejects longer text: a five-character value fails this limit of four.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }

        /// <summary>
        /// Non-nullable like Id, so the query must always supply a number for every row.
        /// </summary>
        public long Numero { get; set; }

        /// <summary>
        /// SQL Server datetime stores fractions of a second only in steps of about 3.33 ms and
        /// cannot hold dates before 1753. LINQ filters that compare against this property send
        /// their DateTime parameters with the same column type.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.DateTime Fecha_apertura { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_finalizacion { get; set; }

        /// <summary>
        /// A plain short: a NULL in this column cannot be read, whereas Fk_estado and Fk_do below
        /// are nullable shorts.
        /// </summary>
        public short Fk_tipo_expediente { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fk_persona { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Descripcion { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fk_representante1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fk_representante2 { get; set; }

        public System.Nullable<short> Fk_estado { get; set; }

        public System.Nullable<short> Fk_do { get; set; }

        /// <summary>
        /// decimal(16, 6) allows 10 digits before the point and 6 after, so the largest magnitude
        /// is 9999999999.999999, and a value read back carries at most six decimals.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(16, 6)")]
        public System.Nullable<decimal> Volumen { get; set; }

        /// <summary>
        /// Non-nullable bool: the column must resolve to 0 or 1 on every row.
        /// </summary>
        public bool Tiene_otras_referencias { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Id_alternativo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Numero_certificado { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_caducidad { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_limite_cierre { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_auditoria { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_emision_certificado { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_proxima_renovacion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_prevista_auditoria { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_comite_certificacion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_contracte_us_marca { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_plan_auditoria { get; set; }

        /// <summary>
        /// decimal(5, 2) leaves three integer digits, so values range up to 999.99; a stored 12.5
        /// comes back as 12.50.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(5, 2)")]
        public System.Nullable<decimal> Tiempo_estimado { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(5, 2)")]
        public System.Nullable<decimal> Trazas_adicionales { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Nombre_representante_empresa { get; set; }

        /// <summary>
        /// Serie_presupuesto, Numero_presupuesto and Fecha_presupuesto form a series/number/date
        /// triple like Serie, Numero and Fecha_apertura, but all three may be empty here.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie_presupuesto { get; set; }

        public System.Nullable<long> Numero_presupuesto { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_presupuesto { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DescDo { get; set; }

        /// <summary>
        /// This length of 403 is wider than the other name fields in this class, and the same limit
        /// is used for the other full-name columns in this file.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string NombreCompleto { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Telefono_particular { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Telefono_trabajo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Movil { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Email1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Email2 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie_exp_relacionado { get; set; }

        public System.Nullable<long> Numero_exp_relacionado { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_auditoria_exp_relacionado { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string Nombre_tecnico { get; set; }

        /// <summary>
        /// The shortest string limit in the class: any value over three characters fails
        /// validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string Iniciales_tecnico { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string Nombre_director_CT { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Dir_direccion { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Dir_codigo_postal { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Dir_municipio { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Dir_provincia { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Estado_descripcion { get; set; }

        public System.Nullable<bool> Conforme { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Identificacion { get; set; }

        /// <summary>
        /// decimal(38, 6) allows 32 integer digits, more than a .NET decimal can hold (about 7.9 ×
        /// 10^28), so a database value beyond that range cannot be read into this property.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(38, 6)")]
        public System.Nullable<decimal> VolumenSerie { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(38, 6)")]
        public System.Nullable<decimal> VolumenGranelSerie { get; set; }

        /// <summary>
        /// Serie_factura, Numero_factura and Fecha_factura follow the same nullable
        /// series/number/date pattern as the budget columns above.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie_factura { get; set; }

        public System.Nullable<long> Numero_factura { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_factura { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Texto_revision { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(16, 6)")]
        public System.Nullable<decimal> Volumen_granel { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Motivo_resolucion { get; set; }

        public System.Nullable<System.Guid> Fk_direccion { get; set; }

        /// <summary>
        /// With no StringLength, EF Core maps this to the provider's unbounded string type,
        /// nvarchar(max) on SQL Server.
        /// </summary>
        public string Pliego_condiciones { get; set; }

        /// <summary>
        /// The 4000 limit here differs from the same-named property in V_ExpedientesSinPreFact,
        /// which has no limit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4000)]
        public string Actividades { get; set; }

        /// <summary>
        /// Unicode(false) maps the column to varchar(11) instead of nvarchar, so characters outside
        /// the column's code page cannot be represented, and LINQ comparisons send a non-Unicode
        /// parameter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(11)]
        [Microsoft.EntityFrameworkCore.Unicode(false)]
        public string Estado_cobrado { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Notas { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Informe_fq { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Informe_org { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Vigencia_informe_fq { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Vigencia_informe_org { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Notas_Internas { get; set; }

        /// <summary>
        /// The date type has no time part, so a value read from this column always has a time of
        /// midnight.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public System.Nullable<System.DateTime> Fecha_nacimiento { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_inicio_certificado { get; set; }

        /// <summary>
        /// EF Core creates each row's object through this parameterless constructor and then sets
        /// the properties from the columns.
        /// </summary>
        public V_Expedientes() { }
    }

    /// <summary>
    /// Repeats the columns of V_Expedientes without Fecha_nacimiento and Fecha_inicio_certificado;
    /// the budget, invoice and Estado_cobrado members are int? here, so an instance of one class
    /// cannot be copied into the other by property name without converting those members.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Keyless()]
    public class V_ExpedientesSinPreFact
    {
        public System.Nullable<System.Guid> Id_auto { get; set; }

        public System.Nullable<bool> ConDuplicado { get; set; }

        /// <summary>
        /// As in V_Expedientes, a NULL Id makes reading that row fail.
        /// </summary>
        public System.Guid Id { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }

        public long Numero { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.DateTime Fecha_apertura { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_finalizacion { get; set; }

        public short Fk_tipo_expediente { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fk_persona { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Descripcion { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fk_representante1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fk_representante2 { get; set; }

        public System.Nullable<short> Fk_estado { get; set; }

        public System.Nullable<short> Fk_do { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(16, 6)")]
        public System.Nullable<decimal> Volumen { get; set; }

        public bool Tiene_otras_referencias { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Id_alternativo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Numero_certificado { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_caducidad { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_limite_cierre { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_auditoria { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_emision_certificado { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_proxima_renovacion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_prevista_auditoria { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_comite_certificacion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_contracte_us_marca { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_plan_auditoria { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(5, 2)")]
        public System.Nullable<decimal> Tiempo_estimado { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(5, 2)")]
        public System.Nullable<decimal> Trazas_adicionales { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Nombre_representante_empresa { get; set; }

        /// <summary>
        /// These three are int? here, where V_Expedientes uses string, long and DateTime for the
        /// same names, so the query must return an int-compatible value or NULL in each of them.
        /// </summary>
        public System.Nullable<int> Serie_presupuesto { get; set; }

        public System.Nullable<int> Numero_presupuesto { get; set; }

        public System.Nullable<int> Fecha_presupuesto { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string DescDo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string NombreCompleto { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Telefono_particular { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Telefono_trabajo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Movil { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Email1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Email2 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie_exp_relacionado { get; set; }

        public System.Nullable<long> Numero_exp_relacionado { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_auditoria_exp_relacionado { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string Nombre_tecnico { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string Iniciales_tecnico { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string Nombre_director_CT { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Dir_direccion { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Dir_codigo_postal { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Dir_municipio { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Dir_provincia { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Estado_descripcion { get; set; }

        public System.Nullable<bool> Conforme { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Identificacion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(38, 6)")]
        public System.Nullable<decimal> VolumenSerie { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(38, 6)")]
        public System.Nullable<decimal> VolumenGranelSerie { get; set; }

        /// <summary>
        /// Same int? typing as the budget members above; a string or date in these columns cannot
        /// be read into this class.
        /// </summary>
        public System.Nullable<int> Serie_factura { get; set; }

        public System.Nullable<int> Numero_factura { get; set; }

        public System.Nullable<int> Fecha_factura { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Texto_revision { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(16, 6)")]
        public System.Nullable<decimal> Volumen_granel { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Motivo_resolucion { get; set; }

        public System.Nullable<System.Guid> Fk_direccion { get; set; }

        /// <summary>
        /// Neither Pliego_condiciones nor Actividades has a length limit in this class, so both map
        /// to the unbounded string type.
        /// </summary>
        public string Pliego_condiciones { get; set; }

        public string Actividades { get; set; }

        /// <summary>
        /// An int? here, against a varchar(11) string in V_Expedientes.
        /// </summary>
        public System.Nullable<int> Estado_cobrado { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Notas { get; set; }

        /// <summary>
        /// The report and validity dates keep the datetime column type and precision used in
        /// V_Expedientes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Informe_fq { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Informe_org { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Vigencia_informe_fq { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Vigencia_informe_org { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Notas_Internas { get; set; }

        /// <summary>
        /// Parameterless constructor used by EF Core to build each row's object before setting its
        /// properties.
        /// </summary>
        public V_ExpedientesSinPreFact() { }
    }

    /// <summary>
    /// Each row combines columns of a parent record (Fk_expediente, client and technician names,
    /// opening and finishing dates) with its own Id, state flags, order and dates, so parent fields
    /// repeat on every row that shares an Fk_expediente.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Keyless()]
    public class V_ExpedientesTareasEstado
    {
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Id_alternativo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fk_persona { get; set; }

        /// <summary>
        /// Same Guid type as V_Expedientes.Id, so the two can be compared directly in a LINQ join.
        /// </summary>
        public System.Guid Fk_expediente { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string NombreCliente { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fk_representante1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string NombreTecnico { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so every row must carry a value here; Fecha_apertura_tarea below
        /// is nullable.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.DateTime Fecha_apertura { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_finalizacion { get; set; }

        /// <summary>
        /// Here Id is a long, not a Guid as in the other classes.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Cerrada, Validada and Abierta are separate non-null columns; nothing in this class keeps
        /// them consistent with each other or with Fecha_cierre and Fecha_validacion.
        /// </summary>
        public bool Cerrada { get; set; }

        public bool Validada { get; set; }

        /// <summary>
        /// Nullable: when ordering by this in LINQ against SQL Server, rows with NULL sort before
        /// all numbered rows in ascending order.
        /// </summary>
        public System.Nullable<short> Orden { get; set; }

        public bool Abierta { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_apertura_tarea { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_apertura_sistema { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_cierre { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_limite_cierre { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Descripcion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_validacion { get; set; }

        public V_ExpedientesTareasEstado() { }
    }

    /// <summary>
    /// Same properties, types and attributes as V_ExpedientesTareasEstado, but EF Core maps it as a
    /// separate type, so turning rows of one into the other means copying each property.
    /// </summary>
    [Microsoft.EntityFrameworkCore.Keyless()]
    public class V_ExpedientesTareasEstadoActivas
    {
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Id_alternativo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fk_persona { get; set; }

        /// <summary>
        /// Same Guid type as V_Expedientes.Id, usable for a direct join.
        /// </summary>
        public System.Guid Fk_expediente { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string NombreCliente { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Fk_representante1 { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string NombreTecnico { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.DateTime Fecha_apertura { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_finalizacion { get; set; }

        /// <summary>
        /// A long, as in V_ExpedientesTareasEstado.
        /// </summary>
        public long Id { get; set; }

        public bool Cerrada { get; set; }

        public bool Validada { get; set; }

        /// <summary>
        /// Nullable, so ordering by it ascending puts rows without an order first on SQL Server.
        /// </summary>
        public System.Nullable<short> Orden { get; set; }

        public bool Abierta { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_apertura_tarea { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_apertura_sistema { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_cierre { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_limite_cierre { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Descripcion { get; set; }

        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_validacion { get; set; }

        /// <summary>
        /// Parameterless constructor for EF Core materialization.
        /// </summary>
        public V_ExpedientesTareasEstadoActivas() { }
    }

    /// <summary>
    /// Each row combines header columns (Fk_empresa, Serie, Numero, Fecha), item columns (article,
    /// quantity, unit, lot) and person columns (code, name, identification).
    /// </summary>
    [Microsoft.EntityFrameworkCore.Keyless()]
    public class V_FacCompraLineasLotes
    {
        /// <summary>
        /// Id_lote_o_linea is a required Guid, while Id_lote may be NULL and Id_linea is required,
        /// so callers cannot assume a lot id on every row.
        /// </summary>
        public System.Guid Id_lote_o_linea { get; set; }

        public System.Nullable<int> Fk_empresa { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Serie { get; set; }

        public long Numero { get; set; }

        /// <summary>
        /// Stored as date, so any time of day is lost and values read back are at midnight.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "date")]
        public System.Nullable<System.DateTime> Fecha { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_color { get; set; }

        /// <summary>
        /// decimal(12, 4) allows 8 integer digits and 4 decimals, up to 99999999.9999.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(12, 4)")]
        public System.Nullable<decimal> Capacidad { get; set; }

        /// <summary>
        /// C# accepts the ñ in this identifier, and by convention EF Core maps it to a column with
        /// exactly that name, so the query must return the column spelled the same way.
        /// </summary>
        public System.Nullable<int> Añada { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Lote { get; set; }

        /// <summary>
        /// decimal(15, 6) allows 9 integer digits and 6 decimals, up to 999999999.999999; a
        /// quantity of 2.5 comes back as 2.500000.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "decimal(15, 6)")]
        public System.Nullable<decimal> Cantidad { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Desc_unidad { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Desc_marca { get; set; }

        /// <summary>
        /// The 22-character limit here is longer than the 15 used for the other code columns in
        /// this class.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(22)]
        public string Fk_articulo { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_articulo { get; set; }

        /// <summary>
        /// The only optional Guid in this class; test HasValue before using it.
        /// </summary>
        public System.Nullable<System.Guid> Id_lote { get; set; }

        public System.Guid Id_linea { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Almacen { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Lote_etiqueta { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Desc_almacen { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Codigo_persona { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(403)]
        public string NombreCompleto { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Tipo_identificacion { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Identificacion { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Representante1 { get; set; }

        /// <summary>
        /// Kept as datetime with time of day, unlike Fecha above, which is a date only.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "datetime")]
        public System.Nullable<System.DateTime> Fecha_recepcion { get; set; }

        /// <summary>
        /// EF Core calls this parameterless constructor and then fills each property from the row.
        /// </summary>
        public V_FacCompraLineasLotes() { }
    }
}
