using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

// Members of PersonaRepository that the service (005) calls: the person listings (datasets over
// V_Personas), the contacts and the cards.
namespace CalreNix
{
    public partial class PersonaRepository
    {
        private const string SelectPersonas = "SELECT V.*, P.Codigo_rea, P.Envasador, P.Registro_sanitario, P.Entidad_certificadora FROM V_Personas V INNER JOIN Personas P ON P.Codigo = V.Codigo";

        /// <summary>
        /// The query of a person listing with the filters of the condition: persons,
        /// representatives (any of the five), registration dates and state.
        /// </summary>
        private static ConsultaServicio ConsultaPersonas(PersonasCondicion condicion, string filtro = null)
        {
            ConsultaServicio consulta = new ConsultaServicio(SelectPersonas);
            if (filtro != null)
                consulta.Y(filtro);
            if (condicion == null)
                return consulta;
            consulta.En("V.Codigo", condicion.ListPersonas);
            List<string> representantes = condicion.ListRepresentantes.ToList();
            if (representantes.Any())
            {
                string lista = string.Join(",", representantes.Select(consulta.Parametro));
                consulta.Y("(V.Fk_representante1 IN (" + lista + ") OR V.Fk_representante2 IN (" + lista + ") OR V.Fk_representante3 IN (" + lista + ") OR V.Fk_representante4 IN (" + lista + ") OR V.Fk_representante5 IN (" + lista + "))");
            }
            consulta.Fechas("V.Fecha_alta", condicion.FechaInicio, condicion.FechaFin);
            if (condicion.EstadoPersona != EstadoPersonaEnum.Todos)
                consulta.Y("V.Estado_codigo={0}", (int)condicion.EstadoPersona);
            return consulta;
        }

        /// <summary>Persons of the condition (V_Personas).</summary>
        public DataSet GetDatasetV_PersonasByCondiciones(PersonasCondicion condicion)
        {
            return ConsultaPersonas(condicion).Orden("V.Codigo").DataSet(variablesConexion, "V_Personas");
        }

        /// <summary>Book of members: the members of the condition, by code.</summary>
        public DataSet GetDatasetLibroSocios(PersonasCondicion condicion)
        {
            return ConsultaPersonas(condicion, "V.Socio=1").Orden("V.Codigo").DataSet(variablesConexion, "LibroSocios");
        }

        /// <summary>Sheets of the persons of the condition: the persons, their addresses and their contacts.</summary>
        public DataSet GetDatasetFichaPersona(PersonasCondicion condicion)
        {
            DataSet ds = ConsultaPersonas(condicion).Orden("V.Codigo").DataSet(variablesConexion, "FichaPersona");
            List<string> codigos = ds.Tables[0].Rows.Cast<DataRow>().Select(x => x["Codigo"].ToString()).ToList();
            if (codigos.Count == 0)
                codigos.Add(string.Empty);
            DataTable direcciones = new ConsultaServicio("SELECT * FROM V_PersonasDirecciones").En("Codigo_persona", codigos)
                .Orden("Codigo_persona").DataSet(variablesConexion, "Direcciones").Tables[0];
            DataTable contactos = new ConsultaServicio("SELECT * FROM V_Contactos").En("Fk_persona", codigos)
                .Orden("Fk_persona").DataSet(variablesConexion, "Contactos").Tables[0];
            direcciones.DataSet.Tables.Remove(direcciones);
            contactos.DataSet.Tables.Remove(contactos);
            ds.Tables.Add(direcciones);
            ds.Tables.Add(contactos);
            return ds;
        }

        /// <summary>Sales representatives of the condition.</summary>
        public DataSet GetDatasetRepresentantes(PersonasCondicion condicion)
        {
            return ConsultaPersonas(condicion, "V.Representante=1").Orden("V.Codigo").DataSet(variablesConexion, "Representantes");
        }

        /// <summary>Customers of the condition with a representative, by representative.</summary>
        public DataSet GetDatasetClientesPorRepresentante(PersonasCondicion condicion)
        {
            return ConsultaPersonas(condicion, "V.Cliente=1 AND V.Fk_representante1 IS NOT NULL")
                .Orden("V.Fk_representante1, V.Codigo").DataSet(variablesConexion, "ClientesPorRepresentante");
        }

