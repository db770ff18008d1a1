using System;

namespace Globales
{
    /// <summary>
    /// An account and the date its balance is asked at (no date: the whole balance).
    /// </summary>
    [Serializable]
    public class CuentasDTO
    {
        public string Cuenta { get; set; }

        public DateTime? Fecha { get; set; }
    }
}
