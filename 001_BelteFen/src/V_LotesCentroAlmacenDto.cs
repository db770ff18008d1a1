/*
 * Carries one row as 36 settable properties with no behaviour, and only Id is non-nullable. The 22
 * members from Fk_articulo to Observaciones repeat V_LotesDto with the same names and types. The
 * rest add centre, warehouse, quantity and grouping fields, and V_LotesDto's blocking and Km0
 * members are absent.
 */
using System;

namespace BelteFen
{
    /// <summary>Transfer copy of the V_LotesCentroAlmacen entity: its scalar columns, same names and types.</summary>
    public partial class V_LotesCentroAlmacenDto
    {
        public Guid? IdLoteCentroAlmacen { get; set; }
        public int? Centro { get; set; }
        public string Almacen { get; set; }
        public string Fk_articulo { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public int? Anada { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public decimal? Grado { get; set; }
        public decimal? Grado_oficial { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public decimal? Estoc { get; set; }
        public string Lote { get; set; }
        public Guid Id { get; set; }
        public string Desc_articulo { get; set; }
        public decimal? Pmp { get; set; }
        public decimal? Pmp_lote { get; set; }
        public DateTime? Fecha_ultimo_mov { get; set; }
        public string Lote_granel { get; set; }
        public byte? Tipo_lote { get; set; }
        public string Fk_persona { get; set; }
        public string NombreCompleto { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string Desc_ficha_tecnica { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// KgBruto, KgNeto, Litros and Estoc are independent decimal? quantities. The type neither
        /// converts between them nor keeps them consistent.
        /// </summary>
        public decimal? KgBruto { get; set; }
        public decimal? KgNeto { get; set; }
        public decimal? Litros { get; set; }
        /// <summary>
        /// Lower-case initial, unlike its neighbour DescFormatoAlmacen, so a case-sensitive name
        /// lookup must use formato_almacen exactly.
        /// </summary>
        public byte? formato_almacen { get; set; }
        public string DescFormatoAlmacen { get; set; }
        public decimal? Capacidad { get; set; }
        public decimal? Porcentaje { get; set; }
        public string Fk_articulo_agrupacion { get; set; }
        public string Desc_articulo_agrupacion { get; set; }
        public string Fk_almacen_habitual { get; set; }
        public string Observaciones_mov { get; set; }
    }
}
