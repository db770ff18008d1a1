/*
 * Reads purchase contract lines through the Entities context in db, loading related records with
 * Include. Lines can be fetched by Serie and Numero, by those two plus line number, or by Guid Id
 * with or without related data. The Global variants deserialize the key from an ObjGlobal and
 * return the result wrapped the same way. db is created on first use from the connection string
 * that the constructor stores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Metadata.Edm;
using Globales;
using System.Data.Objects.DataClasses;
using System.Data.Objects;

namespace CalreNix
{
public class Contratos_compra_lineasRepository : Repository<Contratos_compra_lineas>
{
public DataManager _dataManager;
private Entities _db;

/// <summary>
/// Loads both article references, the tax and both analytic centres for every line of one contract;
/// an empty list if none match.
/// </summary>
public List<Contratos_compra_lineas> Contratos_compra_lineas_GetBySerieNumero(string Serie, Int64 Numero)
{
return db.Contratos_compra_lineas.Include("Articulo1").Include("Articulo").Include("Iva").Include("Centros_analiticos1").Include("Centros_analiticos").Where(e => e.Serie == Serie && e.Numero == Numero).ToList();
}


public Contratos_compra_lineas Contratos_compra_linea_GetBySerieNumeroLinea(string Serie, Int64 Numero, Int16 linea)
{
// Unlike the list lookup, this also loads Contratos_compra_lineas_lotes; null when no line matches the
// three key values.
return db.Contratos_compra_lineas.Include("Articulo1").Include("Articulo").Include("Iva").Include("Centros_analiticos1").Include("Centros_analiticos").Include("Contratos_compra_lineas_lotes").FirstOrDefault(e => e.Serie == Serie && e.Numero == Numero && e.Linea == linea);
}

public VariablesServicio variablesConexion = new VariablesServicio();

/// <summary>
/// constructor con contexto
/// </summary>
/// <param name="context">contexto de datos</param>
public Contratos_compra_lineasRepository(ObjectContext context, VariablesServicio aux)
: base(context)
{

 variablesConexion = aux;
}

/// <summary>
/// Returns the cached context or creates it once from variablesConexion.CadenaConexio.
/// </summary>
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
// Every read constructs a new DataManager.
get{return _dataManager = new DataManager(variablesConexion);}
set{_dataManager = value;}
}



/// <summary>
/// obtiene un registro de Contratos_compra_lineas
/// </summary>
/// <param name="Id">PK</param>
/// <returns>registro</returns>
public Contratos_compra_lineas GetById(Guid Id)
{
// Uses the base repository's ObjectSet, not db; SingleOrDefault throws on more than one match.
return this.ObjectSet.SingleOrDefault(e=>
e.Id==Id
);
}
/// <summary>
/// obtiene un boolean de Contratos_compra_lineas
/// </summary>
/// <param name="Id">PK</param>
/// <returns></returns>
public Boolean Existe(Guid Id)
{
Contratos_compra_lineas aux= db.Contratos_compra_lineas.SingleOrDefault(e=>
e.Id==Id
);
return aux!=null;
}


/// <summary>
/// obtiene un registro de Contratos_compra_lineas especificando los include
/// </summary>
/// <param name="Id">PK</param>
/// <returns>registro</returns>
public Contratos_compra_lineas GetByIdIncludes(Guid Id)
{
// Loads the widest related set: the same references as the list lookup, plus taxes, the parent
// Contratos_compra and lots.
return db.Contratos_compra_lineas.Include("Centros_analiticos").Include("Centros_analiticos1").Include("Contratos_compra_lineas_impuestos").Include("Iva").Include("Contratos_compra").Include("Articulo").Include("Articulo1").Include("Contratos_compra_lineas_lotes").SingleOrDefault(e=>
e.Id==Id
);
}

public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
{
ObjGlobal resultado = new ObjGlobal();
try
{
Contratos_compra_lineas aux = obj.DeSerializa<Contratos_compra_lineas>();

//ATENCION ya no se llama al metodo GetById
Contratos_compra_lineas busqueda = db.Contratos_compra_lineas.Include("Centros_analiticos").Include("Centros_analiticos1").Include("Contratos_compra_lineas_impuestos").Include("Iva").Include("Contratos_compra").Include("Articulo").Include("Articulo1").Include("Contratos_compra_lineas_lotes").SingleOrDefault(e => e.Id == aux.Id);

if (busqueda != null)
{
resultado.Estado = true;
resultado.Serializa(busqueda);
return resultado;
}
}
catch (Exception ex)
{
// Errors are returned, not thrown, with the inner exception's message appended after "\r".
resultado.Estado = false;
resultado.Mensaje = ex.Message;
resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
resultado.AddException(ex);
return resultado;
}
return resultado;
}



public override bool ExisteByIdGlobal(ObjGlobal aux)
{
// Only Id from the deserialized object is used.
Contratos_compra_lineas obj= aux.DeSerializa<Contratos_compra_lineas>();
return Existe(obj.Id);
}



public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
{
ObjGlobal resultado = new ObjGlobal();
try
{
Contratos_compra_lineas aux = obj.DeSerializa<Contratos_compra_lineas>();

//ATENCION ya no se llama al metodo GetById
Contratos_compra_lineas busqueda = db.Contratos_compra_lineas.FirstOrDefault(e => e.Id == aux.Id);

if (busqueda != null)
{
resultado.Estado = true;
resultado.Serializa(busqueda);
return resultado;
}
}
catch (Exception ex)
{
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
