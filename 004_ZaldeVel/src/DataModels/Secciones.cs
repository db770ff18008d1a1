using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

/// <summary>
/// Sección para liquidación de socios, en una cooperativa donde se recogen diferentes productos, los almacenes pueden ser globales pero las liquidaciones diferentes y se separan por sección.
/// </summary>
public partial class Secciones
{
    /// <summary>
    /// Código de sección
    /// </summary>
    [Key]
    public int Codigo { get; set; }

    /// <summary>
    /// Descripción de la sección
    /// </summary>
    [StringLength(50)]
    public string? Descripcion { get; set; }

    /// <summary>
    /// Código tipo de sección
    /// </summary>
    [StringLength(2)]
    public string? Tipo_seccion { get; set; }

    /// <summary>
    /// Enviar albaranes de liquidaciones de esta seccion a rvc
    /// </summary>
    public bool Envio_rvc { get; set; }

    /// <summary>
    /// Liquidar al como la sección de 1 o varios albaranes simul||
    /// </summary>
    public bool? Liquidacion_albaranes_multiple { get; set; }

    /// <summary>
    /// 1-Activo
    /// 0-Historico
    /// </summary>
    public byte Estado { get; set; }

    /// <summary>
    /// Ruta de la plantilla para las etiquetas de canidades
    /// </summary>
    [StringLength(200)]
    public string? Eti_plantilla_path { get; set; }

    /// <summary>
    /// En la bascula imprimir etiquetas antes de Tarar la entrada
    /// </summary>
    public bool? Eti_plantilla_imp_antes_de_tarar { get; set; }

    /// <summary>
    /// Si no es nula, a la bascula imprimirá tiket despues de tarar
    /// </summary>
    public bool? Ticket_imprimir { get; set; }

    /// <summary>
    /// Same role as Eti_plantilla_imp_antes_de_tarar, but for the ticket rather than the label.
    /// </summary>
    public bool? Ticket_imprimir_antes_de_tarar { get; set; }

    /// <summary>
    /// Numero de copias de la etiqueta de cantidad
    /// </summary>
    public int? Eti_plantilla_num_copias { get; set; }

    /// <summary>
    /// Numero de copias del ticket si se imprime en bascula
    /// </summary>
    public int? Ticket_num_copias { get; set; }

    /// <summary>
    /// Importe maximo de la lineas de albaran (suma del total de las lineas restando los impuestos) a partir del cual no se podrá liquidar de forma inmediata o consolidada, al estar la sección configurada en el modo liquidación normal automático
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Imp_max_sin_iva_liq_inmediata { get; set; }

    /// <summary>
    /// Serie de liquidación para facturas de régimen general
    /// </summary>
    [StringLength(4)]
    public string? Fk_serie_liquidacion_regimen_general { get; set; }

    /// <summary>
    /// Serie de liquidación para régimen agrario
    /// </summary>
    [StringLength(4)]
    public string? Fk_serie_liquidacion_regimen_agrario { get; set; }

    /// <summary>
    /// Libro intracomunitario asociado a la sección para las liquidaciones en régimen general
    /// </summary>
    [StringLength(4)]
    public string? Fk_libro_regimen_general { get; set; }

    /// <summary>
    /// Libro intracomunitario asociado a la sección para las liquidaciones en régimen agrario
    /// </summary>
    [StringLength(4)]
    public string? Fk_libro_regimen_agrario { get; set; }

    /// <summary>
    /// Serie de pago para facturas de liquidación de régimen general
    /// </summary>
    [StringLength(4)]
    public string? Fk_serie_pago_regimen_general { get; set; }

    /// <summary>
    /// Serie de pago para facturas de liquidación de régimen agrario
    /// </summary>
    [StringLength(4)]
    public string? Fk_serie_pago_regimen_agrario { get; set; }

    /// <summary>
    /// Stored as an image column, which holds binary data; null means no footer image.
    /// </summary>
    [Column(TypeName = "image")]
    public byte[]? Imagen_pie_cosecha { get; set; }

    /// <summary>
    /// Liquidación inmediata las entregas dirigidas a esta sección liquidan los kilos brutos
    /// </summary>
    public bool? Liq_inm_bascula_quilos_brutos { get; set; }

