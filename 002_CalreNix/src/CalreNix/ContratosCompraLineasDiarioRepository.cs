/*
 * Reads daily purchase contract lines from the ContratosCompraLineasDiario table, identified by a
 * Guid Id. Search filters become SQL text for a count, or for a page of rows serialized into an
 * ObjGlobal. Single-row lookups return an entity, a boolean, or an ObjGlobal wrapper. Queries run
 * through db, a context created on first use from the connection string that the constructor
 * stores in variablesConexion.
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
public class ContratosCompraLineasDiarioRepository : Repository<ContratosCompraLineasDiario>
{
public DataManager _dataManager;
/// <summary>
/// Cached context, created on the first read of db.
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
string cadenaSql = "SELECT COUNT (DISTINCT ContratosCompraLineasDiario.Id) as cuenta FROM ContratosCompraLineasDiario";
// "1=1" lets every optional condition start with " AND".
cadenaSql += " WHERE 1=1";

if (filtro.FechaInicio.IsDate())
{
cadenaSql += " AND ContratosCompraLineasDiario.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";
}

if (filtro.FechaFin.IsDate())
{
cadenaSql += " AND ContratosCompraLineasDiario.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
}

if (filtro.Centro.HasValue)
{
// The centre value goes into the SQL text directly, not as a parameter.
cadenaSql += " AND ContratosCompraLineasDiario.Fk_centro=" + filtro.Centro.ToString();
}
if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
{
// Placeholders are numbered by parametros.Count before each Add, so {n} always refers to the n-th
// value added.
cadenaSql += " AND ContratosCompraLineasDiario.Serie={" + parametros.Count + "}";
parametros.Add(filtro.SerieFacCompra);
}

if (!String.IsNullOrEmpty(filtro.Articulo))
{
cadenaSql += " AND ContratosCompraLineasDiario.articulo={" + parametros.Count + "}";
parametros.Add(filtro.Articulo);
}
if (!String.IsNullOrEmpty(filtro.Persona))
{
cadenaSql += " AND ContratosCompraLineasDiario.codigo_persona={" + parametros.Count + "}";
parametros.Add(filtro.Persona);
}
// If no row comes back, the count is 0.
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
DateTime fechaInicio = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
DateTime fechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
// With FechaUltimaPagina set, the window ends one day earlier, so each page moves back in time.
if (filtro.FechaUltimaPagina.IsDate())
{
fechaFin = filtro.FechaUltimaPagina.ToDateTime();
fechaFin = fechaFin.AddDays(-1);
}
else
{
DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();

// Otherwise the window is anchored on the latest Fecha_hora of Contratos_compra, the contract
// header table, limited to FechaFin when that is a date. If there is no such row, the current time
// is used.
DateTime? fecha = filtro.FechaFin.IsDate() ? db.Contratos_compra.Select(x => x.Fecha_hora).Where(f => f <= fechaAux).Max(x => x) : db.Contratos_compra.Select(x => x.Fecha_hora).Max(x => x);

fechaFin = fecha.GetValueOrDefault(DateTime.Now);
}

if (filtro.FechaFin.IsDate())
{
// An end later than FechaFin is brought back to FechaFin.
if (fechaFin > filtro.FechaFin)
{
fechaFin = filtro.FechaFin.ToDateTime();
}
}
// The start is three months before the end, e.g. 31/05 gives 29/02 in a leap year, unless that
// would fall below the SQL minimum date.
if (fechaFin> System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
{
fechaInicio = fechaFin.AddMonths(-3);
}

string cadenaSql = "SELECT DISTINCT ContratosCompraLineasDiario.*  FROM ContratosCompraLineasDiario ";
cadenaSql += " WHERE 1=1";

if (filtro.FechaInicio.IsDate())
{
cadenaSql += " AND ContratosCompraLineasDiario.Fecha>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";
}

if (filtro.FechaFin.IsDate())
{
cadenaSql += " AND ContratosCompraLineasDiario.Fecha<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
}

if (filtro.Centro.HasValue)
{
cadenaSql += " AND ContratosCompraLineasDiario.Fk_centro=" + filtro.Centro.ToString();
}
if (!String.IsNullOrWhiteSpace(filtro.SerieFacCompra))
{
cadenaSql += " AND ContratosCompraLineasDiario.Serie={" + parametros.Count + "}";
parametros.Add(filtro.SerieFacCompra);
}

if (!String.IsNullOrEmpty(filtro.Articulo))
{
cadenaSql += " AND ContratosCompraLineasDiario.articulo={" + parametros.Count + "}";
parametros.Add(filtro.Articulo);
}
if (!String.IsNullOrEmpty(filtro.Persona))
{
cadenaSql += " AND ContratosCompraLineasDiario.codigo_persona={" + parametros.Count + "}";
parametros.Add(filtro.Persona);
}
// The computed window is added on top of any caller date range; both must hold.
cadenaSql += " AND ContratosCompraLineasDiario.Fecha <= convert(datetime, '" + fechaFin.FechaConHoraMaxima() + "', 103) AND ContratosCompraLineasDiario.Fecha>=convert(datetime, '" + fechaInicio.FechaConHoraMinima() + "', 103)";
// Results come newest first, then by Serie and Numero descending.
cadenaSql += " ORDER BY ContratosCompraLineasDiario.Fecha DESC,ContratosCompraLineasDiario.Serie DESC,ContratosCompraLineasDiario.Numero DESC";

ObjectResult<ContratosCompraLineasDiario> querySqlAux = db.ExecuteStoreQuery<ContratosCompraLineasDiario>(cadenaSql, parametros.ToArray());
ObjGlobal querySql = new ObjGlobal();

querySql.Serializa(querySqlAux.ToList());

return querySql;
}
catch (Exception ex)
{
throw ex;
}
}


public VariablesServicio variablesConexion = new VariablesServicio();

/// <summary>
/// constructor con contexto
/// </summary>
/// <param name="context">contexto de datos</param>
public ContratosCompraLineasDiarioRepository(ObjectContext context, VariablesServicio aux)
: base(context)
{

 // Replaces the default VariablesServicio, so db and dataManager use the caller's connection data.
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
// Each read creates a fresh DataManager.
get{return _dataManager = new DataManager(variablesConexion);}
set{_dataManager = value;}
}



/// <summary>
/// obtiene un registro de ContratosCompraLineasDiario
/// </summary>
/// <param name="Id">PK</param>
/// <returns>registro</returns>
public ContratosCompraLineasDiario GetById(Guid Id)
{
// Queries the base repository's ObjectSet rather than db; more than one match throws.
return this.ObjectSet.SingleOrDefault(e=>
e.Id==Id
);
}
/// <summary>
/// obtiene un boolean de ContratosCompraLineasDiario
/// </summary>
/// <param name="Id">PK</param>
/// <returns></returns>
public Boolean Existe(Guid Id)
{
ContratosCompraLineasDiario aux= db.ContratosCompraLineasDiarios.SingleOrDefault(e=>
e.Id==Id
);
return aux!=null;
}


public override bool ExisteByIdGlobal(ObjGlobal aux)
{
// Only Id is read from the deserialized object.
ContratosCompraLineasDiario obj= aux.DeSerializa<ContratosCompraLineasDiario>();
return Existe(obj.Id);
}



public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
{
ObjGlobal resultado = new ObjGlobal();
try
{
ContratosCompraLineasDiario aux = obj.DeSerializa<ContratosCompraLineasDiario>();

//ATENCION ya no se llama al metodo GetById
ContratosCompraLineasDiario busqueda= db.ContratosCompraLineasDiarios.FirstOrDefault(e=>
e.Id==aux.Id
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
// Exceptions become Estado false with the outer message, plus the inner one after "\r".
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
