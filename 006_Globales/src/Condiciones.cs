#region

using System;
using System.Collections.Generic;
using System.Linq;
using BelteFen;
using Globales.ClasesGlobales.LibrosAceite;

#endregion

namespace Globales;

/// <summary>
/// Selection of persons, payment forms and series plus a NumeroDesde to NumeroHasta range, on top
/// of the dates and Articulos from Condicion.
/// </summary>
[Serializable]
public class LiquidacionCondicion : Condicion, IEquatable<LiquidacionCondicion>
{
    /// <summary>
    /// These stay null until the matching property is read. The getters replace null, including a
    /// null assigned through the setter, with a new empty List, so a read never returns null.
    /// </summary>
    private IEnumerable<string> _listPersonas;
    private IEnumerable<int> _ListFormasPago;
    private IEnumerable<string> _ListSeries;

    public IEnumerable<string> ListPersonas
    {
        get => _listPersonas ??= new List<string>();
        set => _listPersonas = value;
    }

    public IEnumerable<int> ListFormasPago
    {
        get => _ListFormasPago ??= new List<int>();
        set => _ListFormasPago = value;
    }

    public IEnumerable<string> ListSeries
    {
        get => _ListSeries ??= new List<string>();
        set => _ListSeries = value;
    }

    public long NumeroDesde { get; set; }
    public long NumeroHasta { get; set; }

    public string Personas =>
        ListPersonas is not null && ListPersonas.Any()
            ? ListPersonas
                .OrderBy(x => x)
                .Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
            : "Todos";

    /// <summary>
    /// The integers sort numerically before joining, so {10, 2} gives "2,10", not "10,2".
    /// </summary>
    public string FormasPago =>
        ListFormasPago is not null && ListFormasPago.Any()
            ? ListFormasPago
                .OrderBy(x => x)
                .Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
            : "Todos";

    /// <summary>
    /// Unlike the other summaries, this one joins with a comma and a space ({"B","A"} gives "A,
    /// B"). It uses the unseeded Aggregate, which needs at least one element, and the Any check
    /// guarantees that.
    /// </summary>
    public string Series =>
        ListSeries is not null && ListSeries.Any()
            ? ListSeries
                .OrderBy(x => x)
                .Aggregate((i, j) => i + ", " + j)
            : "Todos";

    /// <summary>
    /// long.MinValue here and long.MaxValue below act as open bounds and print as blank text. Any
    /// other value, 0 included, is printed as a number.
    /// </summary>
    public string NumeroDesdeString => NumeroDesde != long.MinValue ? NumeroDesde.ToString() : string.Empty;

    public string NumeroHastaString => NumeroHasta != long.MaxValue ? NumeroHasta.ToString() : string.Empty;

    /// <summary>
    /// Lists are compared through their summary strings, so element order is ignored ({2,1} equals
    /// {1,2}). Duplicates still count: {1,1} gives "1,1", which differs from "1".
    /// </summary>
    public bool Equals(LiquidacionCondicion other)
    {
        return other != null && FechaInicio == other.FechaInicio && FechaFin == other.FechaFin && NumeroDesde == other.NumeroDesde &&
               NumeroHasta == other.NumeroHasta && Articulos == other.Articulos && Personas == other.Personas &&
               FormasPago == other.FormasPago && Series == other.Series;
    }
}

/// <summary>
/// Same shape as LiquidacionCondicion, with clients in place of persons. The lazy list getters,
/// summaries and blank-at-sentinel number text behave identically.
/// </summary>
[Serializable]
public class AlbaranCondicion : Condicion, IEquatable<AlbaranCondicion>
{
    private IEnumerable<string> _ListClientes;
    private IEnumerable<int> _ListFormasPago;
    private IEnumerable<string> _ListSeries;

    public IEnumerable<string> ListClientes
    {
        get => _ListClientes ??= new List<string>();
        set => _ListClientes = value;
    }

    public IEnumerable<int> ListFormasPago
    {
        get => _ListFormasPago ??= new List<int>();
        set => _ListFormasPago = value;
    }

    public IEnumerable<string> ListSeries
    {
        get => _ListSeries ??= new List<string>();
        set => _ListSeries = value;
    }

    public long NumeroDesde { get; set; }
    public long NumeroHasta { get; set; }

    public string Clientes =>
        ListClientes is not null && ListClientes.Any()
            ? ListClientes
                .OrderBy(x => x)
                .Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
            : "Todos";

