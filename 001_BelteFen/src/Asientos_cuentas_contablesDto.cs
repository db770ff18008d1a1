/*
 * Carries one ledger account between layers as plain settable properties with no logic.
 * Non-nullable columns read false or zero when unset, while nullable ones keep null apart from
 * false.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the Asientos_cuentas_contables entity: its scalar columns, same names and types.</summary>
    public partial class Asientos_cuentas_contablesDto
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        /// <summary>
        /// Same short? type as Fk_plantilla1 and Fk_plantilla2 of CentrosDto, so values copy across
        /// without conversion.
        /// </summary>
        public short? fk_plantilla1 { get; set; }
        public short? fk_plantilla2 { get; set; }
        public string mensaje_aviso { get; set; }
        public decimal? Digitos_ultimo_nivel { get; set; }
        public bool Control_divisa { get; set; }
        public bool Control_fecha_valor { get; set; }
        public bool Control_tipo_documento { get; set; }
        public bool Prevision_cobros_pagos { get; set; }
        public string Subclase_retencion { get; set; }
        public bool Es_ultimo_nivel { get; set; }
        public bool Efectos_pendientes { get; set; }
        public bool Reparto_obligatorio { get; set; }
        public bool Control_inmovilizado { get; set; }
        public bool iniciar_saldo_ejercicio { get; set; }
        /// <summary>
        /// Nullable, unlike the other flags: null here is a third state besides true and false.
        /// </summary>
        public bool? Asignar_plantilla_centro { get; set; }
        public bool? No_combinar_comodin_personas { get; set; }
        public byte? Tipo_retencion_renta { get; set; }
    }
}
