/*
 * Models one read-only row for an entry identified by Fk_serie and Numero. The row carries its
 * article, quantities, stage dates and times, the users recorded for each stage, and the Ped_venta
 * fields that point at another document line. EF Core fills every property from the column of the
 * same name, and the class holds no logic, so any rule about which fields go together is kept
 * elsewhere. Being keyless, rows are not tracked and cannot be saved back through the context.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    [Keyless]
    public class V_Op_pendientes
    {
        /// <summary>
        /// Id, Numero, Cantidad, Fk_centro, Tipo_op and Control_materiales are the non-nullable
        /// value properties, so a NULL in any of those columns stops the row from loading. The
        /// remaining value properties accept NULL.
        /// </summary>
        public Guid Id { get; set; }

        [StringLength(4)]
        public string Fk_serie { get; set; }

        public long Numero { get; set; }

        [StringLength(22)]
        public string Fk_articulo { get; set; }

        [Column(TypeName = "decimal(15, 2)")]
        public decimal Cantidad { get; set; }

        /// <summary>
        /// A row always has Cantidad but may lack Cantidad_real, and both keep two decimals while
        /// Precio keeps six.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Cantidad_real { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_entrega { get; set; }

        [StringLength(15)]
        public string Fk_persona { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_caducidad { get; set; }

        /// <summary>
        /// Hora_inicio and Hora_fin are TimeSpan values held apart from Fecha_inicio and Fecha_fin.
        /// Nothing here combines them or checks that the end follows the start.
        /// </summary>
        public TimeSpan? Hora_inicio { get; set; }

        public TimeSpan? Hora_fin { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin { get; set; }

        /// <summary>
        /// Estado is a nullable byte, so any value from 0 to 255 can appear, and this class
        /// attaches no meaning to particular values.
        /// </summary>
        public byte? Estado { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio { get; set; }

        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Importe { get; set; }

        [StringLength(500)]
        public string Observaciones { get; set; }

        /// <summary>
        /// Bloqueo is a raw byte array with no attribute on it in this class, and its contents are
        /// passed through exactly as read.
        /// </summary>
        public byte[] Bloqueo { get; set; }

        public int Fk_centro { get; set; }

        [StringLength(15)]
        public string Fk_almacen { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio_real { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin_real { get; set; }

        /// <summary>
        /// decimal(7, 2) limits Tiempo_invertido to 99999.99, and the class does not fix a unit for
        /// it.
        /// </summary>
        [Column(TypeName = "decimal(7, 2)")]
        public decimal? Tiempo_invertido { get; set; }

        public int? Prioridad { get; set; }

        [StringLength(30)]
        public string Usuario_propuesta { get; set; }

        [StringLength(30)]
        public string Usuario_lanzada { get; set; }

        [StringLength(30)]
        public string Usuario_cerrada { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_propuesta { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_lanzada { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_cerrada { get; set; }

        [StringLength(20)]
        public string Lote_etiqueta { get; set; }

        [StringLength(20)]
        public string Fk_ficha_tecnica { get; set; }

        [StringLength(15)]
        public string Id_auxiliar { get; set; }

        public Guid? Fk_ped_venta_linea { get; set; }

        public Guid? Fk_calidad { get; set; }

        /// <summary>
        /// C# accepts ñ in identifiers, and by EF convention the property maps to a column with the
        /// same name.
        /// </summary>
        public int? Añada { get; set; }

        [StringLength(20)]
        public string Lote { get; set; }

        [StringLength(10)]
        public string Fk_maquina { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_consumo_preferente { get; set; }

        /// <summary>
        /// Tipo_op is a non-nullable byte, so every row carries a value from 0 to 255 here.
        /// </summary>
        public byte Tipo_op { get; set; }

        [StringLength(4)]
        public string Ped_venta_serie { get; set; }

        /// <summary>
        /// Ped_venta_serie, Ped_venta_numero and Ped_venta_linea are each nullable or
        /// reference-typed, so a row may hold none, some or all three, and the class does not
        /// require them together.
        /// </summary>
        public long? Ped_venta_numero { get; set; }

        public short? Ped_venta_linea { get; set; }

        public bool Control_materiales { get; set; }

        [StringLength(50)]
        public string Lote_granel { get; set; }

        [StringLength(22)]
        public string Codigo_articulo_tipo_palet { get; set; }

        [StringLength(20)]
        public string Campo_filtro { get; set; }

        /// <summary>
        /// Ultimo_cierre_parcial and Pdte_supervision are nullable bools, so callers must handle an
        /// unset state besides true and false.
        /// </summary>
        public bool? Ultimo_cierre_parcial { get; set; }

        public bool? Pdte_supervision { get; set; }

        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Dato_referencia { get; set; }

        public int? Ref_numerica { get; set; }

        /// <summary>
        /// Grado_enologico and Grado_etiqueta share the decimal(5, 2) range of -999.99 to 999.99.
        /// </summary>
        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_enologico { get; set; }

        [Column(TypeName = "decimal(5, 2)")]
        public decimal? Grado_etiqueta { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Cierre_planificacion { get; set; }

        [StringLength(30)]
        public string Usuario_cierre_planificacion { get; set; }

        [StringLength(1000)]
        public string Notas_planificacion { get; set; }

        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Cantidad_proxima_produccion { get; set; }

        public int? Orden { get; set; }

        [StringLength(30)]
        public string Usuario_modificacion { get; set; }

        [Column(TypeName = "datetime")]
        public DateTime? Fecha_modificacion { get; set; }

        /// <summary>
        /// Situacion_anterior allows up to 2000 characters, the longest limit in this class.
        /// </summary>
        [StringLength(2000)]
        public string Situacion_anterior { get; set; }

        [StringLength(10)]
        public string Fk_operario { get; set; }

        public bool? Visible_etiquetas { get; set; }

        public bool? Km0 { get; set; }

        [StringLength(500)]
        public string Observaciones_op { get; set; }

        /// <summary>
        /// Cantidad_prevista_prod uses decimal(16, 2), one integer digit more than Cantidad and the
        /// other decimal(15, 2) quantities.
        /// </summary>
        [Column(TypeName = "decimal(16, 2)")]
        public decimal? Cantidad_prevista_prod { get; set; }
    }
}
