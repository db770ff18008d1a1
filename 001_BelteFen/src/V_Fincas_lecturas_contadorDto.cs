/*
 * Carries 18 settable properties with no behaviour. Id_linea, Numero, Linea and Fk_centro are
 * non-nullable and read as Guid.Empty or 0 when unset.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_Fincas_lecturas_contador entity: its scalar columns, same names and types.</summary>
    public partial class V_Fincas_lecturas_contadorDto
    {
        public Guid Id_linea { get; set; }
        public string Id_finca { get; set; }
        /// <summary>
        /// The finca appears both as Fk_finca (int?) and as Id_finca (string), and nothing here
        /// keeps the two in step.
        /// </summary>
        public int? Fk_finca { get; set; }
        public string Finca_descripcion { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public string Codigo_cliente { get; set; }
        public string Nombre_cliente { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal? Lectura_anterior { get; set; }
        public decimal? Lectura_actual { get; set; }
        /// <summary>
        /// Stored as its own value and not computed from the two readings. With actual 120 and
        /// anterior 100, it holds 20 only if the source supplied 20.
        /// </summary>
        public decimal? Diferencia_lecturas { get; set; }
        public string Observaciones { get; set; }
        public int Fk_centro { get; set; }
    }
}
