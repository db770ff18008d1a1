/*
 * Holds one configuration row as auto-properties. The mapping looks up their backing fields by C#
 * naming, so renaming a property or giving it an explicit field must be matched there.
 */
using System;

namespace ZaldeVel.DataModels;

public partial class Config_sec_camp_art
{
    public Guid Id { get; set; }

    public string Fk_articulo { get; set; }

    public int? Fk_campaña { get; set; }

    public int? Fk_param_tamaño_neutro { get; set; }

    public int? Fk_param_correc_penal_maxima { get; set; }

    public int? Fk_seccion { get; set; }

    public decimal? Pc_tamaño_neutro { get; set; }

    public decimal? Pc_penal_maxima { get; set; }

    public decimal? Grado_maximo { get; set; }

    public decimal? Gm_si_gluconico_mayor { get; set; }
}
