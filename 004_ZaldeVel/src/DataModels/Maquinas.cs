/*
 * Maps a Maquinas row as an EF Core entity keyed by a string code of up to ten characters. Almost
 * every other column is a nullable setting: descriptive and certificate data, communication values
 * such as baud rate, parity, COM port, IP and URL, request texts, regular expressions and timing
 * options. The class only stores these values and neither validates nor interprets them. Two
 * single-valued navigations lead to Centros and Departamentos, and eight collections gather the
 * rows in other tables that point back at a machine.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZaldeVel.DataModels;

public class Maquinas
{
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; }

    [StringLength(150)]
    public string Descripcion { get; set; }

    public short? Num_muestras_minimo { get; set; }

    /// <summary>
    /// Tipo, Paridad, Opciones_trama, Opciones_actualizacion and Modo_lectura are stored as bytes
    /// (0 to 255), and their meanings are not defined in this class.
    /// </summary>
    public byte? Tipo { get; set; }

    [StringLength(150)]
    public string Regexp { get; set; }

    /// <summary>
    /// Baudios, Bits_datos, Paridad, Bits_parada, Puerto_COM, DtrEnable and RtsEnable describe a
    /// serial line. Every one of them may be null, so code reading them needs its own defaults.
    /// </summary>
    public int? Baudios { get; set; }

    public int? Bits_datos { get; set; }

    public byte? Paridad { get; set; }

    /// <summary>
    /// decimal(2, 1) holds one digit on each side of the point, so values go up to 9.9 and a
    /// setting such as 1.5 fits exactly.
    /// </summary>
    [Column(TypeName = "decimal(2, 1)")]
    public decimal? Bits_parada { get; set; }

    [StringLength(500)]
    public string Comentarios { get; set; }

    [StringLength(50)]
    public string Marca { get; set; }

    [StringLength(50)]
    public string Modelo { get; set; }

    [StringLength(50)]
    public string Num_serie { get; set; }

    [StringLength(50)]
    public string Num_certificado_verif_periodica { get; set; }

    [StringLength(50)]
    public string Num_certificado_ENAC { get; set; }

    public int? Fk_centro { get; set; }

    [StringLength(15)]
    public string Ip { get; set; }

    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Valor_s_control_pesos { get; set; }

    public bool? Enviar_peticion_peso { get; set; }

    [StringLength(100)]
    public string Texto_peticion_peso { get; set; }

    [StringLength(20)]
    public string Codigo_programacion_especifica { get; set; }

    public bool? Sistema_inicio_y_fin { get; set; }

    [StringLength(100)]
    public string Texto_peticion_inicio { get; set; }

    [StringLength(100)]
    public string Texto_peticion_fin { get; set; }

    public int? Numero_terminal { get; set; }

    /// <summary>
    /// A byte caps the port number at 255.
    /// </summary>
    public byte? Puerto_COM { get; set; }

    public int? Umbral_recepcion_datos { get; set; }

    public bool? Confirmacion_peso { get; set; }

    public bool? Bascula_readline { get; set; }

    public bool? Bascula_discardBuffer { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_alta { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    [StringLength(20)]
    public string Codigo_alternativo { get; set; }

    /// <summary>
    /// Observaciones and Path_archivo have no StringLength, unlike most strings here, so EF Core
    /// maps them without a maximum length.
    /// </summary>
    public string Observaciones { get; set; }

    [StringLength(10)]
    public string Fk_departamento { get; set; }

    [StringLength(100)]
    public string Texto_peticion_peso_parcial { get; set; }

    public int? Timer_peticion_peso_ms { get; set; }

    public bool? Valor_en_hexadecimal { get; set; }

    [StringLength(150)]
    public string Regexp_peso_parcial { get; set; }

    public bool? Bascula_Acumular { get; set; }

    public byte? Opciones_trama { get; set; }

    public byte? Opciones_actualizacion { get; set; }


    /// numeros que indican el orden de la báscula entre los extremos para el cuaderno de carga
    public int? Orden_cuaderno_carga { get; set; }

    [StringLength(50)]
    public string Usuario { get; set; }

    [StringLength(50)]
    public string Password { get; set; }

    [Column(TypeName = "decimal(15, 2)")]
    public decimal? Produccion_por_hora { get; set; }

    /// <summary>
    /// ruta al directorio donde se debe guardar los archivos de lectura
    /// </summary>
    public string Path_archivo { get; set; }

    public bool? DtrEnable { get; set; }
    public bool? RtsEnable { get; set; }

    /// <summary>
    /// guarda el archivo de lectura del analizador al leerlo
    /// </summary>
    public bool? Guardar_archivo_analizador { get; set; }


    [StringLength(200)]
    public string Api_key { get; set; }

    /// <summary>
    /// imprime el recibo, cuando se realiza un pesaje como en el caso del pluvisor
    /// </summary>
    public bool? Imprimir_recibo { get; set; }

    public byte? Modo_lectura { get; set; }

    [StringLength(200)]
    public string Url_api { get; set; }

    /// <summary>
    /// Fk_centro links the machine to one Centros row. The Centros collection below instead holds
    /// the centres whose Fk_bascula_habitualNavigation points at this machine. The two
    /// InverseProperty names keep these opposite-direction relationships between the same pair of
    /// tables apart.
    /// </summary>
    [ForeignKey("Fk_centro")]
    [InverseProperty("Maquinas")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_departamento")]
    [InverseProperty("Maquinas")]
    public virtual Departamentos Fk_departamentoNavigation { get; set; }

    /// <summary>
    /// Each collection starts as an empty List, so a freshly constructed instance never returns
    /// null and can take children before saving. EF Core fills these collections when the related
    /// rows are loaded.
    /// </summary>
    [InverseProperty("Fk_maquinaNavigation")]
    public virtual ICollection<Articulos_maquinas> Articulos_maquinas { get; set; } = new List<Articulos_maquinas>();

    [InverseProperty("Fk_maquinaNavigation")]
    public virtual ICollection<Cargas_descargas> Cargas_descargas { get; set; } = new List<Cargas_descargas>();

    [InverseProperty("Fk_bascula_habitualNavigation")]
    public virtual ICollection<Centros> Centros { get; set; } = new List<Centros>();

    [InverseProperty("Fk_maquinaNavigation")]
    public virtual ICollection<Copages> Copages { get; set; } = new List<Copages>();

    [InverseProperty("Fk_maquinaNavigation")]
    public virtual ICollection<Escandallo_cabecera> Escandallo_cabecera { get; set; } = new List<Escandallo_cabecera>();

    [InverseProperty("Fk_maquinaNavigation")]
    public virtual ICollection<Incidencia> Incidencia { get; set; } = new List<Incidencia>();

    [InverseProperty("Fk_maquinaNavigation")]
    public virtual ICollection<Liquidaciones_terceros_lineas> Liquidaciones_terceros_lineas { get; set; } = new List<Liquidaciones_terceros_lineas>();

    [InverseProperty("Fk_maquinaNavigation")]
    public virtual ICollection<Op> Op { get; set; } = new List<Op>();
}
