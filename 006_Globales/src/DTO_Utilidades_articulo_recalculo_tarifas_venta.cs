using System;

namespace Globales
{
    /// <summary>
    /// An article with its recalculated sales rate.
    /// </summary>
    [Serializable]
    public class DTO_Utilidades_articulo_recalculo_tarifas_venta
    {

    }
}
