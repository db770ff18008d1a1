/*
 * Plain data holder for an object named by a type, a series and a number, with an optional Guid, a
 * carrier code, three nullable quantities and a date.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public class ObjBascula
    {
        public string TipoObj { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public Guid? Id { get; set; }
        public string Portador_codigo { get; set; }
        public decimal? Cantidad_con_tara { get; set; }
        public decimal? Cantidad_tara { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public DateTime? Fecha { get; set; }
    }
}
