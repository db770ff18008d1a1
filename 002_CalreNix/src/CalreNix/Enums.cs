namespace CalreNix
{
    // Enumerations of the data layer; where a value is stored, it is the number of the column named.

    /// <summary>Tipo_formato of the article (oil books and bottling): 0 bulk, 1 packed.</summary>
    public enum TiposFormatos : byte { NORMAL = 0, ACEITE = NORMAL, ENVASADO = 1 }

    /// <summary>Tipo_articulo_libros of the article: the extra virgin oil (4 is the virgin one).</summary>
    public enum TiposArticulosLibros : byte { ACEITE = 0 }

    /// <summary>Tipo_lote of the lot.</summary>
    public enum TiposLotes : byte { COMPRA = 1 }

    /// <summary>Clase_liquidacion of harvest settlements and lines; Abono and Transportista are the names of the value-of-campaign and transitory classes in the delivery note filters.</summary>
    public enum ClaseLiquidacionEnum : byte
    {
        PROVISIONAL = 1,
        Provisional = PROVISIONAL,
        DEFINITIVA = 2,
        Definitiva = DEFINITIVA,
        TRANSITORIA = 3,
        Transportista = TRANSITORIA,
        CAMPAÑA = 4,
        Abono = CAMPAÑA,
        DESHABILITADA = 5,
        RESERVADA = 6
    }

    /// <summary>Clase_liquidacion of the Liquidaciones table.</summary>
    public enum EnumClaseLiquidacion : byte { LIQUIDACION = 0, ANTICIPO = 1, LIQ_INTERNA = 2 }

    /// <summary>Estado of the production orders.</summary>
    public enum StatusOp : byte { Planned = 0, Opened = 1, OpenedAndClosedParcial = 2, Closed = 3 }

    /// <summary>Estado of the masters (articles…).</summary>
    public enum EstadoEnum : byte { Activo = 0 }

    /// <summary>Regimen_tenencia of the plots.</summary>
    public enum Regim_tinenca : byte { Propietari = 0, Arrendatari = 1 }

    /// <summary>Which amount of the lines the sales analysis adds.</summary>
    public enum TipoImporteEnum { Base, Neto, Total }

    /// <summary>Order of the ABC sales analysis.</summary>
    public enum TipoOrdenAbc { NomGrupo, Importe, ImporteDesc, Quilos, QuilosDesc }

    /// <summary>Grouping of the ABC sales analysis by agent.</summary>
    public enum TipoAbcVentas { RepresentantePersona, RepresentanteArticulo }

    /// <summary>How the price of a line is recovered (Articulos.Tipo_recuperacion_precio and _ventas): 0 from the tariffs.</summary>
    public enum TipoRecuperacionPrecioEnum
    {
        DesdePrecioCompraArticuloYTarifa,
        NoRecuperarDePrecioConocido,
        DeUltimaFactura,
        DeUltimoAlbaran,
        DeUltimaFacturaAlbaranMenorPrecio
    }

    /// <summary>Kind of tax of a document's tax lines.</summary>
    public enum TipoImpuestoEnum { IVA, RE, IRPF }

    /// <summary>State of a document with respect to the document it was converted into.</summary>
    public enum EstadoDocumentoAsociadoEnum { Pendiente, ConvertidoParcial, Convertido, Anulado, ConvertidoAnulado, Rectificado }

    public enum VentaCompraEnum { Venta, Compra }

    /// <summary>Which quantity the minimum stock is compared with: the physical one or the available one.</summary>
    public enum OpcionesEstocMinimoCantidadEnum { EstocFisico, EstocDisponible }

    /// <summary>What a change of quantities of a delivery note does: share the quantity among the lines or change the price.</summary>
    public enum TipoRepartoCantidadesEnum : byte { Repartir = 0, ModificarPrecio = 1 }

    /// <summary>Fixed values of the oil books.</summary>
    public static class ConstantesSolrelor
    {
        /// <summary>Tipo_almacen of the warehouses.</summary>
        public enum TipoAlmacen : byte { Reserva = 1 }

        /// <summary>Tipo_lote of the lots.</summary>
        public enum TipoLote : byte { Aceituna = 0 }

        /// <summary>Tipo_proceso of the Copage series: 1 the extraction (olives in, oil and pomace out).</summary>
        public enum TipoSerieCopage : byte { Entradas = 1 }

        /// <summary>Parametros.Aceite_granel_kilos_litros.</summary>
        public enum HandlingAceiteFactura : byte { FacturarAceiteEnKilos = 0, FacturarAceiteEnLitros = 1 }
    }

    /// <summary>Comparison of percentages written with or without decimal point.</summary>
    public static class Percents
    {
        /// <summary>True when both are the same percentage, one possibly written as a whole number without the point (2100 for 21.00).</summary>
        public static bool EquivalentBetweenPercentsWithoPoint(decimal a, decimal b)
            => a == b || a == b * 100m || a * 100m == b;
    }
}
