using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Search filter the list endpoints take in their body (both programs). Every criterion is
    /// optional: a null value or an empty text or list leaves it out of the query. The lists
    /// start empty, never null.
    /// </summary>
    public partial class FiltroBusquedaServicio
    {
        // Dates
        public DateTime? FechaInicio { get; set; }
        public DateTime? FechaFin { get; set; }
        /// <summary>Date of the last row of the page already shown, for paging by date.</summary>
        public DateTime? FechaUltimaPagina { get; set; }
        /// <summary>Which date column the dates filter on (0 = the default one of each list, 1 = the document date…).</summary>
        public byte? TipoFecha { get; set; }

        // Common criteria
        public string Articulo { get; set; }
        public string Persona { get; set; }
        public int? Centro { get; set; }
        public string Fk_representante1 { get; set; }
        public string Cuenta_contable { get; set; }
        public string CuentaEmpresa { get; set; }
        public string Lote { get; set; }
        public int? Campaña { get; set; }
        public int? Seccion { get; set; }
        public string Tipo_seccion { get; set; }
        public int? Pais { get; set; }
        public string Activo { get; set; }
        public string Usuario_incidencias { get; set; }
        public string TipoMovimiento { get; set; }
        public string su_referencia { get; set; }
        /// <summary>Free text searched in the list's text columns.</summary>
        public string SqlAnd { get; set; }

        // Series of each kind of document
        public string SerieTipoDoc { get; set; }
        /// <summary>Series for any kind of document, where the kind has no series of its own.</summary>
        public string SerieGeneral { get; set; }
        public string SerieContratoCompra { get; set; }
        public string SerieContratoVenta { get; set; }
        public string SerieFactSimpl { get; set; }
        public string SerieAlbCompra { get; set; }
        public string SerieAlbVenta { get; set; }
        public string SerieAlbLiq { get; set; }
        public string SerieFacCompra { get; set; }
        public string SerieFacVenta { get; set; }
        public string SeriePedCompra { get; set; }
        public string SeriePedVenta { get; set; }
        public string SeriePresVenta { get; set; }

        // Numbers and terminals
        public long? Numero { get; set; }
        public long? NumeroDesde { get; set; }
        public long? NumeroHasta { get; set; }
        public int? Terminal { get; set; }
        public int? TerminalDesde { get; set; }
        public int? TerminalHasta { get; set; }
        public string Expediente_serie { get; set; }
        public long? Expediente_numero { get; set; }

        // Lists
        public List<string> ListaSeries { get; set; } = new List<string>();
        public List<string> ListaPersonas { get; set; } = new List<string>();
        public List<string> ListaArticulos { get; set; } = new List<string>();
        public List<int> ListaSecciones { get; set; } = new List<int>();
        public List<int> ListaCampañas { get; set; } = new List<int>();
        public List<short> ListaTiposLiquidacion { get; set; } = new List<short>();
        public List<SerieNumero> ListaSeriesNumeros { get; set; } = new List<SerieNumero>();

        // Kinds and flags
        public byte? Tipo { get; set; }
        public byte? TipoPrecio { get; set; }
        public byte? TipoVencimientos { get; set; }
        public byte? EstadoVencimientos { get; set; }
        public byte? Aux_byte { get; set; }
        public bool? Aux_bool { get; set; }
        public bool? Tpv { get; set; }
        public bool? IncluirEstocCero { get; set; }
        public bool? SoloBascula { get; set; }
        public bool? Autoconsumos { get; set; }
        public bool RepetirYaFacturados { get; set; }

        // Values applied to the articles found (bulk update of articles)
        public int? GrupoArticulo { get; set; }
        public decimal? Estoc_maximo { get; set; }
        public decimal? Estoc_minimo { get; set; }
        public byte? Sel_lotes_ventas { get; set; }
        public byte? Sel_lotes_compras { get; set; }
        public byte? Sel_lotes_ventas_tpv { get; set; }
        public string LotePorDefecto { get; set; }
        /// <summary>Number of the article tariff to update (Tarifa1, Tarifa2…).</summary>
        public int? Tarifa { get; set; }
        public decimal? Margen_venta { get; set; }
        public bool? No_actualizar_precios_desde_articulos { get; set; }
        public bool? Actualizar_precios_solo_tarifa_0 { get; set; }
    }
}
