using System;
using SolrelorNetCoreData.DataModels;

namespace ZaldeVel.DataModels
{
    public partial class Fichajes
    {
        public Fichajes()
        {
        }

        public Guid id { get; set; }

        public bool? Cerrado { get; set; }

        public int? Fk_centro { get; set; }

        public string? Fk_concepto { get; set; }

        public string? Fk_operario { get; set; }

        public string? Fk_perfil_calculo { get; set; }

        public string? Fk_persona { get; set; }

        public DateTime? Fecha_creacion { get; set; }

        public DateTime? Fecha_entrada { get; set; }

        public DateTime? Fecha_entrada_ofi { get; set; }

        public DateTime? Fecha_salida { get; set; }

        public DateTime? Fecha_salida_ofi { get; set; }

        public byte? Gps_estado_e { get; set; }

        public byte? Gps_estado_s { get; set; }

        // 5/10/25: Flag adicional
        public bool Incidencia { get; set; }

        // 8/10/25: Flag adicional
        public bool? Incidencia_historica { get; set; }
        public decimal? Latitud_e { get; set; }

        public decimal? Latitud_s { get; set; }

        public decimal? Longitud_e { get; set; }

        public decimal? Longitud_s { get; set; }

        public string? Maquina_e { get; set; }

        public string? Maquina_s { get; set; }

        public int? Metodo_fichaje { get; set; }

        public int? Metodo_fichaje_s { get; set; }

        public string? Observaciones { get; set; }

        public byte? Origen { get; set; }

        public bool? Origen_huella { get; set; }

        public byte? Origen_s { get; set; }

        public int? Precision_e { get; set; }

        public int? Precision_s { get; set; }

        public bool? Salida_obligada { get; set; }

        public bool? Supervisado { get; set; }

        public byte? Tipo_incidencia { get; set; }

        public string? Usuario_creacion { get; set; }

        public DateTime? Fecha_modificacion { get; set; }

        public string? Usuario_modificacion { get; set; }

        public Double? HorasTrabajadas
        {
            get
            {
                // Null when either Fecha_entrada or Fecha_salida is null, because lifted DateTime
                // subtraction yields a null TimeSpan. The result is negative if the exit precedes
                // the entry.
                TimeSpan? diff = this.Fecha_salida - this.Fecha_entrada;
                if (diff == null)
                {
                    return null;
                }
                // TotalHours keeps the fraction, so 08:00 to 16:30 gives 8.5.
                return diff.Value.TotalHours;
            }
        }

        public string? HorasTrabajadasText
        {
            get
            {
                // Only the exit is checked. An exit with no entry makes the cast below throw
                // InvalidOperationException.
                if (this.Fecha_salida == null)
                {
                    return "";
                }
                TimeSpan ts = (TimeSpan)(this.Fecha_salida - this.Fecha_entrada);
                // Hours is the hour component, not the total, so spans of 24 hours or more wrap. A
                // 26h15m span prints "02:15". Negative spans give strings such as "0-3".
                return HorasMinToString(ts.Hours) + ":" + HorasMinToString(ts.Minutes);

            }
        }

        /// <summary>
        /// Añade un 0 si los minutos o las horas son inferiores a 10
        /// </summary>
        /// <param name="hora"></param>
        /// <returns></returns>
        private string HorasMinToString(int hora)
        {
            string horaString = "";

            // Negative values also take the leading zero, so -3 becomes "0-3".
            if (hora < 10)
            {
                horaString = "0" + hora;
            }
            else
            {
                horaString = hora.ToString();
            }

            return horaString;

        }

        // ***********************************
        // Referencias a otras tablas (claves ajenas)
        // ***********************************

        public Centros? Fk_centroNavigation { get; set; }

        public Conceptos_control_presencia? Fk_conceptoNavigation { get; set; }

        public Operarios? Fk_operarioNavigation { get; set; }

        public Perfiles_jornadas? Fk_perfil_calculoNavigation { get; set; }

        public Personas? Fk_personaNavigation { get; set; }
    }
}