    public string FormasPago =>
        ListFormasPago is not null && ListFormasPago.Any()
            ? ListFormasPago
                .OrderBy(x => x)
                .Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
            : "Todos";

    public string Series =>
        ListSeries is not null && ListSeries.Any()
            ? ListSeries
                .OrderBy(x => x)
                .Aggregate((i, j) => i + ", " + j)
            : "Todos";

    public string NumeroDesdeString => NumeroDesde != long.MinValue ? NumeroDesde.ToString() : string.Empty;

    public string NumeroHastaString => NumeroHasta != long.MaxValue ? NumeroHasta.ToString() : string.Empty;

    public bool Equals(AlbaranCondicion other)
    {
        // Clients, payment forms and series take part only through their sorted summaries, so
        // reordered but otherwise identical selections compare equal.
        return other != null && FechaInicio == other.FechaInicio && FechaFin == other.FechaFin && NumeroDesde == other.NumeroDesde &&
               NumeroHasta == other.NumeroHasta && Articulos == other.Articulos && Clientes == other.Clientes &&
               FormasPago == other.FormasPago && Series == other.Series;
    }
}

/// <summary>
/// Same fields, summaries and equality rules as AlbaranCondicion.
/// </summary>
public class PedidoCondicion : Condicion, IEquatable<PedidoCondicion>
{
    private IEnumerable<string> _ListClientes;
    private IEnumerable<int> _ListFormasPago;
    private IEnumerable<string> _ListSeries;

    public IEnumerable<string> ListClientes
    {
        get => _ListClientes ??= new List<string>();
        set => _ListClientes = value;
    }

    public IEnumerable<int> ListFormasPago
    {
        get => _ListFormasPago ??= new List<int>();
        set => _ListFormasPago = value;
    }

    public IEnumerable<string> ListSeries
    {
        get => _ListSeries ??= new List<string>();
        set => _ListSeries = value;
    }

    public long NumeroDesde { get; set; }
    public long NumeroHasta { get; set; }

    public string Clientes =>
        ListClientes is not null && ListClientes.Any()
            ? ListClientes
                .OrderBy(x => x)
                .Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
            : "Todos";

    public string FormasPago =>
        ListFormasPago is not null && ListFormasPago.Any()
            ? ListFormasPago
                .OrderBy(x => x)
                .Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
            : "Todos";

    public string Series =>
        ListSeries is not null && ListSeries.Any()
            ? ListSeries
                .OrderBy(x => x)
                .Aggregate((i, j) => i + ", " + j)
            : "Todos";

    public string NumeroDesdeString => NumeroDesde != long.MinValue ? NumeroDesde.ToString() : string.Empty;

    public string NumeroHastaString => NumeroHasta != long.MaxValue ? NumeroHasta.ToString() : string.Empty;

    public bool Equals(PedidoCondicion other)
    {
        return other != null && FechaInicio == other.FechaInicio && FechaFin == other.FechaFin && NumeroDesde == other.NumeroDesde &&
               NumeroHasta == other.NumeroHasta && Articulos == other.Articulos && Clientes == other.Clientes &&
               FormasPago == other.FormasPago && Series == other.Series;
    }
}

[Serializable]
public partial class CosechasCondicion : Condicion, IEquatable<CosechasCondicion>
{
    /// <summary>
    /// Each backing list is filled in with an empty List on first read through its property, so
    /// code can call Add on the property directly.
    /// </summary>
    private List<short> _ListDo;
    private List<string> _ListAlmacenes;
    private List<string> _ListEntidades;
    private List<short> _ListClasesLiquidacion;
    private List<short> _ListTiposLiquidacion;
    private List<int> _ListFormasPago;
    private List<string> _ListSeries;
    private List<long> _ListNumeros;
    private List<int?> _listSecciones;
    private List<int> _listCampañas;
    private List<int> _listFincas;

    public AnexoCamposInicialesDTO AnexoDTO { get; set; }
    public bool Detallado { get; set; } 
    public short? TipoLiquidacion { get; set; }
    public List<Guid?> ListaIds { get; set; }

    public List<short> ListDo
    {
        get => _ListDo ??= new List<short>();
        set => _ListDo = value;
    }

    public List<string> ListAlmacenes
    {
        get => _ListAlmacenes ??= new List<string>();
        set => _ListAlmacenes = value;
    }

    public List<string> ListEntidades
    {
        get => _ListEntidades ??= new List<string>();
        set => _ListEntidades = value;
    }

