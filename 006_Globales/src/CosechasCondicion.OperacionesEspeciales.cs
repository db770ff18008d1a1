using System;

namespace Globales
{
    /// <summary>The members of the harvest filter that the special operations of program 1 read besides those of Condiciones.cs.</summary>
    public partial class CosechasCondicion
    {
        /// <summary>Centre of the warehouse the lines were received in.</summary>
        public int? CentroDelAlmacen { get; set; }
    }
}
