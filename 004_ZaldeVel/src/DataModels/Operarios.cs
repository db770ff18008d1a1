/*
 * Maps an operator master record, keyed by a caller-chosen code, with personal, contact,
 * employment, time-clock, working-hours and pay columns. Most Fk_ columns are foreign keys to
 * lookup tables, each paired with a navigation property through ForeignKey and InverseProperty.
 * Six collections list rows in other tables whose Fk_operarioNavigation points back here. Creation
 * and modification audit columns are plain values that nothing in this class fills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataModels;

public class Operarios
{
    /// <summary>
    /// A string key gets no value generation from EF Core. Each new operator needs a unique code of
    /// at most 10 characters before it is saved.
    /// </summary>
    [Key]
    [StringLength(10)]
    public string Codigo { get; set; }

    [StringLength(200)]
    public string Nombre { get; set; }

    [StringLength(40)]
    public string Matricula { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_antiguedad { get; set; }

    [StringLength(20)]
    public string Identificacion { get; set; }

    [StringLength(10)]
    public string Fk_categoria_profesional { get; set; }

    [StringLength(20)]
    public string Contrasenya { get; set; }

    [StringLength(100)]
    public string Direccion { get; set; }

    /// <summary>
    /// Nullable foreign keys such as this one make the relationship optional. A null value leaves
    /// the operator without a municipality and loads no navigation.
    /// </summary>
    public Guid? Fk_municipio { get; set; }

    [StringLength(10)]
    public string Codigo_postal { get; set; }

    /// <summary>
    /// The four-character length matches the key this column references. Fk_provincia follows the
    /// same pattern.
    /// </summary>
    [StringLength(4)]
    public string Fk_comarca { get; set; }

    [StringLength(4)]
    public string Fk_provincia { get; set; }

    public short? Fk_pais { get; set; }

    [StringLength(30)]
    public string Telefono_empresa { get; set; }

    [StringLength(10)]
    public string Extension { get; set; }

    [StringLength(30)]
    public string Telefono_particular { get; set; }

    [StringLength(50)]
    public string Email_empresa { get; set; }

    [StringLength(50)]
    public string Email_particular { get; set; }

    [StringLength(500)]
    public string Notas { get; set; }

    [StringLength(500)]
    public string Notas_internas { get; set; }

    public int? Fk_centro { get; set; }

    public int? Fk_empresa { get; set; }

    public int? Fk_cargo { get; set; }

    /// <summary>
    /// Six decimal places, so an hourly price keeps sub-cent precision. Only nine digits remain for
    /// the integer part.
    /// </summary>
    [Column(TypeName = "decimal(15, 6)")]
    public decimal? Precio_hora { get; set; }

    [StringLength(30)]
    public string Num_afiliacion_ss { get; set; }

    [StringLength(10)]
    public string Fk_perfil_jornada { get; set; }

    [StringLength(20)]
    public string Fk_proyecto { get; set; }

    [StringLength(4)]
    public string Fk_tipo_indicencia { get; set; }

    [StringLength(4)]
    public string Id_fichaje { get; set; }

    /// <summary>
    /// Fixed to at most four characters, as are Id_fichaje just above and Fk_tipo_contrato below.
    /// </summary>
    [StringLength(4)]
    public string Pwd_fichaje { get; set; }

    [StringLength(4)]
    public string Fk_tipo_contrato { get; set; }

    public long? Card_id_fichaje { get; set; }

    [StringLength(10)]
    public string Fk_departamento { get; set; }

    /// <summary>
    /// Nullable, so an operator with no date here stores null. The datetime type limits values to
    /// 1753 or later.
    /// </summary>
    [Column(TypeName = "datetime")]
    public DateTime? Fecha_baja { get; set; }

    public short? Grupo_cotizacion { get; set; }

    /// <summary>
    /// decimal(10, 2) allows values up to 99,999,999.99. The two complementary-hours columns below
    /// use the same type.
    /// </summary>
    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Horas_semanales { get; set; }

    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Horas_complementarias { get; set; }

    [Column(TypeName = "decimal(10, 2)")]
    public decimal? Horas_comp_voluntarias { get; set; }

    /// <summary>
    /// Unicode(false) makes this a varchar column on SQL Server instead of nvarchar. Characters
    /// outside the column's code page are not stored as typed.
    /// </summary>
    [StringLength(30)]
    [Unicode(false)]
    public string Usuario_beldedex { get; set; }

    public int? Taquilla { get; set; }

    public bool? Supervisor { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_creacion { get; set; }

    [StringLength(30)]
    public string Usuario_creacion { get; set; }

    [Column(TypeName = "datetime")]
    public DateTime? Fecha_modificacion { get; set; }

    [StringLength(30)]
    public string Usuario_modificacion { get; set; }

    /// <summary>
    /// Both Cp_ values are nullable ints with no range set in the model. No_despreciar_minutos is a
    /// separate nullable flag.
    /// </summary>
    public int? Cp_fraccion_minutos { get; set; }

    public int? Cp_desprecio_primeros_minutos { get; set; }

    public bool? No_despreciar_minutos { get; set; }

    /// <summary>
    /// Thirteen single-valued navigations follow, each named after its foreign key column plus
    /// Navigation. They stay null unless they are loaded or assigned.
    /// </summary>
    [ForeignKey("Fk_cargo")]
    [InverseProperty("Operarios")]
    public virtual Cargo Fk_cargoNavigation { get; set; }

    [ForeignKey("Fk_categoria_profesional")]
    [InverseProperty("Operarios")]
    public virtual Categorias_profesionales Fk_categoria_profesionalNavigation { get; set; }

    [ForeignKey("Fk_centro")]
    [InverseProperty("Operarios")]
    public virtual Centros Fk_centroNavigation { get; set; }

    [ForeignKey("Fk_comarca")]
    [InverseProperty("Operarios")]
    public virtual Comarcas Fk_comarcaNavigation { get; set; }

    [ForeignKey("Fk_departamento")]
    [InverseProperty("Operarios")]
    public virtual Departamentos Fk_departamentoNavigation { get; set; }

    [ForeignKey("Fk_empresa")]
    [InverseProperty("Operarios")]
    public virtual Empresas Fk_empresaNavigation { get; set; }

    [ForeignKey("Fk_municipio")]
    [InverseProperty("Operarios")]
    public virtual Municipios Fk_municipioNavigation { get; set; }

    [ForeignKey("Fk_pais")]
    [InverseProperty("Operarios")]
    public virtual Paises Fk_paisNavigation { get; set; }

    [ForeignKey("Fk_perfil_jornada")]
    [InverseProperty("Operarios")]
    public virtual Perfiles_jornadas Fk_perfil_jornadaNavigation { get; set; }

    [ForeignKey("Fk_provincia")]
    [InverseProperty("Operarios")]
    public virtual Provincias Fk_provinciaNavigation { get; set; }

    [ForeignKey("Fk_proyecto")]
    [InverseProperty("Operarios")]
    public virtual Proyecto Fk_proyectoNavigation { get; set; }

    [ForeignKey("Fk_tipo_contrato")]
    [InverseProperty("Operarios")]
    public virtual Tipos_contrato Fk_tipo_contratoNavigation { get; set; }

    [ForeignKey("Fk_tipo_indicencia")]
    [InverseProperty("Operarios")]
    public virtual Tipo_incidencia Fk_tipo_indicenciaNavigation { get; set; }

    /// <summary>
    /// Collections start as empty lists, so child rows can be added to a new operator without a
    /// null check. EF Core fills them from the database only when they are loaded.
    /// </summary>
    [InverseProperty("Fk_operarioNavigation")]
    public virtual ICollection<Fichajes> Fichajes { get; set; } = new List<Fichajes>();

    [InverseProperty("Fk_operarioNavigation")]
    public virtual ICollection<Liquidaciones_terceros> Liquidaciones_terceros { get; set; } = new List<Liquidaciones_terceros>();

    /// <summary>
    /// Op rows reference an operator through Fk_operarioNavigation, matching the InverseProperty
    /// name used by the other collections here.
    /// </summary>
    [InverseProperty("Fk_operarioNavigation")]
    public virtual ICollection<Op> Op { get; set; } = new List<Op>();

    [InverseProperty("Fk_operarioNavigation")]
    public virtual ICollection<Operarios_operaciones> Operarios_operaciones { get; set; } = new List<Operarios_operaciones>();

    [InverseProperty("Fk_operarioNavigation")]
    public virtual ICollection<Personas> Personas { get; set; } = new List<Personas>();

    [InverseProperty("Fk_operarioNavigation")]
    public virtual ICollection<Users> Users { get; set; } = new List<Users>();
}
