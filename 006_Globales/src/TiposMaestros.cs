namespace Globales
{
    /// <summary>Kinds stored in the article columns.</summary>
    public static class Articulos
    {
        /// <summary>Articulos.Tipo_formato.</summary>
        public enum TiposDeFormato : byte { NORMAL = 0, ACEITE = 1, ENVASADO = 2 }

        /// <summary>Articulos.Tipo_libro_laboratorio.</summary>
        public enum TiposLibroLaboratorio : byte { ACEITUNAS = 0, ACEITUNA_VIRGEN = 1, ACEITUNA_VIRGEN_EXTRA = 2 }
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
            /// <summary>Tipo_proceso of the production series.</summary>
            public enum TiposDeProceso : byte { EXTRACCION = 0 }
        }
    }
}
