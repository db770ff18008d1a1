/*
 * Declares a keyless EF Core entity type. Each object receives one read-only result row, combining
 * version fields, line fields held as Fk_/Desc_ pairs, line amounts and period fields (Id_periodo,
 * Año, Mes, Fecha). The Column and StringLength attributes fix SQL types and lengths so the model
 * agrees with the columns it is read from.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Without a key, EF Core never tracks these objects, so they cannot be updated or inserted
    /// through the context.
    /// </summary>
    [Keyless]
    public class V_PrevisionesVersionesLineasMes
    {
        /// <summary>
        /// Non-nullable value types like this Guid require the column never to return NULL, because
        /// EF Core throws while materializing such a row.
        /// </summary>
        public Guid Fk_version { get; set; }
        public byte Tipo { get; set; }
        /// <summary>
        /// decimal(20, 6) keeps 6 decimals and 14 integer digits, so 12345678901234.123456 is the
        /// widest value that fits.
        /// </summary>
        [Column(TypeName = "decimal(20, 6)")]
        public decimal Cantidad { get; set; }
        [Column(TypeName = "decimal(20, 6)")]
        public decimal Importe { get; set; }
        public bool Manual { get; set; }
        public byte Clase { get; set; }
        [StringLength(30)]
        public string Id_filtro { get; set; }
        /// <summary>
        /// The date column type has no time of day, so Fecha_desde and Fecha_hasta come back with a
        /// midnight time part.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Fecha_desde { get; set; }
        [Column(TypeName = "date")]
        public DateTime Fecha_hasta { get; set; }
        public short Version { get; set; }
        [StringLength(100)]
        public string Nombre_version { get; set; }
        public byte Estado { get; set; }
        /// <summary>
        /// Fk_campaña may be null, while Fk_ejercicio may not.
        /// </summary>
        public int? Fk_campaña { get; set; }
        public short Fk_ejercicio { get; set; }
        public Guid Fk_linea { get; set; }
        public int Orden { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        [StringLength(1000)]
        public string Observaciones { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        [StringLength(100)]
        public string Desc_articulo { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(403)]
        public string Desc_persona { get; set; }
        public int? Fk_centro { get; set; }
        [StringLength(100)]
        public string Desc_centro { get; set; }
        [StringLength(12)]
        public string Fk_cuenta_contable { get; set; }
        [StringLength(100)]
        public string Desc_cuenta_contable { get; set; }
        public int? Fk_seccion { get; set; }
        [StringLength(50)]
        public string Desc_seccion { get; set; }
        [StringLength(15)]
        public string Fk_representante { get; set; }
        [StringLength(403)]
        public string Desc_representante { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }
        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }
        [StringLength(22)]
        public string Fk_articulo_agrupacion_articulo { get; set; }
        [StringLength(100)]
        public string Desc_articulo_agrupacion_articulo { get; set; }
        public int? Fk_finca { get; set; }
        [StringLength(100)]
        public string Desc_finca { get; set; }
        public int? Añada { get; set; }
        [StringLength(2)]
        public string Tipo_seccion { get; set; }
        [StringLength(50)]
        public string Desc_tipo_seccion { get; set; }
        public short? Fk_articulo_tipo { get; set; }
        [StringLength(50)]
        public string Desc_tipo_articulo { get; set; }
        /// <summary>
        /// These three line amounts are nullable, unlike Cantidad and Importe above, so callers
        /// must handle null.
        /// </summary>
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Cantidad_linea { get; set; }
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Precio { get; set; }
        [Column(TypeName = "decimal(20, 6)")]
        public decimal? Importe_linea { get; set; }
        public Guid Id_periodo { get; set; }
        public short Año { get; set; }
        public byte Mes { get; set; }
        [Column(TypeName = "date")]
        public DateTime Fecha { get; set; }
    }
}
