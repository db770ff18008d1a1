namespace Globales
{
    /// <summary>Kinds stored in the article columns.</summary>
    public static class Articulos
    {
        /// <summary>Articulos.Tipo_formato.</summary>
        public enum TiposDeFormato : byte { NORMAL = 0, ACEITE = 1, ENVASADO = 2 }

        /// <summary>Articulos.Tipo_articulo_libros: 1 olives, 4 virgin oil, 0 extra virgin oil.</summary>
        public enum TiposLibroLaboratorio : byte { ACEITUNAS = 1, ACEITUNA_VIRGEN = 4, ACEITUNA_VIRGEN_EXTRA = 0 }
    }

    /// <summary>Kinds stored in the lot columns.</summary>
    public static class Lotes
    {
        /// <summary>Lotes.Tipo_lote.</summary>
        public enum TipoDelLote : byte { NORMAL = 0 }
    }

    /// <summary>Kinds stored in the warehouse columns.</summary>
    public static class Almacenes
    {
        /// <summary>Almacenes.Tipo_almacen.</summary>
        public enum TiposDeAlmacen : byte { NORMAL = 0, ALMAZARA = 1 }
    }

    /// <summary>Kinds of the sector tables.</summary>
    public static class Sectores
    {
        public static class Series
        {
            /// <summary>Tipo_proceso of the copage series.</summary>
            public enum TiposDeProceso : byte { EXTRACCION = 1 }
        }
    }
}
