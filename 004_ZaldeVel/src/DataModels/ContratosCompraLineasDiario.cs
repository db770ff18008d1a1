/*
 * Maps another keyless EF Core row shape that shares most of the line columns above. It is led by
 * five quantity columns (ctdContrato, ctdPedido, ctdAlbaran, ctdCom, ctdPend) and closed by
 * Fecha_inicio, Fecha_fin and Su_referencia. Compared with ContratosCompraLineas, it keeps only
 * two commission slots and has no grade, internal-notes or extra code columns. Instances are only
 * filled by queries and are never tracked or saved by EF Core.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// Without a key, each returned row is a separate object, even when Id and Linea repeat across
    /// rows.
    /// </summary>
    [Keyless]
    public class ContratosCompraLineasDiario
    {
        /// <summary>
        /// ctdContrato keeps the line precision decimal(15, 6). The four columns after it use
        /// decimal(38, 6), the widest SQL Server decimal, which allows up to 32 integer digits. A
        /// .NET decimal holds only about 28 to 29 significant digits, so a value near the top of
        /// that range overflows when it is read.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? ctdContrato { get; set; }

        /// <summary>
        /// ctdPedido is the only non-nullable quantity, so every row must supply a number rather
        /// than NULL, or materialization fails.
        /// </summary>
        [Column(TypeName = "decimal(38, 6)")]
        public decimal ctdPedido { get; set; }

        [Column(TypeName = "decimal(38, 6)")]
        public decimal? ctdAlbaran { get; set; }

        [Column(TypeName = "decimal(38, 6)")]
        public decimal? ctdCom { get; set; }

        [Column(TypeName = "decimal(38, 6)")]
        public decimal? ctdPend { get; set; }

        /// <summary>
        /// Fecha is a date column, so its time is dropped, whereas Fecha_inicio and Fecha_fin below
        /// are datetime and keep the time of day.
        /// </summary>
        [Column(TypeName = "date")]
        public System.DateTime? Fecha { get; set; }

        [StringLength(15)]
        public string Codigo_persona { get; set; }

        [StringLength(403)]
        public string NombreCompleto { get; set; }
        /// <summary>
        /// As in the full line shape, Id, Numero and Linea are non-nullable and must never arrive
        /// as NULL.
        /// </summary>
        public System.Guid Id { get; set; }

        [StringLength(4)]
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [StringLength(200)]
        public string Articulo_descripcion { get; set; }
        public bool No_inventariable { get; set; }

        [StringLength(22)]
        public string Fk_articulo_kit { get; set; }
        public short? Linea_kit { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_coste_articulo { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_bruto { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_neto { get; set; }

        /// <summary>
        /// Bultos keeps two decimals, decimal(15, 2), while the other quantities keep six.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Bultos { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_bruto { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_pp { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Imp_dto_esp { get; set; }
        public byte? Tipo_calculo_dto1 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_dto1 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_dto1 { get; set; }
        public byte? Tipo_calculo_dto2 { get; set; }
        public byte? Aplicacion_dto2 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_dto2 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_dto2 { get; set; }
        /// <summary>
        /// Only commission slots 1 and 2 exist here, with a single Tipo_calculo_comisiones byte and
        /// no per-slot type fields.
        /// </summary>
        public byte? Tipo_calculo_comisiones { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision1 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision1 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Valor_comision2 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_comision2 { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_base { get; set; }

        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Valor_iva { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_iva { get; set; }

        /// <summary>
        /// decimal(6, 3) gives Valor_recargo and Valor_irpf a range of -999.999 to 999.999.
        /// </summary>
        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_recargo { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_recargo { get; set; }

        [Column(TypeName = "decimal(6, 3)")]
        public decimal? Valor_irpf { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_irpf { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_otros_impuestos { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_total_linea { get; set; }
        public int? Centro_analitico1 { get; set; }
        public int? Centro_analitico2 { get; set; }
        public short? Codigo_iva { get; set; }
        public byte? Aplicacion_irpf { get; set; }

        /// <summary>
        /// The associated-document fields are all nullable, so lines without such a document read
        /// as nulls.
        /// </summary>
        [StringLength(3)]
        public string Tipo_doc_asociado { get; set; }

        [StringLength(4)]
        public string Serie_doc_asociado { get; set; }
        public long? Numero_doc_asociado { get; set; }
        public System.Guid? Id_doc_asociado { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Cantidad_anulada { get; set; }
        public bool Anular_restante { get; set; }

        [StringLength(1000)]
        public string Observaciones { get; set; }
        public short? Orden { get; set; }
        public bool Promocion { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? PVP { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_impuestos_incluidos { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Importe_neto { get; set; }
        public bool Tarifa_iva_incluido { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_tarifa { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio_con_dtos_linea { get; set; }

        [StringLength(30)]
        public string Aux_codigo { get; set; }

        [StringLength(22)]
        public string Fk_articulo_agrupacion { get; set; }

        [StringLength(100)]
        public string Desc_articulo_agrupacion { get; set; }

        /// <summary>
        /// SQL Server datetime stores time in steps of about 3.33 ms, so Fecha_inicio and Fecha_fin
        /// carry coarser precision than a .NET DateTime.
        /// </summary>
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin { get; set; }

        /// <summary>
        /// StringLength sets the model's maximum length for Su_referencia; it does not truncate
        /// values that are read back.
        /// </summary>
        [StringLength(50)]
        public string Su_referencia { get; set; }
        /// <summary>
        /// Fk_empresa is nullable, so rows without it still materialize.
        /// </summary>
        public int? Fk_empresa { get; set; }
    }
}
