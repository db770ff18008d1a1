using System;

namespace Globales
{
    /// <summary>
    /// A line of an article's bill of materials, with its own lines below it.
    /// </summary>
    [Serializable]
    public class EscandalloLineaViewModel
    {

    }
}
