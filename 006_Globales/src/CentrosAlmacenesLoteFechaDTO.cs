using System;
using System.Collections.Generic;

namespace Globales
{
    /// <summary>
    /// What a stock-at-date query covers: centres, warehouses, articles, lots and article groups, the
    /// date, and whether to show zero stock, date movements from zero stock and leave out average prices.
    /// </summary>
    [Serializable]
    public class CentrosAlmacenesLoteFechaDTO
    {
        public List<int> Centro { get; set; }

        public List<string> Almacenes { get; set; }

        public List<string> Articulos { get; set; }

        public List<string> Lotes { get; set; }

        public DateTime AFecha { get; set; }

        public bool MostrarCeros { get; set; }

        public DateTime? FechaMovsDesdeEstoc0 { get; set; }

        public List<int> ListaGruposArticulos { get; set; }

        public bool NoIncluirPmps { get; set; }
    }
}
