/*
 * Declares the property bag that rows of the V_FincasMunicipios view are read into. The compiled
 * model binds each auto-property here to its compiler-generated backing field by name, so renaming
 * or reshaping a property here without changing that metadata breaks the lookup.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using ZaldeVel.CustomAttributes;
namespace ZaldeVel.DataModels;
public partial class V_FincasMunicipios
{
    public int? Año_plantacion { get; set; }
    public bool? Cava_guarda_superior { get; set; }
    /// <summary>
    /// Codigo, Dun, Estado and Tipo_agricultura are the only non-nullable value types. They match
    /// the four properties that carry a sentinel instead of nullable: true.
    /// </summary>
    public int Codigo { get; set; }
    public Guid? Codigo_municipio { get; set; }
    /// <summary>
    /// The null! initializer assigns null while silencing the nullable-reference warning, so these
    /// strings start out null even though their type says they never are. The compiled model marks
    /// every string column except Tipo_riego_desc as nullable.
    /// </summary>
    public string Codigo_postal { get; set; } = null!;
    public string Codigo_pv_rvc { get; set; } = null!;
    public string DescMunicipio { get; set; } = null!;
    public string Descripcion { get; set; } = null!;
    public decimal? Dif_sup_catastro_parcela { get; set; }
    public decimal? Dif_sup_catastro_persona { get; set; }
    public string Direccion_sigpac { get; set; } = null!;
    public bool Dun { get; set; }
    public byte Estado { get; set; }
    public byte? Estado_bodega { get; set; }
    public DateTime? Fecha_baja { get; set; }
    public DateTime? Fecha_creacion { get; set; }
    public DateTime? Fecha_modificacion { get; set; }
    public string Fk_entidad { get; set; } = null!;
    public string Id_finca { get; set; } = null!;
    public string IdentificacionEntidad { get; set; } = null!;
    public string NombreCompletoEntidad { get; set; } = null!;
    public string Observaciones { get; set; } = null!;
    public string Paraje { get; set; } = null!;
    public string Paraje2 { get; set; } = null!;
    public string Parcela { get; set; } = null!;
    public string Parcela_vitivinicola { get; set; } = null!;
    public string Poligono { get; set; } = null!;
    public string Recinto { get; set; } = null!;
    public string Ref_catastral_urbana { get; set; } = null!;
    public string Secano_regadio { get; set; } = null!;
    public string Sigpac { get; set; } = null!;
    public decimal? Suma_pc_particiones { get; set; }
    public decimal? Suma_sup_parcelas { get; set; }
    public decimal? Suma_sup_personas { get; set; }
    public decimal? Sup_catastro { get; set; }
    public decimal? Sup_regadio { get; set; }
    public decimal? Sup_secano { get; set; }
    public byte? Tarifa_riego { get; set; }
    public string TipoIdentificacionEntidad { get; set; } = null!;
    public byte Tipo_agricultura { get; set; }
    public byte? Tipo_riego { get; set; }
    /// <summary>
    /// Declared string? here, while the compiled model maps it without nullable: true.
    /// </summary>
    public string? Tipo_riego_desc { get; set; } = null!;
    public decimal? Ultima_lectura_contador { get; set; }
    public string Usuario_creacion { get; set; } = null!;
    public string Usuario_modificacion { get; set; } = null!;
    public string Zona_vitinicola { get; set; } = null!;
}