    /// <summary>
    /// Works like Liq_inm_bascula_quilos_brutos but for the yield setting.
    /// </summary>
    public bool? Liq_rend_quilos_brutos { get; set; }

    /// <summary>
    /// decimal(5, 2) caps the percentage at 999.99.
    /// </summary>
    [Column(TypeName = "decimal(5, 2)")]
    public decimal? Porcent_vitalis { get; set; }

    /// <summary>
    /// Used together with Porcent_vitalis and Tipo_vitalis; Tipo_vitalis picks the previous or next
    /// value.
    /// </summary>
    public short? Multiplo_vitalis { get; set; }

    /// <summary>
    /// 1-Anterior
    /// 2-Siguiente
    /// </summary>
    public byte? Tipo_vitalis { get; set; }

    /// <summary>
    /// Cost centre code for SAP, limited to 20 characters.
    /// </summary>
    [StringLength(20)]
    public string? Ceco_SAP { get; set; }

    /// <summary>
    /// Section type is a foreign key to Tipos_secciones; any value set must exist there.
    /// </summary>
    [ForeignKey("Tipo_seccion")]
    [InverseProperty("Secciones")]
    public virtual Tipos_secciones? Tipo_seccionNavigation { get; set; }

    /// <summary>
    /// Child collections start empty rather than null, so a new section can be filled without
    /// creating lists first.
    /// </summary>
    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Alb_liq> Alb_liq { get; set; } = new List<Alb_liq>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Almacenes> Almacenes { get; set; } = new List<Almacenes>();

    /// <summary>
    /// On Articulos this link is the obligatory section, not a plain section, so the inverse name
    /// differs.
    /// </summary>
    [InverseProperty("Fk_seccion_obligadaNavigation")]
    public virtual ICollection<Articulos> Articulos { get; set; } = new List<Articulos>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Asientos_codigos_reparto> Asientos_codigos_reparto { get; set; } = new List<Asientos_codigos_reparto>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Calidad> Calidad { get; set; } = new List<Calidad>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Contratos_compra> Contratos_compra { get; set; } = new List<Contratos_compra>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Docs_firmar> Docs_firmar { get; set; } = new List<Docs_firmar>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Escandallo_cabecera> Escandallo_cabecera { get; set; } = new List<Escandallo_cabecera>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Fac_compra> Fac_compra { get; set; } = new List<Fac_compra>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Facturas_venta> Facturas_venta { get; set; } = new List<Facturas_venta>();

    /// <summary>
    /// The inverse property here is spelled Fk_SeccionNavigation with a capital S, unlike the
    /// others, and must match Liquidaciones exactly.
    /// </summary>
    [InverseProperty("Fk_SeccionNavigation")]
    public virtual ICollection<Liquidaciones> Liquidaciones { get; set; } = new List<Liquidaciones>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Movimientos_aportaciones> Movimientos_aportaciones { get; set; } = new List<Movimientos_aportaciones>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Pagos_cuenta> Pagos_cuenta { get; set; } = new List<Pagos_cuenta>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Param_analisi_automatismos> Param_analisi_automatismos { get; set; } = new List<Param_analisi_automatismos>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Param_analisis_seccion> Param_analisis_seccion { get; set; } = new List<Param_analisis_seccion>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Persona_socio> Persona_socio { get; set; } = new List<Persona_socio>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Previsiones_versiones_lineas> Previsiones_versiones_lineas { get; set; } = new List<Previsiones_versiones_lineas>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Retenciones> Retenciones { get; set; } = new List<Retenciones>();

    [InverseProperty("Fk_seccionNavigation")]
    public virtual ICollection<Sepa_cabecera> Sepa_cabecera { get; set; } = new List<Sepa_cabecera>();

    /// <summary>
    /// On Series_albaranes_liq this link is the usual section, so the inverse name differs from the
    /// rest.
    /// </summary>
    [InverseProperty("Fk_seccion_habitualNavigation")]
    public virtual ICollection<Series_albaranes_liq> Series_albaranes_liq { get; set; } = new List<Series_albaranes_liq>();
}