    public List<short> ListClasesLiquidacion
    {
        get => _ListClasesLiquidacion ??= new List<short>();
        set => _ListClasesLiquidacion = value;
    }

    public List<short> ListTiposLiquidacion
    {
        get => _ListTiposLiquidacion ??= new List<short>();
        set => _ListTiposLiquidacion = value;
    }

    public List<int> ListFormasPago
    {
        get => _ListFormasPago ??= new List<int>();
        set => _ListFormasPago = value;
    }

    public List<string> ListSeries
    {
        get => _ListSeries ??= new List<string>();
        set => _ListSeries = value;
    }

    public List<long> ListNumeros
    {
        get => _ListNumeros ??= new List<long>();
        set => _ListNumeros = value;
    }

    public List<int?> ListSecciones
    {
        get => _listSecciones ??= new List<int?>();
        set => _listSecciones = value;
    }

    /// <summary>
    /// A plain auto-property without the lazy default, so it may be null when read. The same holds
    /// for ListaIds and ListParametrosAnalisisCondiciones.
    /// </summary>
    public List<string> ListTiposSeccion { get; set; }

    public List<int> ListCampañas
    {
        get => _listCampañas ??= new List<int>();
        set => _listCampañas = value;
    }

    public List<int> ListFincas
    {
        get => _listFincas ??= new List<int>();
        set => _listFincas = value;
    }

    public string TipoSeccion { get; set; }
    public int? seccion { get; set; }
    public int? campaña { get; set; }
    public int? campaña2 { get; set; }
    public List<ParametroAnalisisCondicion> ListParametrosAnalisisCondiciones { get; set; }

    public string Clientes =>
        ListClientes is { Count: > 0 }
            ? ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
            : "Todos";

    public string Entidades => ListEntidades is { Count: > 0 }
        ? ListEntidades.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
        : "Todos";

    public string FormasPago => ListFormasPago is not null && ListFormasPago.Any()
        ? ListFormasPago.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
        : "Todos";

    /// <summary>
    /// Joined with a comma and a space. The Count check ensures the unseeded Aggregate never runs
    /// on an empty list.
    /// </summary>
    public string Series => ListSeries is { Count: > 0 } ? ListSeries.OrderBy(x => x).Aggregate((i, j) => i + ", " + j) : "Todos";

    public string ParametrosAnalisisCondiciones =>
        ListParametrosAnalisisCondiciones is { Count: > 0 } ?
            ListParametrosAnalisisCondiciones.OrderBy(x => x.Codigo)
                .Aggregate(string.Empty,
                    (i, j) => (i.Length > 0 ? $"{i}," : i) + j.Desc_filtro + ":" + j.Desc_parametro)
            : "Sin filtrar";

    /// <summary>
    /// Nullable here, unlike in the other classes, so an unset bound is null rather than a
    /// sentinel.
    /// </summary>
    public long? NumeroDesde { get; set; }

    public long? NumeroHasta { get; set; }

    public byte? DestinoUva { get; set; }
    /// <summary>
    /// A null NumeroDesde passes the MinValue test, and an empty Nullable formats as "", so both
    /// null and long.MinValue produce blank text.
    /// </summary>
    public string NumeroDesdeString => NumeroDesde != long.MinValue ? NumeroDesde.ToString() : string.Empty;

    public string NumeroHastaString => NumeroHasta != long.MaxValue ? NumeroHasta.ToString() : string.Empty;
    public string Id_Filtro { get; set; }

    public string DesdeSocio { get; set; }
    public string HastaSocio { get; set; }

    public TipoListadoRend TipoRend { get; set; }

    public bool pagina_coop { get; set; }
    public bool pagina_socio { get; set; }
    public bool mostrar_ri_lab { get; set; }
    public byte? EstadoFinca { get; set; }
    public bool? IncluirNegativos { get; set; }
    public string Codigo_transportista { get; set; }
    public EstadoPersonaEnum EstadoPersona { get; set; } = EstadoPersonaEnum.Todos;

    public short? Clase_liquidacion { get; set; }

    /// <summary>
    /// Only the dates, the number range, Articulos, Clientes, the analysis parameter summary and
    /// Series are compared. The other selections in this class do not affect equality.
    /// </summary>
    public bool Equals(CosechasCondicion other)
    {
        return other != null && FechaInicio == other.FechaInicio && FechaFin == other.FechaFin && NumeroDesde == other.NumeroDesde &&
               NumeroHasta == other.NumeroHasta && Articulos == other.Articulos && Clientes == other.Clientes &&
               ParametrosAnalisisCondiciones == other.ParametrosAnalisisCondiciones &&
               Series == other.Series;
    }
}

