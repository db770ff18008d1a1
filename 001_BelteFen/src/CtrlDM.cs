/*
 * Plain data holders: one links an article code to a tax code and a unit count, the other
 * describes a tax. Each carries a navigation property to its related record and has no logic or
 * change notification of its own.
 */
using System;

namespace BelteFen
{
    public class Articulos_impuestosDM
    {
        public string Codigo_articulo { get; set; }
        public Int16 Codigo_impuesto { get; set; }
        public decimal? Unidades { get; set; }
        /// <summary>
        /// Filled separately from Codigo_impuesto, and nothing here keeps the two in step.
        /// </summary>
        public ImpuestosDM ImpuestoEty { get; set; }
    }

    public class ImpuestosDM
    {
        public Int16 Codigo { get; set; }
        public string Descripcion { get; set; }
        public Int16? Tipo_impuesto { get; set; }
        public byte? Tipo_valor { get; set; }
        public decimal? Valor_impuesto { get; set; }
        public bool? Repercutir_total_documento { get; set; }
        public byte? Tipo_iva { get; set; }
        public Int16? Codigo_iva { get; set; }
        public string Id_ecoembes { get; set; }
        public bool? No_imprimir_en_documentos { get; set; }
        public IvasDto IvaEty { get; set; }
    }
}
