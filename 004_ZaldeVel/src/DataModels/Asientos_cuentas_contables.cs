/*
 * Maps one database table for Entity Framework Core. Each row is keyed by a string code of up to
 * 12 characters and carries scalar columns, two optional references to Plantilla_repartos, and
 * dozens of inverse collections. Those collections list the rows of other entities whose foreign
 * keys hold this code. The class has no logic: its behaviour comes from the data annotations.
 * Those annotations must agree with the navigations declared on the other entities, because each
 * InverseProperty string is matched by name when EF Core builds the model.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels
{
    /// <summary>
    /// No Column attribute here renames a property, so each scalar maps to a column of the same
    /// name. The navigations are virtual so that EF Core lazy-loading proxies can override them
    /// when that feature is turned on.
    /// </summary>
    public class Asientos_cuentas_contables
    {
        /// <summary>
        /// Codigo is the primary key. Under EF Core conventions a string key is not generated by
        /// the database, so each new instance needs its code set before it is saved.
        /// StringLength(12) sets the column's maximum length, and data-annotation validation checks
        /// the same limit.
        /// </summary>
        [Key]
        [StringLength(12)]
        public string Codigo { get; set; }
        /// <summary>
        /// Descripcion and mensaje_aviso share the same 100-character limit, which both the column
        /// size and validation enforce.
        /// </summary>
        [StringLength(100)]
        public string Descripcion { get; set; }
        /// <summary>
        /// Nullable shorts make both links to Plantilla_repartos optional. Null means no related
        /// row. A non-null value must match an existing Plantilla_repartos key when saved, or the
        /// database rejects the row.
        /// </summary>
        public short? fk_plantilla1 { get; set; }
        public short? fk_plantilla2 { get; set; }
        [StringLength(100)]
        public string mensaje_aviso { get; set; }
        /// <summary>
        /// numeric(2, 0) stores whole numbers of at most two digits: 7 and 99 fit, while 100 does
        /// not fit the column. The nullable decimal keeps null distinct from 0.
        /// </summary>
        [Column(TypeName = "numeric(2, 0)")]
        public decimal? Digitos_ultimo_nivel { get; set; }
        /// <summary>
        /// These non-nullable bools are required columns. A newly constructed instance holds false
        /// in each until set, so an unset flag is stored as false rather than null.
        /// </summary>
        public bool Control_divisa { get; set; }
        public bool Control_fecha_valor { get; set; }
        public bool Control_tipo_documento { get; set; }
        public bool Prevision_cobros_pagos { get; set; }
        /// <summary>
        /// Two characters at most, for example a value like "AB" fits while "ABC" exceeds the
        /// column.
        /// </summary>
        [StringLength(2)]
        public string Subclase_retencion { get; set; }
        public bool Es_ultimo_nivel { get; set; }
        public bool Efectos_pendientes { get; set; }
        public bool Reparto_obligatorio { get; set; }
        public bool Control_inmovilizado { get; set; }
        public bool iniciar_saldo_ejercicio { get; set; }
        /// <summary>
        /// Unlike the flags above, these nullable bools can be stored as null, so code that reads
        /// them must handle null separately from false.
        /// </summary>
        public bool? Asignar_plantilla_centro { get; set; }
        public bool? No_combinar_comodin_personas { get; set; }
        /// <summary>
        /// byte? holds 0 to 255, or null when no value is stored.
        /// </summary>
        public byte? Tipo_retencion_renta { get; set; }

        /// <summary>
        /// ForeignKey names fk_plantilla1 as the key property behind this navigation, and
        /// InverseProperty pairs it with one specific collection on Plantilla_repartos. Both are
        /// needed because this class references Plantilla_repartos twice, and EF Core cannot tell
        /// the two relationships apart by convention.
        /// </summary>
        [ForeignKey("fk_plantilla1")]
        [InverseProperty("Asientos_cuentas_contablesfk_plantilla1Navigation")]
        public virtual Plantilla_repartos fk_plantilla1Navigation { get; set; }
        /// <summary>
        /// Same pattern for the second reference, with fk_plantilla2 as its key. Swapping the two
        /// property names here would cross the relationships without any error, so each navigation
        /// would load the row of the other key.
        /// </summary>
        [ForeignKey("fk_plantilla2")]
        [InverseProperty("Asientos_cuentas_contablesfk_plantilla2Navigation")]
        public virtual Plantilla_repartos fk_plantilla2Navigation { get; set; }
        /// <summary>
        /// Every collection from here on is the inverse side of a relationship whose foreign key
        /// lives on the other entity. The string names that entity's navigation property, so
        /// renaming that property without updating the string makes EF Core fail while building the
        /// model. Activos points at this class through five navigations, which is why each of its
        /// collections must name its partner explicitly.
        /// </summary>
        [InverseProperty("Cuenta_activoNavigation")]
        public virtual ICollection<Activos> ActivosCuenta_activoNavigation { get; set; } = new List<Activos>();
        [InverseProperty("Cuenta_amort_acumuladaNavigation")]
        public virtual ICollection<Activos> ActivosCuenta_amort_acumuladaNavigation { get; set; } = new List<Activos>();
        [InverseProperty("Cuenta_dotacion_amortNavigation")]
        public virtual ICollection<Activos> ActivosCuenta_dotacion_amortNavigation { get; set; } = new List<Activos>();
        [InverseProperty("Fk_cc_comisionesNavigation")]
        public virtual ICollection<Activos> ActivosFk_cc_comisionesNavigation { get; set; } = new List<Activos>();
        [InverseProperty("Fk_cc_cupon_corridoNavigation")]
        public virtual ICollection<Activos> ActivosFk_cc_cupon_corridoNavigation { get; set; } = new List<Activos>();
        /// <summary>
        /// The empty List initializers mean a freshly constructed instance never exposes a null
        /// collection, so children can be added before saving. On save, EF Core sets each added
        /// child's foreign key to this Codigo.
        /// </summary>
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Alb_compra_lineas> Alb_compra_lineas { get; set; } = new List<Alb_compra_lineas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Alb_compra_lineas_impuestos> Alb_compra_lineas_impuestos { get; set; } = new List<Alb_compra_lineas_impuestos>();
        /// <summary>
        /// Many dependent types reuse the navigation name Fk_cuenta_contableNavigation. That is
        /// allowed because the name only has to be unique within its own type, and the
        /// InverseProperty string is resolved against the collection's element type.
        /// </summary>
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Alb_venta_lineas> Alb_venta_lineas { get; set; } = new List<Alb_venta_lineas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Alb_venta_lineas_impuestos> Alb_venta_lineas_impuestos { get; set; } = new List<Alb_venta_lineas_impuestos>();
        /// <summary>
        /// Articulos refers to this class through seven navigations, one collection each. An
        /// Articulos row whose keys name the same code in several places appears in each matching
        /// collection.
        /// </summary>
        [InverseProperty("Fk_cc_activoNavigation")]
        public virtual ICollection<Articulos> ArticulosFk_cc_activoNavigation { get; set; } = new List<Articulos>();
        [InverseProperty("Fk_cc_amort_acumuladaNavigation")]
        public virtual ICollection<Articulos> ArticulosFk_cc_amort_acumuladaNavigation { get; set; } = new List<Articulos>();
        [InverseProperty("Fk_cc_deterioroNavigation")]
        public virtual ICollection<Articulos> ArticulosFk_cc_deterioroNavigation { get; set; } = new List<Articulos>();
        [InverseProperty("Fk_cc_existenciasNavigation")]
        public virtual ICollection<Articulos> ArticulosFk_cc_existenciasNavigation { get; set; } = new List<Articulos>();
        [InverseProperty("Fk_cc_var_existenciasNavigation")]
        public virtual ICollection<Articulos> ArticulosFk_cc_var_existenciasNavigation { get; set; } = new List<Articulos>();
        [InverseProperty("Fk_cuenta_comprasNavigation")]
        public virtual ICollection<Articulos> ArticulosFk_cuenta_comprasNavigation { get; set; } = new List<Articulos>();
        [InverseProperty("Fk_cuenta_ventasNavigation")]
        public virtual ICollection<Articulos> ArticulosFk_cuenta_ventasNavigation { get; set; } = new List<Articulos>();
        /// <summary>
        /// Asientos_linea refers to this class twice, once per side. If a line holds the same code
        /// in both fk_cuenta_debe and fk_cuenta_haber, it appears in both collections of that one
        /// account.
        /// </summary>
        [InverseProperty("fk_cuenta_debeNavigation")]
        public virtual ICollection<Asientos_linea> Asientos_lineafk_cuenta_debeNavigation { get; set; } = new List<Asientos_linea>();
        [InverseProperty("fk_cuenta_haberNavigation")]
        public virtual ICollection<Asientos_linea> Asientos_lineafk_cuenta_haberNavigation { get; set; } = new List<Asientos_linea>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Contratos_compra_lineas_impuestos> Contratos_compra_lineas_impuestos { get; set; } = new List<Contratos_compra_lineas_impuestos>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Contratos_venta_lineas_impuestos> Contratos_venta_lineas_impuestos { get; set; } = new List<Contratos_venta_lineas_impuestos>();
        [InverseProperty("Fk_ccNavigation")]
        public virtual ICollection<Copages_lineas> Copages_lineas { get; set; } = new List<Copages_lineas>();
        /// <summary>
        /// Cuentas_banco_empresa has two separate navigations to this class, so the attribute on
        /// each collection decides which foreign key fills it.
        /// </summary>
        [InverseProperty("Fk_cuenta_contable2Navigation")]
        public virtual ICollection<Cuentas_banco_empresa> Cuentas_banco_empresaFk_cuenta_contable2Navigation { get; set; } = new List<Cuentas_banco_empresa>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Cuentas_banco_empresa> Cuentas_banco_empresaFk_cuenta_contableNavigation { get; set; } = new List<Cuentas_banco_empresa>();
        /// <summary>
        /// Collections start empty and fill only when loaded through Include, explicit loading or
        /// lazy loading. An empty collection on a queried instance does not prove that no rows
        /// reference this code.
        /// </summary>
        [InverseProperty("Fk_c_contable_integradaNavigation")]
        public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();
        [InverseProperty("Fk_cc_contrapartidaNavigation")]
        public virtual ICollection<Fac_compra_ivas> Fac_compra_ivas { get; set; } = new List<Fac_compra_ivas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Fac_compra_lineas> Fac_compra_lineas { get; set; } = new List<Fac_compra_lineas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Fac_compra_lineas_impuestos> Fac_compra_lineas_impuestos { get; set; } = new List<Fac_compra_lineas_impuestos>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Facturas_simpl_lineas> Facturas_simpl_lineas { get; set; } = new List<Facturas_simpl_lineas>();
        [InverseProperty("Fk_c_contable_integradaNavigation")]
        public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Facturas_venta_lineas> Facturas_venta_lineas { get; set; } = new List<Facturas_venta_lineas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Facturas_venta_lineas_impuestos> Facturas_venta_lineas_impuestos { get; set; } = new List<Facturas_venta_lineas_impuestos>();
        /// <summary>
        /// Formas_de_pago holds two distinct references to this class, so the same Formas_de_pago
        /// row may appear here, below, or in both.
        /// </summary>
        [InverseProperty("Contrapartida_cobrosNavigation")]
        public virtual ICollection<Formas_de_pago> Formas_de_pagoContrapartida_cobrosNavigation { get; set; } = new List<Formas_de_pago>();
        [InverseProperty("Contrapartida_pagosNavigation")]
        public virtual ICollection<Formas_de_pago> Formas_de_pagoContrapartida_pagosNavigation { get; set; } = new List<Formas_de_pago>();
        /// <summary>
        /// Impuestos follows the same two-reference pattern, each collection bound to its own
        /// navigation name.
        /// </summary>
        [InverseProperty("Fk_cuenta_comprasNavigation")]
        public virtual ICollection<Impuestos> ImpuestosFk_cuenta_comprasNavigation { get; set; } = new List<Impuestos>();
        [InverseProperty("Fk_cuenta_ventasNavigation")]
        public virtual ICollection<Impuestos> ImpuestosFk_cuenta_ventasNavigation { get; set; } = new List<Impuestos>();
        /// <summary>
        /// Ivas has a single navigation to this class. The attribute still ties the collection to
        /// that specific navigation by name.
        /// </summary>
        [InverseProperty("Fk_cc_contrapartidaNavigation")]
        public virtual ICollection<Ivas> Ivas { get; set; } = new List<Ivas>();
        [InverseProperty("Fk_c_contable_integradaNavigation")]
        public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Liquidaciones_lineas> Liquidaciones_lineas { get; set; } = new List<Liquidaciones_lineas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Liquidaciones_retenciones> Liquidaciones_retenciones { get; set; } = new List<Liquidaciones_retenciones>();
        [InverseProperty("Fk_cc_contrapartida_contableNavigation")]
        public virtual ICollection<Movimientos_caja> Movimientos_caja { get; set; } = new List<Movimientos_caja>();
        /// <summary>
        /// Movs_inmovilizado refers to this class through three navigations. Each movement row can
        /// therefore appear in up to three of these collections for the same account.
        /// </summary>
        [InverseProperty("Fk_cc_activoNavigation")]
        public virtual ICollection<Movs_inmovilizado> Movs_inmovilizadoFk_cc_activoNavigation { get; set; } = new List<Movs_inmovilizado>();
        [InverseProperty("Fk_cc_amort_acumuladaNavigation")]
        public virtual ICollection<Movs_inmovilizado> Movs_inmovilizadoFk_cc_amort_acumuladaNavigation { get; set; } = new List<Movs_inmovilizado>();
        [InverseProperty("Fk_cc_dotacion_amortNavigation")]
        public virtual ICollection<Movs_inmovilizado> Movs_inmovilizadoFk_cc_dotacion_amortNavigation { get; set; } = new List<Movs_inmovilizado>();
        [InverseProperty("Fk_c_contable_integradaNavigation")]
        public virtual ICollection<Pagos_cuenta> Pagos_cuenta { get; set; } = new List<Pagos_cuenta>();
        /// <summary>
        /// Parametros points at this class through eleven navigations, ending at
        /// ParametrosVd_cc_personasNavigation. A Parametros row that names the same code in several
        /// of its keys appears in each matching collection.
        /// </summary>
        [InverseProperty("Cuenta_contrapartidaNavigation")]
        public virtual ICollection<Parametros> ParametrosCuenta_contrapartidaNavigation { get; set; } = new List<Parametros>();
        [InverseProperty("Cuenta_gananciasNavigation")]
        public virtual ICollection<Parametros> ParametrosCuenta_gananciasNavigation { get; set; } = new List<Parametros>();
        [InverseProperty("Cuenta_incobrablesNavigation")]
        public virtual ICollection<Parametros> ParametrosCuenta_incobrablesNavigation { get; set; } = new List<Parametros>();
        [InverseProperty("Cuenta_perdidasNavigation")]
        public virtual ICollection<Parametros> ParametrosCuenta_perdidasNavigation { get; set; } = new List<Parametros>();
        [InverseProperty("Fk_cc_dto_espNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_cc_dto_espNavigation { get; set; } = new List<Parametros>();
        [InverseProperty("Fk_cc_dto_ppNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_cc_dto_ppNavigation { get; set; } = new List<Parametros>();
        [InverseProperty("Fk_cc_efectos_pendientes_proveedorNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_cc_efectos_pendientes_proveedorNavigation { get; set; } = new List<Parametros>();
        [InverseProperty("Fk_cc_gastos_int_aportacionesNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_cc_gastos_int_aportacionesNavigation { get; set; } = new List<Parametros>();
        [InverseProperty("Fk_cc_irpfNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_cc_irpfNavigation { get; set; } = new List<Parametros>();
        [InverseProperty("Fk_cc_iva_a_compensarNavigation")]
        public virtual ICollection<Parametros> ParametrosFk_cc_iva_a_compensarNavigation { get; set; } = new List<Parametros>();
        [InverseProperty("Vd_cc_personasNavigation")]
        public virtual ICollection<Parametros> ParametrosVd_cc_personasNavigation { get; set; } = new List<Parametros>();
        /// <summary>
        /// Patron, Liquidaciones, Pagos_cuenta, Fac_compra and Facturas_venta all reuse the
        /// navigation name Fk_c_contable_integradaNavigation, each on its own type.
        /// </summary>
        [InverseProperty("Fk_c_contable_integradaNavigation")]
        public virtual ICollection<Patron> Patron { get; set; } = new List<Patron>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Patron_lineas> Patron_lineas { get; set; } = new List<Patron_lineas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Patron_lineas_impuestos> Patron_lineas_impuestos { get; set; } = new List<Patron_lineas_impuestos>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Ped_compra_lineas> Ped_compra_lineas { get; set; } = new List<Ped_compra_lineas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Ped_compra_lineas_impuestos> Ped_compra_lineas_impuestos { get; set; } = new List<Ped_compra_lineas_impuestos>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Ped_venta_lineas> Ped_venta_lineas { get; set; } = new List<Ped_venta_lineas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Ped_venta_lineas_impuestos> Ped_venta_lineas_impuestos { get; set; } = new List<Ped_venta_lineas_impuestos>();
        /// <summary>
        /// Personas refers to this class through seven navigations. The collection a Personas row
        /// lands in depends only on which of its foreign keys holds this code.
        /// </summary>
        [InverseProperty("Cuenta_contable_clienteNavigation")]
        public virtual ICollection<Personas> PersonasCuenta_contable_clienteNavigation { get; set; } = new List<Personas>();
        [InverseProperty("Cuenta_contable_proveedorNavigation")]
        public virtual ICollection<Personas> PersonasCuenta_contable_proveedorNavigation { get; set; } = new List<Personas>();
        [InverseProperty("Fk_c_contable_cliente_tpvNavigation")]
        public virtual ICollection<Personas> PersonasFk_c_contable_cliente_tpvNavigation { get; set; } = new List<Personas>();
        [InverseProperty("Fk_cc_efectos_pendientes_clienteNavigation")]
        public virtual ICollection<Personas> PersonasFk_cc_efectos_pendientes_clienteNavigation { get; set; } = new List<Personas>();
        [InverseProperty("Fk_cc_efectos_pendientes_proveedorNavigation")]
        public virtual ICollection<Personas> PersonasFk_cc_efectos_pendientes_proveedorNavigation { get; set; } = new List<Personas>();
        [InverseProperty("Fk_cc_interesesNavigation")]
        public virtual ICollection<Personas> PersonasFk_cc_interesesNavigation { get; set; } = new List<Personas>();
        [InverseProperty("Fk_cc_retencion_desp_impNavigation")]
        public virtual ICollection<Personas> PersonasFk_cc_retencion_desp_impNavigation { get; set; } = new List<Personas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Pres_venta_lineas> Pres_venta_lineas { get; set; } = new List<Pres_venta_lineas>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Pres_venta_lineas_impuestos> Pres_venta_lineas_impuestos { get; set; } = new List<Pres_venta_lineas_impuestos>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Previsiones_versiones_lineas> Previsiones_versiones_lineas { get; set; } = new List<Previsiones_versiones_lineas>();
        /// <summary>
        /// Retenciones maps through its own Fk_cuenta_contableNavigation. Any key value on the
        /// Retenciones side must exist here as a Codigo for the row to save.
        /// </summary>
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Retenciones> Retenciones { get; set; } = new List<Retenciones>();
        /// <summary>
        /// Series_copages uses two navigations to this class, so each collection holds series
        /// linked through one specific key.
        /// </summary>
        [InverseProperty("Fk_cc_explotacion_gastoNavigation")]
        public virtual ICollection<Series_copages> Series_copagesFk_cc_explotacion_gastoNavigation { get; set; } = new List<Series_copages>();
        [InverseProperty("Fk_cc_explotacion_ingresoNavigation")]
        public virtual ICollection<Series_copages> Series_copagesFk_cc_explotacion_ingresoNavigation { get; set; } = new List<Series_copages>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Series_facturas_compra> Series_facturas_compra { get; set; } = new List<Series_facturas_compra>();
        [InverseProperty("Fk_cuenta_contableNavigation")]
        public virtual ICollection<Series_facturas_venta> Series_facturas_venta { get; set; } = new List<Series_facturas_venta>();
        /// <summary>
        /// Traspasos_lineas, like Copages_lineas, links through the navigation named
        /// Fk_ccNavigation, and that name must match its declaration on the Traspasos_lineas type.
        /// </summary>
        [InverseProperty("Fk_ccNavigation")]
        public virtual ICollection<Traspasos_lineas> Traspasos_lineas { get; set; } = new List<Traspasos_lineas>();
        /// <summary>
        /// cartera_vencimientos refers to this class three times, through the three navigations
        /// named in this group. A single row can appear in up to three of these collections.
        /// </summary>
        [InverseProperty("Fk_cc_clienteNavigation")]
        public virtual ICollection<cartera_vencimientos> cartera_vencimientosFk_cc_clienteNavigation { get; set; } = new List<cartera_vencimientos>();
        [InverseProperty("Fk_cc_contrapartidaNavigation")]
        public virtual ICollection<cartera_vencimientos> cartera_vencimientosFk_cc_contrapartidaNavigation { get; set; } = new List<cartera_vencimientos>();
        [InverseProperty("Fk_cuenta_contable_gastosNavigation")]
        public virtual ICollection<cartera_vencimientos> cartera_vencimientosFk_cuenta_contable_gastosNavigation { get; set; } = new List<cartera_vencimientos>();
    }
}
