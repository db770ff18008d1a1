using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// A line of an article's bill of materials, with its own lines below it.
    /// </summary>
    [Serializable]
    public class EscandalloLineaViewModel
    {
        public string Articulo { get; set; }
        public string Descripcion { get; set; }
        public decimal? Cantidad { get; set; }
        public List<EscandalloLineaViewModel> Lineas { get; set; } = new List<EscandalloLineaViewModel>();

    }
}