/// <summary>
/// Selection for book movements: clients, origin denominations, movement types, campaigns, centres,
/// books, colours, product types and stores, plus order and movement number ranges and a lot.
/// </summary>
[Serializable]
public class LibrosCondicion : Condicion, IEquatable<LibrosCondicion>
{
    /// <summary>
    /// As in the other classes, each backing list is created empty on first read through its
    /// property. _Lote has no such default.
    /// </summary>
    private List<string> _ListClientes;
    private List<short?> _ListDenomOrigen;
    private List<string> _ListTiposMovimiento;
    private List<int?> _listCampañas;
    private List<int> _listCentros;
    private List<int?> _listLibros;
    private List<string> _ListColor;
    private List<string> _ListTiposProducto;
    private List<string> _ListAlmacenes;
    private string _Lote;

    public List<string> ListClientes
    {
        get => _ListClientes ??= new List<string>();
        set => _ListClientes = value;
    }

    public List<short?> ListDenomOrigen
    {
        get => _ListDenomOrigen ??= new List<short?>();
        set => _ListDenomOrigen = value;
    }

    public List<string> ListTiposMovimiento
    {
        get => _ListTiposMovimiento ??= new List<string>();
        set => _ListTiposMovimiento = value;
    }

    public List<int?> ListCampañas
    {
        get => _listCampañas ??= new List<int?>();
        set => _listCampañas = value;
    }

    public List<int> ListCentros
    {
        get => _listCentros ??= new List<int>();
        set => _listCentros = value;
    }

    public List<int?> ListLibros
    {
        get => _listLibros ??= new List<int?>();
        set => _listLibros = value;
    }

    public List<string> ListColor
    {
        get => _ListColor ??= new List<string>();
        set => _ListColor = value;
    }

    public List<string> ListTiposProducto
    {
        get => _ListTiposProducto ??= new List<string>();
        set => _ListTiposProducto = value;
    }
    public List<string> ListAlmacenes
    {
        get => _ListAlmacenes ??= new List<string>();
        set => _ListAlmacenes = value;
    }
    public int? Añada { get; set; }
    public int? campaña { get; set; }
    public long NumeroMovimientoDesde { get; set; }
    public long NumeroMovimientoHasta { get; set; }
    public long NumeroOrdenDesde { get; set; }
    public long NumeroOrdenHasta { get; set; }

    /// <summary>
    /// Backed by a plain field with no default, so Lote stays null until it is assigned.
    /// </summary>
    public string Lote
    {
        get => _Lote;
        set => _Lote = value;
    }

    public string Clientes => ListClientes is not null && ListClientes.Count > 0
        ? ListClientes.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
        : "Todos";

    /// <summary>
    /// Built from the ListDenomOrigen values. Null entries sort first and concatenate as empty
    /// text, so they drop out: {3, null, 1} sorts to {null, 1, 3}, the first step leaves "", and
    /// the result is "1,3".
    /// </summary>
    public string FormasPago => ListDenomOrigen is not null && ListDenomOrigen.Any()
        ? ListDenomOrigen.OrderBy(x => x).Aggregate(string.Empty, (i, j) => (i.Length > 0 ? $"{i}," : i) + j)
        : "Todos";

    /// <summary>
    /// The order-number bounds print blank at long.MinValue and long.MaxValue and as digits
    /// otherwise. The movement-number bounds have no text form here.
    /// </summary>
    public string NumeroOrdenDesdeString => NumeroOrdenDesde != long.MinValue ? NumeroOrdenDesde.ToString() : string.Empty;

    public string NumeroOrdenHastaString => NumeroOrdenHasta != long.MaxValue ? NumeroOrdenHasta.ToString() : string.Empty;

    public bool Equals(LibrosCondicion other)
    {
        // Only the dates, the order-number range, Articulos and the Clientes summary are compared.
        // The other lists, Añada, campaña, Lote and the movement-number range do not affect
        // equality.
        return other != null && FechaInicio == other.FechaInicio && FechaFin == other.FechaFin && NumeroOrdenDesde == other.NumeroOrdenDesde &&
               NumeroOrdenHasta == other.NumeroOrdenHasta && Articulos == other.Articulos && Clientes == other.Clientes;
    }
}
