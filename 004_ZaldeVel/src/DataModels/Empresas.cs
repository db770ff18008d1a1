/*
 * Maps the company table for Entity Framework Core: each scalar property becomes a column, sized
 * or typed by its data annotations. Six reference navigations follow the foreign-key properties
 * named in their ForeignKey attributes. The many collection navigations expose rows in other
 * tables that point back at a company. Each InverseProperty string must equal a navigation name on
 * the related class; this lets EF pair both ends of a relationship rather than add extra shadow
 * foreign keys. Related rows are present only when the query loads them, through Include, explicit
 * loading or lazy-loading proxies if they are enabled.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels
{
    public class Empresas
    {
        /// <summary>
        /// Codigo is the primary key and identifies the entity in the change tracker, so two
        /// Empresas instances with the same Codigo cannot be tracked by one context at the same
        /// time.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int Codigo { get; set; }
        /// <summary>
        /// StringLength sets the column's maximum length in the model. EF Core does not check it on
        /// SaveChanges, so an over-long Descripcion is left for the database to reject.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Descripcion { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(5)]
        public string Via_publica { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Direccion { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Numero { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Puerta { get; set; } 
        /// <summary>
        /// Nullable Guid foreign key of Codigo_municipioNavigation; null leaves the company without
        /// a municipality link, so the relationship is optional.
        /// </summary>
        public Guid? Codigo_municipio { get; set; }
        /// <summary>
        /// Municipio is a separate column; EF does not fill it from Codigo_municipioNavigation, so
        /// it and the linked row can disagree unless callers keep them aligned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Municipio { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Codigo_postal { get; set; } 
        /// <summary>
        /// Four-character foreign key of Codigo_comarcaNavigation. Comarca below holds its own text
        /// and is not derived from the related Comarcas row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Codigo_comarca { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Comarca { get; set; } 
        /// <summary>
        /// Foreign key of Codigo_provinciaNavigation, again stored apart from the Provincia text
        /// that follows it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string Codigo_provincia { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Provincia { get; set; } 
        /// <summary>
        /// Nullable short foreign key of Codigo_paisNavigation. It can only reference Paises keys
        /// within -32768 to 32767.
        /// </summary>
        public short? Codigo_pais { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Pais { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Telefono_1 { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Telefono_2 { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Movil { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Fax { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Email1 { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Email2 { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Piso { get; set; } 
        /// <summary>
        /// The image column type holds large binary data. The whole byte array is read every time
        /// an Empresas entity is materialised, so a query that needs only text fields should
        /// project into a smaller shape and skip the four image columns.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "image")]
        public byte[] Logo { get; set; } 
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "image")]
        public byte[] Logo_largo { get; set; } 
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "image")]
        public byte[] Logo_pie_largo { get; set; } 
        /// <summary>
        /// At 1000 characters, the widest text column on the entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string Datos_registro { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Aragones_num_empresa { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Aragones_codigo_remitente { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Cif { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string FDA { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string Registro_oficial_materia_vegetal { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Redur_codigo_remitente { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string Codigo_autorizacion_eco { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string CCPAE { get; set; } 
        /// <summary>
        /// The fourth image column; it is loaded together with the others whenever the full entity
        /// is queried.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.Column(TypeName = "image")]
        public byte[] Logo_etiqueta_palet { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(2)]
        public string alralia_codigo_empresa { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Num_serie_cert_aeat { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(6)]
        public string Emcs_autoridad_fiscal { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(35)]
        public string Sepa_id_acreedor { get; set; } 
        /// <summary>
        /// Nullable short with no navigation, so EF applies no referential check to it.
        /// </summary>
        public short? Codigo_sage { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Registro_productores_producto { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Codigo_sociedad_SAP { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string CIF_SII { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Razon_social_SII { get; set; } 
        /// <summary>
        /// Nullable Guid with no ForeignKey or navigation, so EF maps it as an ordinary column and
        /// does not check it against any table.
        /// </summary>
        public Guid? Verifactu_empresa_id { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Verifactu_nombre_certificado_predeterminado { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Verifactu_nombre_certificado1 { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        public string Punto_operacional { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Seres_ftp_host { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Seres_ftp_usuario { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Seres_ftp_password { get; set; } 
        /// <summary>
        /// int? lets a missing port be stored as NULL rather than 0.
        /// </summary>
        public int? Seres_ftp_port { get; set; }
        /// <summary>
        /// Nullable bool has three states (null, false, true), so readers must decide how null is
        /// treated.
        /// </summary>
        public bool? No_calcular_otros_impuestos_pv { get; set; }
        /// <summary>
        /// Foreign key of Fk_cuenta_banco_empresaNavigation; its 12-character string must match a
        /// Cuentas_banco_empresa key when set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Fk_cuenta_banco_empresa { get; set; } 
        /// <summary>
        /// Non-nullable byte column: a new instance holds 0 until it is set, and only values 0 to
        /// 255 fit.
        /// </summary>
        public byte Sistema_recuperacion_cebe_ceco_SAP { get; set; } 
        public int? Odoo_id_empresa { get; set; }
        /// <summary>
        /// Non-nullable bool, so a newly constructed Empresas holds false here until Activo is set
        /// explicitly.
        /// </summary>
        public bool Activo { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Cuenta_contable_liquidaciones_generica { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string Face_nombre_certificado { get; set; } 
        /// <summary>
        /// Nullable bool, so "not set" (null) is kept distinct from false.
        /// </summary>
        public bool? Face_entorno_pruebas { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(255)]
        public string Face_email_notificaciones { get; set; } 
        [System.ComponentModel.DataAnnotations.StringLength(500)]
        public string Face_ruta_ficheros { get; set; } 
        /// <summary>
        /// Also nullable, with the same three-state reading as Face_entorno_pruebas.
        /// </summary>
        public bool? Efact_entorno_pruebas { get; set; }

        /// <summary>
        /// ForeignKey ties this navigation to the Codigo_comarca property, and InverseProperty
        /// pairs it with the Empresas collection on Comarcas. Setting either the key or the
        /// navigation is reconciled by the change tracker when changes are detected.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Codigo_comarca")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Empresas")]
        public virtual Comarcas Codigo_comarcaNavigation { get; set; }
        /// <summary>
        /// Uses the nullable Guid Codigo_municipio as its key; while that key is null the
        /// navigation has no related row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Codigo_municipio")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Empresas")]
        public virtual Municipios Codigo_municipioNavigation { get; set; }
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Codigo_pais")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Empresas")]
        public virtual Paises Codigo_paisNavigation { get; set; }
        /// <summary>
        /// The key is the four-character Codigo_provincia, paired with the Empresas collection on
        /// Provincias.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Codigo_provincia")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Empresas")]
        public virtual Provincias Codigo_provinciaNavigation { get; set; }
        /// <summary>
        /// Empresas and Cuentas_banco_empresa are linked twice: through this reference and through
        /// the Cuentas_banco_empresa collection below. With two relationships between the same pair
        /// of types, EF can only tell them apart through the explicit ForeignKey and
        /// InverseProperty names.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Fk_cuenta_banco_empresa")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Empresas")]
        public virtual Cuentas_banco_empresa Fk_cuenta_banco_empresaNavigation { get; set; }
        /// <summary>
        /// Navigation for the string key Via_publica, paired with the Empresas collection on
        /// vias_publicas.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.ForeignKey("Via_publica")]
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Empresas")]
        public virtual vias_publicas Via_publicaNavigation { get; set; }
        /// <summary>
        /// Each collection starts as an empty List, so code can add children to a freshly
        /// constructed company without a null check. EF adds loaded rows to it when the
        /// relationship is loaded.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Activos> Activos { get; set; } = new List<Activos>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Alb_compra> Alb_compra { get; set; } = new List<Alb_compra>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Alb_compra_previo> Alb_compra_previo { get; set; } = new List<Alb_compra_previo>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Alb_liq> Alb_liq { get; set; } = new List<Alb_liq>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Alb_venta> Alb_venta { get; set; } = new List<Alb_venta>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Articulos_empresas> Articulos_empresas { get; set; } = new List<Articulos_empresas>();
        /// <summary>
        /// Pairs with Fk_empresa_habitualNavigation on Centros rather than Fk_empresaNavigation.
        /// Renaming that navigation on Centros without updating this string breaks model building.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Comisiones_grupos_articulo_persona> Comisiones_grupos_articulo_persona { get; set; } = new List<Comisiones_grupos_articulo_persona>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Contratos_compra> Contratos_compra { get; set; } = new List<Contratos_compra>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Contratos_venta> Contratos_venta { get; set; } = new List<Contratos_venta>();
        /// <summary>
        /// The other relationship with Cuentas_banco_empresa: every account whose
        /// Fk_empresaNavigation points here. It is distinct from the single account referenced by
        /// Fk_cuenta_banco_empresaNavigation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Cuentas_banco_empresa> Cuentas_banco_empresa { get; set; } = new List<Cuentas_banco_empresa>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Dav> Dav { get; set; } = new List<Dav>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Documentos_raee> Documentos_raee { get; set; } = new List<Documentos_raee>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Facturas_simpl_cabecera> Facturas_simpl_cabecera { get; set; } = new List<Facturas_simpl_cabecera>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Hoja_carga_linea> Hoja_carga_linea { get; set; } = new List<Hoja_carga_linea>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Mensaje> Mensaje { get; set; } = new List<Mensaje>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Movs_inmovilizado> Movs_inmovilizado { get; set; } = new List<Movs_inmovilizado>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Ofertas> Ofertas { get; set; } = new List<Ofertas>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Operarios> Operarios { get; set; } = new List<Operarios>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Ped_compra> Ped_compra { get; set; } = new List<Ped_compra>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Ped_compra_previo> Ped_compra_previo { get; set; } = new List<Ped_compra_previo>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Ped_venta> Ped_venta { get; set; } = new List<Ped_venta>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Ped_venta_previo> Ped_venta_previo { get; set; } = new List<Ped_venta_previo>();
        /// <summary>
        /// Personas and Personas_empresas are separate relationships, each paired with its own
        /// class's Fk_empresaNavigation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Personas_empresas> Personas_empresas { get; set; } = new List<Personas_empresas>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Pres_venta> Pres_venta { get; set; } = new List<Pres_venta>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresaNavigation")]
        public virtual ICollection<Ps_calidad> Ps_calidad { get; set; } = new List<Ps_calidad>();
        /// <summary>
        /// From here on, each Series_ collection pairs with Fk_empresa_habitualNavigation on its
        /// class, as Centros does.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_albaranes_compra> Series_albaranes_compra { get; set; } = new List<Series_albaranes_compra>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_albaranes_venta> Series_albaranes_venta { get; set; } = new List<Series_albaranes_venta>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_contratos_compra> Series_contratos_compra { get; set; } = new List<Series_contratos_compra>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_contratos_venta> Series_contratos_venta { get; set; } = new List<Series_contratos_venta>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_facturas_compra> Series_facturas_compra { get; set; } = new List<Series_facturas_compra>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_facturas_venta> Series_facturas_venta { get; set; } = new List<Series_facturas_venta>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_facturas_venta_simpl> Series_facturas_venta_simpl { get; set; } = new List<Series_facturas_venta_simpl>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_liquidaciones> Series_liquidaciones { get; set; } = new List<Series_liquidaciones>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_pedidos_compra> Series_pedidos_compra { get; set; } = new List<Series_pedidos_compra>();
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_pedidos_venta> Series_pedidos_venta { get; set; } = new List<Series_pedidos_venta>();
        /// <summary>
        /// Last inverse collection; like the rest it starts empty and is filled only when this
        /// relationship is loaded.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.InverseProperty("Fk_empresa_habitualNavigation")]
        public virtual ICollection<Series_presupuestos_venta> Series_presupuestos_venta { get; set; } = new List<Series_presupuestos_venta>();
    }
}
