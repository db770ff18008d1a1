/*
 * Plain data holder for one traceability item: a Guid Id and nine more properties, each a string
 * or a nullable date, int or long.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public class ItemTrazabilidad
    {
        public DateTime? Fecha { get; set; }
        public string Fk_almacen { get; set; }
        public string Fk_articulo { get; set; }
        public int? Fk_centro { get; set; }
        public string Fk_op_cierre { get; set; }
        public Guid Id { get; set; }
        public string Lote { get; set; }
        public long? Num_movimiento { get; set; }
        public string SerieTipoDoc { get; set; }
        public string serie_tipo_mov { get; set; }
    }
}