        /// <summary>Labels of the persons of the condition: each person repeated NumeroEtiquetasPorPersona times (once by default).</summary>
        public DataSet GetDatasetEtiquetasPersona(PersonasCondicion condicion)
        {
            DataSet ds = ConsultaPersonas(condicion).Orden("V.Codigo").DataSet(variablesConexion, "Etiquetas");
            int copias = condicion != null && condicion.NumeroEtiquetasPorPersona.HasValue && condicion.NumeroEtiquetasPorPersona.Value > 1 ? condicion.NumeroEtiquetasPorPersona.Value : 1;
            if (copias > 1)
            {
                DataTable tabla = ds.Tables[0];
                DataTable repetida = tabla.Clone();
                foreach (DataRow fila in tabla.Rows)
                    for (int i = 0; i < copias; i++)
                        repetida.ImportRow(fila);
                ds.Tables.Remove(tabla);
                ds.Tables.Add(repetida);
            }
            return ds;
        }

        /// <summary>
        /// Register of producers: members and third parties (with their REA code). The payload, when
        /// there is one, is the PersonasCondicion that narrows it.
        /// </summary>
        public DataSet GetDatasetRegistroProductores(ObjGlobal obj)
        {
            PersonasCondicion condicion = obj != null && obj.MemStream != null ? obj.DeSerializa<PersonasCondicion>() : null;
            return ConsultaPersonas(condicion, "(V.Socio=1 OR V.Tercero=1)").Orden("V.Codigo").DataSet(variablesConexion, "RegistroProductores");
        }

        /// <summary>Register of packers: the packers (with their sanitary register) and the warehouse codAlm.</summary>
        public DataSet GetDatasetRegistroEnvasadores(string codAlm)
        {
            DataSet ds = ConsultaPersonas(null, "P.Envasador=1").Orden("V.Codigo").DataSet(variablesConexion, "RegistroEnvasadores");
            DataTable almacen = new ConsultaServicio("SELECT * FROM Almacenes").Y("Codigo={0}", codAlm ?? string.Empty).DataSet(variablesConexion, "Almacen").Tables[0];
            almacen.DataSet.Tables.Remove(almacen);
            ds.Tables.Add(almacen);
            return ds;
        }

        /// <summary>Census of third parties.</summary>
        public DataSet GetDatasetCensoTerceros()
        {
            return ConsultaPersonas(null, "V.Tercero=1").Orden("V.Codigo").DataSet(variablesConexion, "CensoTerceros");
        }

        /// <summary>Census of entities.</summary>
        public DataSet GetDatasetCensoEntidades()
        {
            return ConsultaPersonas(null, "P.Entidad=1").Orden("V.Codigo").DataSet(variablesConexion, "CensoEntidades");
        }

        /// <summary>
        /// The contacts of the persons (V_Contactos); with cargos, only those whose cargos include
        /// one of them. The email is the second one when getEmail2 (else the first).
        /// </summary>
        public List<ContactoViewModel> Personas_GetContactos(IEnumerable<string> personas, List<int> listCargos, bool getEmail2)
        {
            List<string> codigos = (personas ?? Enumerable.Empty<string>()).Distinct().ToList();
            var contactos = db.V_Contactos.Where(x => codigos.Contains(x.Fk_persona)).ToList();
            if (listCargos != null && listCargos.Any())
                contactos = contactos.Where(x => (x.Cargos ?? string.Empty).Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Any(c => { int cargo; return int.TryParse(c, out cargo) && listCargos.Contains(cargo); })).ToList();
            return contactos.Select(x => new ContactoViewModel
            {
                Fk_persona = x.Fk_persona,
                NombrePersona = x.NombreCompleto,
                Codigo_contacto = x.Codigo_contacto,
                Nombre = x.ContactoNombreCompleto,
                Email = getEmail2 ? x.ContactoEmail2 : x.ContactoEmail1,
                Telefono = x.ContactoTelefono_movil ?? x.ContactoTelefono_profesional ?? x.ContactoTelefono_particular,
                Cargos = x.Cargos
            }).ToList();
        }

        /// <summary>The cards of the kind (only those not cancelled when soloActivas), by person.</summary>
        public ObjGlobal GetPersonaTarjetasDTO_GetALL(TipoTarjetaEnum tipo, bool soloActivas)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                byte tipoTarjeta = (byte)tipo;
                DateTime hoy = DateTime.Today;
                var tarjetas = db.Personas_tarjetas.Where(x => x.Tipo == tipoTarjeta);
                if (soloActivas)
                    tarjetas = tarjetas.Where(x => x.Fecha_baja == null || x.Fecha_baja > hoy);
                resultado.Serializa(tarjetas.OrderBy(x => x.Fk_persona).ThenBy(x => x.Numero_tarjeta).ToList());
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

        /// <summary>Not grounded: nothing in the tree says which stored names it refreshes.</summary>
        public void ActualizarNombres()
        {
            throw new NotImplementedException("PersonaRepository.ActualizarNombres");
        }
    }
}
