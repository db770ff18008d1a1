using System;

namespace Globales
{
    /// <summary>
    /// Range of seal numbers going in or out, to validate.
    /// </summary>
    [Serializable]
    public class DTO_EntradasSalidasSellos
    {
        public short? Fk_Do { get; set; }
        public string Serie { get; set; }
        public int? Numero_desde { get; set; }
        public int? Numero_hasta { get; set; }
    }
}
