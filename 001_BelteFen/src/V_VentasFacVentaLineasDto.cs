/*
 * Holds one sales line row as settable properties only, with no behaviour, so any check or default
 * belongs to the code that fills or reads it.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_VentasFacVentaLineas entity: its scalar columns, same names and types.</summary>
    public partial class V_VentasFacVentaLineasDto
    {
        /// <summary>
        /// Id is a non-nullable Guid, so a new instance holds Guid.Empty until it is set.
        /// </summary>
        public Guid Id { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Numero is a non-nullable long and reads 0 on a new instance. The date, year and month
        /// beside it are nullable and stay null, unlike the non-nullable Year and Month of
        /// V_VentasMesClienteDto.
        /// </summary>
        public long Numero { get; set; }
        public DateTime? Fecha_hora { get; set; }
        public int? Año { get; set; }
        public int? Mes { get; set; }
        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
        public string Desc_articulo_agrupacion { get; set; }
        /// <summary>
        /// Quantities and amounts are decimal?. Adding two of them with + gives null when either is
        /// null, so 10 + null is null. Enumerable.Sum over decimal? values skips the nulls instead.
        /// </summary>
        public decimal? Cantidad { get; set; }
        public decimal? Bultos { get; set; }
        public decimal? Precio_neto { get; set; }
        public decimal? Importe_neto { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_total_linea { get; set; }
        public string Representante1 { get; set; }
        public string Representante2 { get; set; }
        public int? Forma_pago { get; set; }
        public short? Codigo_iva { get; set; }
        public string Fk_cuenta_contable { get; set; }
        public bool? No_incluir_pesos_listados { get; set; }
        public decimal? Peso_neto { get; set; }
        public decimal? Capacidad { get; set; }
    }
}
