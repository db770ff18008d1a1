using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

// Members of ExpedienteRepository that the service (005) calls: brands, quality records, centres
// (addresses) and listings of the case files.
namespace CalreNix
{
    public partial class ExpedienteRepository
    {
        private Entities Entidades => (Entities)Context;

        /// <summary>The brands of the case file.</summary>
        public List<Expediente_marca> GetMarcasExpediente(Guid idExpediente)
        {
            return Entidades.Expediente_marca.Where(x => x.Fk_expediente == idExpediente).ToList();
        }

        /// <summary>The brands of the case file of the series and number (none when there is no such file).</summary>
        public List<Expediente_marca> GetMarcasExpediente(SerieNumero serieNumero)
        {
            Guid? id = ObjectSet.Where(x => x.Serie == serieNumero.Serie && x.Numero == serieNumero.Numero).Select(x => (Guid?)x.Id).FirstOrDefault();
            return id.HasValue ? GetMarcasExpediente(id.Value) : new List<Expediente_marca>();
        }

        /// <summary>The case files that meet any of the conditions (series, numbers, persons, opening dates).</summary>
        private List<Guid> IdsByCondiciones(List<ExpedientesCondicion> condiciones)
        {
            List<Guid> ids = new List<Guid>();
            foreach (ExpedientesCondicion condicion in condiciones ?? new List<ExpedientesCondicion>())
            {
                IQueryable<Expediente> expedientes = ObjectSet;
                List<string> series = condicion.ListSeries;
                List<long> numeros = condicion.ListNumeros;
                List<string> personas = condicion.ListPersonas.ToList();
                if (series.Any()) expedientes = expedientes.Where(x => series.Contains(x.Serie));
                if (numeros.Any()) expedientes = expedientes.Where(x => numeros.Contains(x.Numero));
                if (condicion.NumeroDesde > 0) { long desde = condicion.NumeroDesde; expedientes = expedientes.Where(x => x.Numero >= desde); }
                if (condicion.NumeroHasta > 0) { long hasta = condicion.NumeroHasta; expedientes = expedientes.Where(x => x.Numero <= hasta); }
                if (personas.Any()) expedientes = expedientes.Where(x => personas.Contains(x.Fk_persona));
                if (condicion.FechaInicio.HasValue) { DateTime desde = condicion.FechaInicio.Value.Date; expedientes = expedientes.Where(x => x.Fecha_apertura >= desde); }
                if (condicion.FechaFin.HasValue) { DateTime hasta = condicion.FechaFin.Value.Date.AddDays(1); expedientes = expedientes.Where(x => x.Fecha_apertura < hasta); }
                ids.AddRange(expedientes.Select(x => x.Id).ToList());
            }
            return ids.Distinct().ToList();
        }

        /// <summary>The brands of the case files of the conditions.</summary>
        public List<Expediente_marca> GetMarcasExpedientesByCondiciones(List<ExpedientesCondicion> condiciones)
        {
            List<Guid> ids = IdsByCondiciones(condiciones);
            return Entidades.Expediente_marca.Where(x => ids.Contains(x.Fk_expediente)).ToList();
        }

        /// <summary>The case file with only its tasks loaded.</summary>
        public Expediente GetByIdIncludesTablasJustas(Guid id)
        {
            return ObjectSet.Include("Expediente_tarea").FirstOrDefault(x => x.Id == id);
        }

        /// <summary>The additional traces of the customer's latest case file of the series; null when there is none.</summary>
        public decimal? GetTrazasSerieCliente(string serie, string cliente)
        {
            return ObjectSet.Where(x => x.Serie == serie && x.Fk_persona == cliente)
                .OrderByDescending(x => x.Fecha_apertura).ThenByDescending(x => x.Numero)
                .Select(x => x.Trazas_adicionales).FirstOrDefault();
        }

        /// <summary>
        /// The quality records (V_Calidad) of the case file: those of document type 'EX' with the
        /// file's series and number, newest first, as a table.
        /// </summary>
        public ObjGlobal Get_V_Calidad_By_Expediente(SerieNumero serieNumero)
        {
            return ResultadoExpediente(() => new ConsultaServicio("SELECT V.* FROM V_Calidad V INNER JOIN Calidad C ON C.Id=V.Id")
                .Y("C.SerieTipoDoc='EX'").Y("C.SerieTipoMov={0}", serieNumero.Serie).Y("C.NumeroMov={0}", serieNumero.Numero)
                .Orden("C.Fecha_hora DESC").DataSet(variablesConexion, "V_Calidad").Tables[0]);
        }

        /// <summary>The brand (Marcas) of the code, for the annexes of a quality record.</summary>
        public ObjGlobal GetDatosAnexosMarca(int codigoMarca)
        {
            return ResultadoExpediente(() => Entidades.Marcas.FirstOrDefault(x => x.Codigo == codigoMarca));
        }

