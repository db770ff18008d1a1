/*
 * Holds one Almacenes row as settable properties with no behaviour; AlmacenesShortDto carries just
 * its Codigo and Descripcion.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Almacenes entity: its scalar columns, same names and types.</summary>
    public partial class AlmacenesDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Nullable here, while AlmacenCantidadesDto.Capacidad is a plain decimal, so copying one
        /// into the other has to pick a value for null.
        /// </summary>
        public decimal? Capacidad { get; set; }
        public bool Multiproducto { get; set; }
        public int? Fk_centro { get; set; }
        public bool? Excluir_de_excel_prod { get; set; }
        public byte Tipo_almacen { get; set; }
        public byte? Clasificacion_ECO { get; set; }
        public string Fk_almacen_libros { get; set; }
        public string Tipo_almacen_analitico { get; set; }
        public bool? No_incluir_calculos_planificacion { get; set; }
        public bool? No_fifo_ops { get; set; }
        public bool? No_fifo_hojas_carga { get; set; }
        public bool? ubicacion_variable { get; set; }
        public byte? formato_almacen { get; set; }
        public decimal? Tara { get; set; }
        public short? Fk_unidad_tara { get; set; }
        public string Fk_articulo_envase_asociado { get; set; }
        public byte? Estado_almacen { get; set; }
        public bool? Mostrar_estoc_tpv { get; set; }
        /// <summary>
        /// Bloqueo_temporal is a plain bool that defaults to false, whereas Bloqueado below is
        /// nullable; each sits next to its own date and user fields.
        /// </summary>
        public bool Bloqueo_temporal { get; set; }
        public DateTime? Fecha_bloqueo_temporal { get; set; }
        public string Usuario_bloqueo_temporal { get; set; }
        public bool? Bloqueado { get; set; }
        public DateTime? Fecha_bloqueo { get; set; }
        public string Usuario_bloqueo { get; set; }
        public int? Num_etiquetas_muestra_bascula { get; set; }
        public bool Mostrar_en_albaranes_cosecha { get; set; }
        public int? Fk_seccion { get; set; }
        public bool Multilote { get; set; }
        /// <summary>
        /// Non-nullable, so a new DTO starts with Multilote false and this counter at 0.
        /// </summary>
        public int Ultimo_numero_lote { get; set; }
    }
}
