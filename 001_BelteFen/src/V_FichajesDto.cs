/*
 * Carries one row as 64 settable properties with no behaviour. Only id and Incidencia are
 * non-nullable. Every other value-type member is nullable and each string may be null, so a
 * consumer has to handle a missing value in almost every field.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Fichajes entity: its scalar columns, same names and types.</summary>
    public partial class V_FichajesDto
    {
        public Guid id { get; set; }
        /// <summary>
        /// Año, Mes and Dia are separate nullable ints next to FechaFiltro. Nothing in this type
        /// keeps them in step with it or with each other.
        /// </summary>
        public DateTime? FechaFiltro { get; set; }
        public string Fk_operario { get; set; }
        public int? Año { get; set; }
        public int? Mes { get; set; }
        public int? Dia { get; set; }
        public string DiaNombre { get; set; }
        public string MesNombre { get; set; }
        public string SemanaNumero { get; set; }
        /// <summary>
        /// Entry and exit moments appear here as full DateTime? values. Further down they appear
        /// again split into a DateTime? date plus a string time (Fecha_entrada with Hora_entrada,
        /// and so on), and those string halves need parsing before any arithmetic.
        /// </summary>
        public DateTime? Fecha_hora_entrada { get; set; }
        public DateTime? Fecha_hora_salida { get; set; }
        public DateTime? Fecha_hora_entrada_ofi { get; set; }
        public DateTime? Fecha_hora_salida_ofi { get; set; }
        public bool? Salida_obligada { get; set; }
        public int? Fk_centro { get; set; }
        public string Observaciones { get; set; }
        public bool Incidencia { get; set; }
        public byte? Tipo_incidencia { get; set; }
        public bool? Origen_huella { get; set; }
        public string Fk_concepto { get; set; }
        /// <summary>
        /// Gps_estado, Latitud, Longitud and Precision each appear twice, once with _e and once
        /// with _s. Coordinates are decimal? and precision is int?.
        /// </summary>
        public byte? Gps_estado_e { get; set; }
        public decimal? Latitud_e { get; set; }
        public decimal? Longitud_e { get; set; }
        public int? Precision_e { get; set; }
        public byte? Gps_estado_s { get; set; }
        public decimal? Latitud_s { get; set; }
        public decimal? Longitud_s { get; set; }
        public int? Precision_s { get; set; }
        public string Nombre { get; set; }
        public string Desc_concepto { get; set; }
        public string Desc_centro { get; set; }
        public DateTime? Fecha_entrada { get; set; }
        public string Hora_entrada { get; set; }
        public DateTime? Fecha_salida { get; set; }
        public string Hora_salida { get; set; }
        /// <summary>
        /// Each duration comes as int? minutes and decimal? hours in separate properties. Nothing
        /// here derives one from the other, so the two agree only if both are set together.
        /// Horas_txt and Horas_efectivas_txt at the end are string forms of hours.
        /// </summary>
        public int? Minutos { get; set; }
        public decimal? Horas { get; set; }
        public int? Minutos_ofi { get; set; }
        public decimal? Horas_ofi { get; set; }
        public int? Minutos_efectivos { get; set; }
        public decimal? Horas_efectivas { get; set; }
        public int? Minutos_ofi_efectivos { get; set; }
        public decimal? Horas_ofi_efectivas { get; set; }
        public DateTime? Fecha_entrada_ofi { get; set; }
        public string Hora_entrada_ofi { get; set; }
        public DateTime? Fecha_salida_ofi { get; set; }
        public string Hora_salida_ofi { get; set; }
        public bool? Supervisado { get; set; }
        public string Identificacion_operario { get; set; }
        public bool? Incidencia_historica { get; set; }
        public string Usuario_creacion { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public string Usuario_modificacion { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string Fk_perfil_calculo { get; set; }
        public bool? Cerrado { get; set; }
        /// <summary>
        /// Origen and Metodo_fichaje have no suffix but pair with Origen_s and Metodo_fichaje_s,
        /// while the machine fields use both _e and _s. The suffix pattern is therefore not uniform
        /// across the pairs.
        /// </summary>
        public byte? Origen { get; set; }
        public int? Metodo_fichaje { get; set; }
        public byte? Origen_s { get; set; }
        public int? Metodo_fichaje_s { get; set; }
        public string Maquina_e { get; set; }
        public string Maquina_s { get; set; }
        public string Horas_txt { get; set; }
        public string Horas_efectivas_txt { get; set; }
    }
}