        /// <summary>
        /// The data of the annexes of a quality record of the case file: the file (V_Expedientes),
        /// and in the auxiliary stream its brands.
        /// </summary>
        public ObjGlobal GetDatosAnexosParaCalidad(SerieNumero serieNumero)
        {
            ObjGlobal resultado = ResultadoExpediente(() => Entidades.V_Expedientes.FirstOrDefault(x => x.Serie == serieNumero.Serie && x.Numero == serieNumero.Numero));
            if (resultado.Estado)
                resultado.SerializaAux(GetMarcasExpediente(serieNumero));
            return resultado;
        }

        /// <summary>
        /// The centres (addresses) of the case file still in force; with todosLosDatos also their
        /// designations of origin (aux stream) and activities (aux2 stream).
        /// </summary>
        public ObjGlobal GetDireccionesExpediente(Guid idExpediente, bool todosLosDatos)
        {
            ObjGlobal resultado = ResultadoExpediente(() => Entidades.Expedientes_direcciones.Where(x => x.Fk_expediente == idExpediente && x.Fecha_baja == null).ToList());
            if (resultado.Estado && todosLosDatos)
            {
                List<Guid?> ids = Entidades.Expedientes_direcciones.Where(x => x.Fk_expediente == idExpediente && x.Fecha_baja == null).Select(x => (Guid?)x.Id).ToList();
                resultado.SerializaAux(Entidades.Expedientes_direcciones_DOs.Where(x => ids.Contains(x.Fk_Expedientes_direcciones)).ToList());
                resultado.SerializaAux2(Entidades.Expedientes_direcciones_actividades.Where(x => ids.Contains(x.Fk_Expedientes_direcciones)).ToList());
            }
            return resultado;
        }

        /// <summary>
        /// Adds a centre (an address of the person) to the case file, dated now by the user; the
        /// address texts it lacks come from the person's address.
        /// </summary>
        public ObjGlobal AÑADIR_CENTRO_A_EXPEDIENTE(Expedientes_direcciones nuevo)
        {
            return ResultadoExpediente(() =>
            {
                Guid direccion = nuevo.Fk_direccion;
                Personas_direcciones origen = Entidades.Personas_direcciones.FirstOrDefault(x => x.Codigo == direccion);
                Expedientes_direcciones centro = new Expedientes_direcciones
                {
                    Id = nuevo.Id == Guid.Empty ? Guid.NewGuid() : nuevo.Id,
                    Fk_expediente = nuevo.Fk_expediente,
                    Fk_direccion = nuevo.Fk_direccion,
                    Usuario_alta = variablesConexion.UsuarioApp,
                    Fecha_alta = DateTime.Now,
                    Descripcion = nuevo.Descripcion ?? origen?.Descripcion,
                    Direccion = nuevo.Direccion ?? origen?.Direccion,
                    Municipio = nuevo.Municipio ?? origen?.Municipio,
                    Codigo_postal = nuevo.Codigo_postal ?? origen?.Codigo_postal,
                    Comarca = nuevo.Comarca ?? origen?.Comarca,
                    Provincia = nuevo.Provincia ?? origen?.Provincia
                };
                Entidades.Expedientes_direcciones.AddObject(centro);
                Entidades.SaveChanges();
                return centro;
            });
        }

        /// <summary>Cancels (dates the cancellation by the user of) the centre of the case file.</summary>
        public ObjGlobal BAJA_CENTRO_DE_EXPEDIENTE(V_ExpDir dir)
        {
            return ResultadoExpediente(() =>
            {
                Guid id = dir.Id;
                Expedientes_direcciones centro = Entidades.Expedientes_direcciones.First(x => x.Id == id);
                centro.Fecha_baja = DateTime.Now;
                centro.Usuario_baja = variablesConexion.UsuarioApp;
                Entidades.SaveChanges();
                return centro;
            });
        }

        /// <summary>Listing of the case files (V_Expedientes) of the conditions.</summary>
        public DataSet GetDataSetListadoExpedientes(List<ExpedientesCondicion> condiciones)
        {
            List<Guid> ids = IdsByCondiciones(condiciones);
            if (ids.Count == 0)
                ids.Add(Guid.Empty);
            return new ConsultaServicio("SELECT * FROM V_Expedientes").En("Id", ids).Orden("Serie, Numero").DataSet(variablesConexion, "V_Expedientes");
        }

        /// <summary>
        /// Listing of the case files (V_Expedientes) of the ids; the table takes the name of the
        /// listing, so the report tells the six kinds apart.
        /// </summary>
        public DataSet GetDataSetListadoExpedientesByIds(List<Guid> ids, ListadosEnum tipo)
        {
            List<Guid> lista = (ids ?? new List<Guid>()).Distinct().ToList();
            if (lista.Count == 0)
                lista.Add(Guid.Empty);
            DataSet ds = new ConsultaServicio("SELECT * FROM V_Expedientes").En("Id", lista).Orden("Serie, Numero").DataSet(variablesConexion, "V_Expedientes");
            ds.DataSetName = tipo.ToString();
            return ds;
        }

        private static ObjGlobal ResultadoExpediente<TValor>(Func<TValor> operacion)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                resultado.Serializa(operacion());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
