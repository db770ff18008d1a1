/*
 * Entity Framework Core entity for an Op row: a Fk_serie and Numero pair, an article and
 * quantities, planned and real dates, Usuario_ and Fecha_ pairs for propuesta, lanzada and
 * cerrada, Lote and Grado fields, and sales-order columns. It points to nine parent tables through
 * Fk_ navigations and owns three child collections that refer back through Fk_opNavigation.
 * IX_OpPK2 allows each Fk_serie and Numero pair only once, IX_Op_Fecha serves lookups by Fecha,
 * and the third index covers Estado, Fk_articulo, Fk_centro and Id in that order.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using static System.Net.Mime.MediaTypeNames;

namespace ZaldeVel.DataModels
{
    [Index("Fk_serie", "Numero", Name = "IX_OpPK2", IsUnique = true)]
    [Index("Fecha", Name = "IX_Op_Fecha")]
    [Index("Estado", "Fk_articulo", "Fk_centro", "Id", Name = "_dta_index_Op_7_14623095__K15_K4_K21_K1_5_6")]
    public partial class Op
    {
        /// <summary>
        /// The Guid key is kept apart from the readable Fk_serie and Numero pair; EF Core generates
        /// a Guid on Add when Id is left empty.
        /// </summary>
        [Key]
        public Guid Id { get; set; }
        [StringLength(4)]
        public string Fk_serie { get; set; }
        /// <summary>
        /// Unlike Ofertas.Numero this is non-nullable, so IX_OpPK2 always sees a full pair and two
        /// new rows in one series cannot both be saved with the default 0.
        /// </summary>
        public long Numero { get; set; }
        [StringLength(22)]
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Cantidad is required and starts at 0, while Cantidad_real stays null until set, so null
        /// tells an unset real quantity apart from a real quantity of 0.
        /// </summary>
        [Column(TypeName = "decimal(15, 2)")]
        public decimal Cantidad { get; set; }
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
        /// TimeSpan maps to SQL Server time, which holds only 00:00:00 to 23:59:59.9999999, so a
        /// span of one day or more cannot be saved.
        /// </summary>
        public TimeSpan? Hora_inicio { get; set; }
        public TimeSpan? Hora_fin { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin { get; set; }
        public byte? Estado { get; set; }
        /// <summary>
        /// Precio keeps six decimals and Importe two, both within 15 digits, so Precio's integer
        /// part is limited to nine digits, up to 999999999.999999.
        /// </summary>
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Precio { get; set; }
        [Column(TypeName = "decimal(15, 2)")]
        public decimal? Importe { get; set; }
        [StringLength(500)]
        public string Observaciones { get; set; }
        public Byte[]? Bloqueo { get; set; }
        /// <summary>
        /// Unlike the string and Guid? keys beside it, this is a non-nullable int, so an Op always
        /// references a Centros row and a new instance holds 0 until set.
        /// </summary>
        public int Fk_centro { get; set; }
        [StringLength(15)]
        public string Fk_almacen { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_inicio_real { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_fin_real { get; set; }
        /// <summary>
        /// decimal(7, 2) caps Tiempo_invertido at 99999.99.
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
        /// <summary>
        /// Fk_ped_venta_linea has no navigation here, and Ped_venta_serie, Ped_venta_numero and
        /// Ped_venta_linea are separate plain columns; nothing in this class keeps the Guid and the
        /// three-part value in agreement.
        /// </summary>
        public Guid? Fk_ped_venta_linea { get; set; }
        public Guid? Fk_calidad { get; set; }
        public int? Añada { get; set; }
        [StringLength(20)]
        public string Lote { get; set; }
        [StringLength(10)]
        public string Fk_maquina { get; set; }
        [Column(TypeName = "datetime")]
        public DateTime? Fecha_consumo_preferente { get; set; }
        /// <summary>
        /// Non-nullable byte, so Tipo_op is 0 on a new instance until set, unlike the nullable
        /// Estado.
        /// </summary>
        public byte Tipo_op { get; set; }
        [StringLength(4)]
        public string Ped_venta_serie { get; set; }
        public long? Ped_venta_numero { get; set; }
        public short? Ped_venta_linea { get; set; }
        public bool Control_materiales { get; set; }
        [StringLength(50)]
        public string Lote_granel { get; set; }
        [StringLength(22)]
        public string Codigo_articulo_tipo_palet { get; set; }
        [StringLength(20)]
        public string Campo_filtro { get; set; }
        public bool? Ultimo_cierre_parcial { get; set; }
        public bool? Pdte_supervision { get; set; }
        [Column(TypeName = "decimal(15, 6)")]
        public decimal? Dato_referencia { get; set; }
        public int? Ref_numerica { get; set; }
        /// <summary>
        /// decimal(5, 2) allows up to 999.99 for both Grado columns.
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
        /// A plain 2000-character text column; this class does nothing to fill it.
        /// </summary>
        [StringLength(2000)]
        public string Situacion_anterior { get; set; }
        [StringLength(10)]
        public string Fk_operario { get; set; }
        public bool? Visible_etiquetas { get; set; }
        /// <summary>
        /// Nullable bools have three states, so a query for Km0 == false leaves out rows where Km0
        /// is null.
        /// </summary>
        public bool? Km0 { get; set; }
        [StringLength(500)]
        public string Observaciones_op { get; set; }

        [ForeignKey("Fk_almacen")]
        [InverseProperty("Op")]
        public virtual Almacenes Fk_almacenNavigation { get; set; }
        [ForeignKey("Fk_articulo")]
        [InverseProperty("Op")]
        public virtual Articulos Fk_articuloNavigation { get; set; }
        [ForeignKey("Fk_calidad")]
        [InverseProperty("Op")]
        public virtual Calidad Fk_calidadNavigation { get; set; }
        [ForeignKey("Fk_centro")]
        [InverseProperty("Op")]
        public virtual Centros Fk_centroNavigation { get; set; }
        [ForeignKey("Fk_ficha_tecnica")]
        [InverseProperty("Op")]
        public virtual FT_articulos Fk_ficha_tecnicaNavigation { get; set; }
        [ForeignKey("Fk_maquina")]
        [InverseProperty("Op")]
        public virtual Maquinas Fk_maquinaNavigation { get; set; }
        [ForeignKey("Fk_operario")]
        [InverseProperty("Op")]
        public virtual Operarios Fk_operarioNavigation { get; set; }
        [ForeignKey("Fk_persona")]
        [InverseProperty("Op")]
        public virtual Personas Fk_personaNavigation { get; set; }
        [ForeignKey("Fk_serie")]
        [InverseProperty("Op")]
        public virtual Series_op Fk_serieNavigation { get; set; }
        /// <summary>
        /// The three child collections start empty so a new Op can take children without null
        /// checks; each child type must expose Fk_opNavigation for EF Core to pair the two ends.
        /// </summary>
        [InverseProperty("Fk_opNavigation")]
        public virtual ICollection<Op_Componentes> Op_Componentes { get; set; } = new List<Op_Componentes>();
        [InverseProperty("Fk_opNavigation")]
        public virtual ICollection<Op_componentes_lotes> Op_componentes_lotes { get; set; } = new List<Op_componentes_lotes>();
        [InverseProperty("Fk_opNavigation")]
        public virtual ICollection<Op_componentes_lotes_real> Op_componentes_lotes_real { get; set; } = new List<Op_componentes_lotes_real>();        
    }

}
