/*
 * Reads purchase contract lines from the ContratosCompraLineas table. Search filters become SQL
 * text that either counts the matching rows or returns them, newest first, serialized into an
 * ObjGlobal. A separate method returns a DataSet filtered only by date range through DataManager.
 * Single rows are looked up by the composite key Serie, Numero and Linea. Most queries run through
 * db, a context created on first use from the connection string in variablesConexion, which the
 * constructor sets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Metadata.Edm;
using Globales;
using System.Data.Objects.DataClasses;
using BelteFen;
using System.Transactions;
using System.Data.Objects;

namespace CalreNix
{
public class ContratosCompraLineaRepository : Repository<ContratosCompraLinea>
{
public DataManager _dataManager;
/// <summary>
/// Cached context; db creates it on first read and returns the same instance on later reads.
/// </summary>
private Entities _db;

/// <summary>
/// obtiene el numero de registros filtrado
/// </summary>
/// <param name="filtro"></param>
/// <returns></returns>
public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
{
try
{
List<object> parametros = new List<object>();
string cadenaSql = "SELECT COUNT (DISTINCT ContratosCompraLineas.Id) as cuenta FROM ContratosCompraLineas";
// The always-true "1=1" lets each optional filter below be appended with a leading " AND".
cadenaSql += " WHERE 1=1";

if (filtro.FechaInicio.IsDate())
{
// Convert style 103 reads the date text as dd/mm/yyyy; FechaConHoraMinima pins the start of the
// range to the first moment of that day.
cadenaSql += " AND ContratosCompraLineas.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";
}

if (filtro.FechaFin.IsDate())
{
cadenaSql += " AND ContratosCompraLineas.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
}

if (filtro.Centro.HasValue)
{
// The centre id is written into the SQL as text rather than passed as a parameter.
cadenaSql += " AND ContratosCompraLineas.Fk_centro=" + filtro.Centro.ToString();
}
if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
{
// Each placeholder index equals parametros.Count before the value is added, so indexes follow
// insertion order: if only Articulo and Persona are set, articulo gets {0} and codigo_persona gets
// {1}.
cadenaSql += " AND ContratosCompraLineas.Serie={" + parametros.Count + "}";
parametros.Add(filtro.SerieFacCompra);
}

// Serie is skipped for whitespace-only text, but Articulo and Persona are skipped only when null
// or empty.
if (!String.IsNullOrEmpty(filtro.Articulo))
{
cadenaSql += " AND ContratosCompraLineas.articulo={" + parametros.Count + "}";
parametros.Add(filtro.Articulo);
}
if (!String.IsNullOrEmpty(filtro.Persona))
{
cadenaSql += " AND ContratosCompraLineas.codigo_persona={" + parametros.Count + "}";
parametros.Add(filtro.Persona);
}
// FirstOrDefault yields 0 if the query returns no row.
return db.ExecuteStoreQuery<int>(cadenaSql, parametros.ToArray()).FirstOrDefault();
}
catch (Exception ex)
{
throw ex;
}
}


public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
{
try
{
List<object> parametros = new List<object>();
// Both bounds start at SqlDateTime.MinValue (1 January 1753), the lowest date SQL Server datetime
// accepts.
DateTime fechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
DateTime fechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
// With FechaUltimaPagina set, the window ends the day before it, so the next page continues with
// older rows: 15/06 gives an end of 14/06.
if (filtro.FechaUltimaPagina.IsDate())
{
fechaFin = filtro.FechaUltimaPagina.ToDateTime();
fechaFin = fechaFin.AddDays(-1);
}
else
{
DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();

// Otherwise the end is the newest Fecha_hora in Contratos_compra, not in the lines table, capped
// at the end of FechaFin when FechaFin is a date.
DateTime? fecha = filtro.FechaFin.IsDate() ? db.Contratos_compra.Select(x => x.Fecha_hora).Where(f => f <= fechaAux).Max(x => x) : db.Contratos_compra.Select(x => x.Fecha_hora).Max(x => x);

// Max over an empty table gives null, so the end falls back to the current time.
fechaFin = fecha.GetValueOrDefault(DateTime.Now);
}

if (filtro.FechaFin.IsDate())
{
if (fechaFin > filtro.FechaFin)
{
fechaFin = filtro.FechaFin.ToDateTime();
}
}
// The window spans three months back from its end, e.g. 14/06 gives 14/03. When the end is within
// three months of the SQL minimum, the start stays at that minimum.
if (fechaFin> System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
{
fechaInicio = fechaFin.AddMonths(-3);
}

string cadenaSql = "SELECT DISTINCT ContratosCompraLineas.*  FROM ContratosCompraLineas ";
cadenaSql += " WHERE 1=1";

// The caller's own date filters are applied alongside the computed window, so rows must satisfy
// both.
if (filtro.FechaInicio.IsDate())
{
cadenaSql += " AND ContratosCompraLineas.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";
}

if (filtro.FechaFin.IsDate())
{
cadenaSql += " AND ContratosCompraLineas.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
}

if (filtro.Centro.HasValue)
{
cadenaSql += " AND ContratosCompraLineas.Fk_centro=" + filtro.Centro.ToString();
}
if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
{
cadenaSql += " AND ContratosCompraLineas.Serie={" + parametros.Count + "}";
parametros.Add(filtro.SerieFacCompra);
}

if (!String.IsNullOrEmpty(filtro.Articulo))
{
cadenaSql += " AND ContratosCompraLineas.articulo={" + parametros.Count + "}";
parametros.Add(filtro.Articulo);
}
if (!String.IsNullOrEmpty(filtro.Persona))
{
cadenaSql += " AND ContratosCompraLineas.codigo_persona={" + parametros.Count + "}";
parametros.Add(filtro.Persona);
}
cadenaSql += " AND ContratosCompraLineas.Fecha <= convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND ContratosCompraLineas.Fecha>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + "', 103)";
// Newest rows come first, and ties are ordered by Serie and then Numero, both descending.
cadenaSql += " ORDER BY ContratosCompraLineas.Fecha DESC,ContratosCompraLineas.Serie DESC,ContratosCompraLineas.Numero DESC";

ObjectResult<ContratosCompraLinea> querySqlAux = db.ExecuteStoreQuery<ContratosCompraLinea>(cadenaSql, parametros.ToArray());
ObjGlobal querySql = new ObjGlobal();

// The whole result list is materialized and serialized; Estado is not set on this path.
querySql.Serializa(querySqlAux.ToList());

return querySql;
}
catch (Exception ex)
{
throw ex;
}
}



/// <summary>
/// obtiene un dataset con las lineas de contratos de compra filtradas por fechas
/// </summary>
/// <param name="condicion"></param>
/// <returns></returns>
public DataSet GetDatasetByCondiciones(Condicion condicion)
{
DataSet resultado = new DataSet();

string sql = "SELECT * FROM ContratosCompraLineas WHERE 1=1";

if (condicion.FechaInicio.HasValue)
sql += " AND Fecha>=" + Globales.Funciones.DTSqlServerHoraMin(condicion.FechaInicio.ToDateTime());

if (condicion.FechaFin.HasValue)
sql += " AND Fecha<=" + Globales.Funciones.DTSqlServerHoraMax(condicion.FechaFin.ToDateTime());

resultado = dataManager.TornaDataSetConsulta(sql);
// Naming the first table lets callers reach it by the table name.
resultado.Tables[0].TableName = "ContratosCompraLineas";
return resultado;
}

/// <summary>
/// The default instance is replaced by the one passed to the constructor.
/// </summary>
public VariablesServicio variablesConexion = new VariablesServicio();

/// <summary>
/// constructor con contexto
/// </summary>
/// <param name="context">contexto de datos</param>
public ContratosCompraLineaRepository(ObjectContext context, VariablesServicio aux)
: base(context)
{

 variablesConexion = aux;
}

public  Entities db
{
get
{
if (_db != null)
{
return _db;
}
return _db = new Entities(variablesConexion.CadenaConexio);
}

set{_db = value;}
}

public DataManager dataManager
{
// Every read builds a new DataManager from variablesConexion and stores it in _dataManager.
get{return _dataManager = new DataManager(variablesConexion);}
set{_dataManager = value;}
}



/// <summary>
/// obtiene un registro de ContratosCompraLineas
/// </summary>
/// <param name="Serie">PK</param>
/// <param name="Numero">PK</param>
/// <param name="Linea">PK</param>
/// <returns>registro</returns>
public ContratosCompraLinea GetById(System.String Serie, Int64 Numero, Int16 Linea)
{
// This lookup queries the base repository's ObjectSet, while Existe and GetByIdGlobal query db.
// SingleOrDefault throws if more than one row matches.
return this.ObjectSet.SingleOrDefault(e=>
e.Serie==Serie &&
e.Numero==Numero &&
e.Linea==Linea
);
}
/// <summary>
/// obtiene un boolean de ContratosCompraLineas
/// </summary>
/// <param name="Serie">PK</param>
/// <param name="Numero">PK</param>
/// <param name="Linea">PK</param>
/// <returns></returns>
public Boolean Existe(System.String Serie, Int64 Numero, Int16 Linea)
{
ContratosCompraLinea aux= db.ContratosCompraLineas.SingleOrDefault(e=>
e.Serie==Serie &&
e.Numero==Numero &&
e.Linea==Linea
);
return aux!=null;
}


public override bool ExisteByIdGlobal(ObjGlobal aux)
{
// Only the Serie, Numero and Linea of the deserialized object are used.
ContratosCompraLinea obj= aux.DeSerializa<ContratosCompraLinea>();
return Existe(obj.Serie, obj.Numero, obj.Linea);
}



public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
{
ObjGlobal resultado = new ObjGlobal();
try
{
ContratosCompraLinea aux = obj.DeSerializa<ContratosCompraLinea>();

//ATENCION ya no se llama al metodo GetById
ContratosCompraLinea busqueda= db.ContratosCompraLineas.FirstOrDefault(e=>
e.Serie==aux.Serie &&
e.Numero==aux.Numero &&
e.Linea==aux.Linea
);

if (busqueda != null)
{
resultado.Estado = true;
resultado.Serializa(busqueda);
return resultado;
}
}
catch (Exception ex)
{
// Any exception is returned instead of thrown: Estado is false, and the message gets the inner
// exception's message appended after "\r".
resultado.Estado = false;
resultado.Mensaje = ex.Message;
resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
resultado.AddException(ex);
return resultado;
}
return resultado;
}


}
}
