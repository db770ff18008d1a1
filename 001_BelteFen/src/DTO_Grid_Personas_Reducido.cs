/*
 * Defines two flat data holders: a reduced person row for grids, and a row of accounting accounts
 * split by distribution code, section and campaign with their amounts.
 */
using System;

namespace BelteFen
{
    public class DTO_Grid_Personas_Reducido
    {
        public string Codigo { get; set; }
        public string NombreCompleto { get; set; }
        /// <summary>
        /// The role flags are nullable bools, so each one can be true, false or unset; code reading
        /// them must treat null on its own rather than as false.
        /// </summary>
        public Nullable<bool> Socio { get; set; }
        public Nullable<bool> Cliente { get; set; }
        public Nullable<bool> Proveedor { get; set; }
        public Nullable<bool> Transportista { get; set; }
        public Nullable<bool> Representante { get; set; }
        public string Tipo_identificacion { get; set; }
        public string Identificacion { get; set; }
        /// <summary>
        /// The three dates are nullable, so a person with no modification or removal date carries
        /// null rather than DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> Fecha_alta { get; set; }
        public Nullable<DateTime> Fecha_modificacion { get; set; }
        public Nullable<DateTime> Fecha_baja { get; set; }
        public string Estado_descripcion { get; set; }
        /// <summary>
        /// Groups and their names are each held as one string, not as a list.
        /// </summary>
        public string GruposPersona { get; set; }
        public string NombresGruposPersona { get; set; }
        public string Telefono_particular { get; set; }
        public string Telefono_trabajo { get; set; }
        public string Email1 { get; set; }
        public string Movil { get; set; }
        public string Pais { get; set; }
        /// <summary>
        /// The customer and supplier payment forms are separate nullable ints, so either can be
        /// absent on its own.
        /// </summary>
        public Nullable<int> Fk_forma_pago_cliente { get; set; }
        public Nullable<int> Fk_orma_pago_proveedor { get; set; }
        public string Notas { get; set; }
        public string Notas_internas { get; set; }
    }
    /// <summary>
    /// Each code field is paired with a description field, and the total amount sits beside three
    /// per-source amounts; all amounts are nullable decimals.
    /// </summary>
    public class Dto_se_cuentas_contables_repartosDto
    {
        public string Cuenta_contable { get; set; }
        public string Desc_cuenta_contable { get; set; }
        public Nullable<short> Codigo_reparto { get; set; }
        public string Desc_codigo_reparto { get; set; }
        public Nullable<int> Seccion { get; set; }
        public string Desc_seccion { get; set; }
        /// <summary>
        /// The campaign key is a nullable int; its description is kept as text next to it.
        /// </summary>
        public Nullable<int> Campaña { get; set; }
        public string Desc_campaña { get; set; }
        public Nullable<decimal> Importe_total { get; set; }
        public Nullable<decimal> Importe_fac_venta { get; set; }
        public Nullable<decimal> Importe_fac_compra { get; set; }
        public Nullable<decimal> Importe_liquidaciones { get; set; }
    }
}
