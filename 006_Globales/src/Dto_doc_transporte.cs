/*
 * A transport document's series, number, centre, person and shipping address, with number and
 * centre nullable.
 */
using System;
using System.Collections.Generic;

namespace Globales
{
    public class Dto_doc_transporte
    {
        public string Direccion_envio { get; set; }
        public int? Fk_centro { get; set; }
        public string Fk_persona { get; set; }
        public long? Numero { get; set; }
        public string Serie { get; set; }
    }
}
