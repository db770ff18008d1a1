using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

/// <summary>
/// Registro del DECA, emitido a partir de un pedido de venta.
/// </summary>
[Index("Empresa_deca", "Numero_deca", Name = "UQ_Deca_Empresa_Numero", IsUnique = true)]
[Index("Estado_subida", "Intentos_subida", Name = "IX_Deca_Subida")]
[Index("Token", Name = "UQ_Deca_Token", IsUnique = true)]
public class Deca
{
    /// <summary>
    /// Clave interna (GUID).
    /// </summary>
    [Key]
    public Guid Id { get; set; }

    /// <summary>
    /// Empresa expedidora.
    /// </summary>
    public int Empresa_deca { get; set; }

    /// <summary>
    /// Numeracion del DECA (a nivel Empresa).
    /// </summary>
    public int Numero_deca { get; set; }

    /// <summary>
    /// TipoDocumento del pedido de venta origen.
    /// </summary>
    [StringLength(2)]
    public string SerieTipoDoc { get; set; }

    /// <summary>
    /// Serie del pedido de venta origen.
    /// </summary>
    [StringLength(10)]
    public string Serie { get; set; }

    /// <summary>
    /// Número del pedido de venta origen.
    /// </summary>
    public long Numero { get; set; }

    /// <summary>
    /// Ejercicio del pedido de venta origen.
    /// </summary>
    public short Ejercicio { get; set; }

    /// <summary>
    /// Estado del DECA.
    /// </summary>
    public byte Estado { get; set; }

    /// <summary>
    /// Versión del DECA.
    /// </summary>
    public int Version_actual { get; set; }

    /// <summary>
    /// Fecha de emisión del DECA.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime Fecha_emision { get; set; }

    /// <summary>
    /// Usuario que emite el DECA.
    /// </summary>
    [StringLength(50)]
    public string Usuario_emision { get; set; }

    /// <summary>
    /// Fecha de anulación.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_anulacion { get; set; }

    /// <summary>
    /// Token opaco que va en la URL.
    /// </summary>
    [StringLength(64)]
    [Unicode(false)]
    public string Token { get; set; }

    /// <summary>
    /// URL pública del DECA.
    /// </summary>
    [StringLength(200)]
    public string Url { get; set; }

    /// <summary>
    /// Denominacion del cargador.
    /// </summary>
    [StringLength(200)]
    public string Cargador_nombre { get; set; }

    /// <summary>
    /// NIF/VAT del cargador.
    /// </summary>
    [StringLength(20)]
    public string Cargador_nif { get; set; }

    /// <summary>
    /// Domicilio del lugar de carga.
    /// </summary>
    [StringLength(300)]
    public string Cargador_domicilio { get; set; }

    /// <summary>
    /// Codigo del transportista.
    /// </summary>
    [StringLength(20)]
    public string Transportista_codigo { get; set; }

    /// <summary>
    /// Nombre del transportista.
    /// </summary>
    [StringLength(200)]
    public string Transportista_nombre { get; set; }

    /// <summary>
    /// NIF/VAT del transportista.
    /// </summary>
    [StringLength(20)]
    public string Transportista_nif { get; set; }

    /// <summary>
    /// Municipio de procedencia.
    /// </summary>
    [StringLength(300)]
    public string Origen { get; set; }

    /// <summary>
    /// Municipio/punto de descarga.
    /// </summary>
    [StringLength(300)]
    public string Destino { get; set; }

    /// <summary>
    /// Naturaleza del producto.
    /// </summary>
    [StringLength(1000)]
    public string Naturaleza { get; set; }

    /// <summary>
    /// Peso en kg.
    /// </summary>
    [Column(TypeName = "decimal(18, 3)")]
    public decimal? Peso_kg { get; set; }

    /// <summary>
    /// Magnitud alternativa al peso.
    /// </summary>
    [StringLength(100)]
    public string Magnitud_alternativa { get; set; }

    /// <summary>
    /// Fecha de transporte.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_transporte { get; set; }

    /// <summary>
    /// Matrícula del vehículo.
    /// </summary>
    [StringLength(15)]
    public string Matricula_vehiculo { get; set; }

    /// <summary>
    /// Matrícula del remolque.
    /// </summary>
    [StringLength(15)]
    public string Matricula_remolque { get; set; }

    /// <summary>
    /// Autorización especial de expedición.
    /// </summary>
    [StringLength(200)]
    public string Autorizacion_especial { get; set; }

    /// <summary>
    /// Observaciones.
    /// </summary>
    [StringLength(1000)]
    public string Observaciones {
        // Along with Empresa_deca + Numero_deca, Token is also unique, so each DECA has exactly
        // one public URL token. Token is kept non-Unicode at 64 characters.
        get;
        set;
    }

    /// <summary>
    /// Estado de subida del DECA.
    /// </summary>
    public byte Estado_subida {
        // Estado_subida and Intentos_subida together form an index, which supports querying
        // pending records by state and number of attempts.
        get;
        set;
    }

    /// <summary>
    /// Fecha de generación del PDF.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_pdf {
        // Fecha_pdf and Hash_pdf identify the generated PDF. The hash holds 64 non-Unicode
        // characters, enough for a SHA-256 digest in hexadecimal.
        get;
        set;
    }

    /// <summary>
    /// Hash del PDF que se sube.
    /// </summary>
    [StringLength(64)]
    [Unicode(false)]
    public string Hash_pdf {
        get;
        set;
    }

    /// <summary>
    /// Fecha de subida correcta.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_subida {
        // Fecha_subida stays null until an upload succeeds. Ultimo_error_subida keeps only the
        // most recent error message.
        get;
        set;
    }

    /// <summary>
    /// Intentos de subida.
    /// </summary>
    public int Intentos_subida {
        // Intentos_subida is not nullable, so it starts at 0 on new records.
        get;
        set;
    }

    /// <summary>
    /// Ultimo mensaje de error de subida.
    /// </summary>
    [StringLength(500)]
    public string Ultimo_error_subida {
        get;
        set;
    }

    /// <summary>
    /// Fecha de fin de servicio.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_fin_servicio {
        // These nullable dates stay null until the service ends or a cutoff date is sent.
        get;
        set;
    }

    /// <summary>
    /// Fecha de corte de la información enviada.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_corte_enviada {
        get;
        set;
    }

    /// <summary>
    /// Historico de cambios del DECA.
    /// </summary>
    [InverseProperty("Fk_decaNavigation")]
    public virtual ICollection<Deca_cambios> Deca_cambios {
        // This is the change history linked to this DECA through Fk_deca. Version_actual tracks
        // the current version separately.
        get;
        set;
    } = new List<Deca_cambios>();
}
