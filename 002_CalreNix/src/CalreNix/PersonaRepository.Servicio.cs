using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

// Members of PersonaRepository that the service (005) calls.
namespace CalreNix
{
    /// <summary>Helpers of the repository members the service (005) calls.</summary>
    internal static class RepositorioServicio
    {
        /// <summary>
        /// The next code that starts with the prefix: the highest of the codes that are the prefix
        /// followed by digits, plus one, with as many digits; the prefix and 1 when there is none.
        /// </summary>
        public static string SiguienteCodigo(IEnumerable<string> codigos, string inicio)
        {
            inicio = inicio ?? "";
            long maximo = 0;
            int digitos = 1;
            foreach (string codigo in codigos)
            {
                if (codigo == null || !codigo.StartsWith(inicio, StringComparison.OrdinalIgnoreCase)) continue;
                string resto = codigo.Substring(inicio.Length);
                long numero;
                if (resto.Length == 0 || resto.Length > 18 || !resto.All(char.IsDigit) || !long.TryParse(resto, out numero)) continue;
                if (numero >= maximo)
                {
                    maximo = numero;
                    digitos = Math.Max(digitos, resto.Length);
                }
            }
            return inicio + (maximo + 1).ToString().PadLeft(digitos, '0');
        }

        /// <summary>Dataset of a query whose values go as parameters, on the classic connection.</summary>
        public static DataSet DataSetConsulta(VariablesServicio variables, string sql, params SqlParameter[] parametros)
        {
            DataSet ds = new DataSet();
            using (SqlConnection conex = new SqlConnection(variables.CadenaConexioClasica))
            using (SqlCommand com = new SqlCommand(sql, conex))
            {
                com.CommandTimeout = 3600;
                com.Parameters.AddRange(parametros);
                using (SqlDataAdapter da = new SqlDataAdapter(com))
                {
                    da.Fill(ds);
                }
            }
            return ds;
        }

        /// <summary>
        /// The lines of a document as LineaDocumentoDTO (the lines' own fields, the header's
        /// person, date and centre, the person's name and the line states of V_DocLinEstados).
        /// </summary>
        public static List<BelteFen.LineaDocumentoDTO> LineasDocumento<TLinea>(Entities db, string serieTipoDoc, List<TLinea> lineas,
            Func<TLinea, string> articulo, string persona, DateTime? fecha, int? centro)
        {
            string nombre = db.V_Personas.Where(x => x.Codigo == persona).Select(x => x.NombreCompleto).FirstOrDefault();
            List<BelteFen.LineaDocumentoDTO> resultado = new List<BelteFen.LineaDocumentoDTO>();
            foreach (TLinea linea in lineas)
            {
                BelteFen.LineaDocumentoDTO dto = Mapster.TypeAdapter.Adapt<BelteFen.LineaDocumentoDTO>(linea);
                dto.SerieTipoDoc = serieTipoDoc;
                dto.Fk_articulo = dto.Fk_articulo ?? articulo(linea);
                dto.Fk_persona = persona;
                dto.NombreCompleto = nombre;
                dto.Fecha_hora = fecha;
                dto.Fk_centro = centro;
                resultado.Add(dto);
            }
            List<Guid> ids = resultado.Select(x => x.Id).ToList();
            var estados = db.V_DocLinEstados.Where(x => ids.Contains(x.Id)).ToList();
            foreach (BelteFen.LineaDocumentoDTO dto in resultado)
            {
                var estado = estados.FirstOrDefault(x => x.Id == dto.Id);
                if (estado == null) continue;
                dto.Cantidad_asociada = estado.Cantidad_asociada;
                dto.Cantidad_anulada = estado.Cantidad_anulada;
                dto.Cantidad_pendiente = estado.Cantidad_pendiente;
            }
            return resultado;
        }
    }

    public partial class PersonaRepository
    {
        /// <summary>The supplier payment method of each person of the list.</summary>
        public Dictionary<string, int?> GetDictPersonasFormaPagoProv(List<string> personas)
        {
            personas = personas ?? new List<string>();
            return db.Personas.Where(x => personas.Contains(x.Codigo)).Select(x => new { x.Codigo, x.Fk_forma_pago_proveedor })
                .ToList().ToDictionary(x => x.Codigo, x => x.Fk_forma_pago_proveedor);
        }

        /// <summary>The social security scheme (code) of each person of the list.</summary>
        public Dictionary<string, byte?> GetDictPersonasRegimenSS(List<string> personas)
        {
            personas = personas ?? new List<string>();
            return db.Personas.Where(x => personas.Contains(x.Codigo)).Select(x => new { x.Codigo, x.Regimen_ss_codigo })
                .ToList().ToDictionary(x => x.Codigo, x => x.Regimen_ss_codigo);
        }

        /// <summary>The V_Personas row of each person of the list.</summary>
        public Dictionary<string, V_Personas> GetDictPersonasV_Personas(List<string> personas)
        {
            personas = personas ?? new List<string>();
            return db.V_Personas.Where(x => personas.Contains(x.Codigo)).ToList()
                .GroupBy(x => x.Codigo).ToDictionary(x => x.Key, x => x.First());
        }

        /// <summary>The addresses of the persons of the list.</summary>
        public List<Personas_direcciones> Personas_direcciones_GetDireccionesPersonas(List<string> personas)
        {
            personas = personas ?? new List<string>();
            return db.Personas_direcciones.Where(x => personas.Contains(x.Codigo_persona)).OrderBy(x => x.Codigo_persona).ThenBy(x => x.Id_numero).ToList();
        }

        /// <summary>One address of the person; null when it is not hers.</summary>
        public Personas_direcciones GetDireccionPersona(string codigoPersona, Guid codigoDireccion)
        {
            return db.Personas_direcciones.FirstOrDefault(x => x.Codigo_persona == codigoPersona && x.Codigo == codigoDireccion);
        }

        /// <summary>The CAEs (excise codes) of the person's active addresses.</summary>
        public ObjGlobal Personas_GetListaCaes(string codigoPersona)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                List<string> caes = db.Personas_direcciones.Where(x => x.Codigo_persona == codigoPersona && !x.Inactiva && x.Cae != null && x.Cae != "")
                    .Select(x => x.Cae).Distinct().ToList();
                resultado.Serializa(caes);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }

        /// <summary>The person's certificate for the designation of origin; null when she has none.</summary>
        public Persona_certificado_do GetCertificadoPersonaDo(string codigoPersona, short codigoDo)
        {
            return db.Persona_certificado_do.FirstOrDefault(x => x.Fk_persona == codigoPersona && x.Fk_do == codigoDo);
        }

        /// <summary>The persons of a kind (members, customers, suppliers, carriers, representatives) not withdrawn.</summary>
        public List<Persona> GetPersonasByTipo(TipoPersona tipo)
        {
            IQueryable<Persona> personas = db.Personas.Where(x => x.Fecha_baja == null);
            switch (tipo)
            {
                case TipoPersona.Socio: personas = personas.Where(x => x.Socio); break;
                case TipoPersona.Cliente: personas = personas.Where(x => x.Cliente); break;
                case TipoPersona.Proveedor: personas = personas.Where(x => x.Proveedor); break;
                case TipoPersona.Transportista: personas = personas.Where(x => x.Transportista); break;
                case TipoPersona.Representante: personas = personas.Where(x => x.Representante); break;
            }
            return personas.OrderBy(x => x.Codigo).ToList();
        }

        /// <summary>The next person code that starts with the prefix.</summary>
        public string GetNextCodigoPersonaByStart(string inicio)
        {
            inicio = inicio ?? "";
            return RepositorioServicio.SiguienteCodigo(db.Personas.Where(x => x.Codigo.StartsWith(inicio)).Select(x => x.Codigo).ToList(), inicio);
        }

        /// <summary>The IRPF withholding (percent and how it applies) of each person of the list.</summary>
        public Dictionary<string, PorcentajeTipoIRPF> Personas_GetPorcentajesIRPF(IEnumerable<string> personas)
        {
            List<string> lista = (personas ?? new List<string>()).Distinct().ToList();
            return db.Personas.Where(x => lista.Contains(x.Codigo)).Select(x => new { x.Codigo, x.Porcentaje_IRPF, x.Aplicacion_IRPF }).ToList()
                .ToDictionary(x => x.Codigo, x => new PorcentajeTipoIRPF { Porcentaje = x.Porcentaje_IRPF, Tipo = x.Aplicacion_IRPF });
        }

        /// <summary>The person with the external id and identity document; null when there is none.</summary>
        public Persona GetByIdExternoDni(string idExterno, string dni)
        {
            return db.Personas.FirstOrDefault(x => x.Codigo_externo == idExterno && x.Identificacion == dni);
        }

        /// <summary>The person with the identity document; null when there is none.</summary>
        public Persona GetByIdentificacion(string dni)
        {
            return db.Personas.FirstOrDefault(x => x.Identificacion == dni);
        }

        /// <summary>The person with the external id; null when there is none.</summary>
        public Persona GetByIdExterno(string idExterno)
        {
            return db.Personas.FirstOrDefault(x => x.Codigo_externo == idExterno);
        }

        /// <summary>
        /// The person with her addresses loaded (the model gives the person no navigation to her
        /// accounts, which are read apart by Codigo_persona).
        /// </summary>
        public Persona GetByCodigoIncludeDireccionesCuentas(string codigo)
        {
            return db.Personas.Include("Personas_direcciones").FirstOrDefault(x => x.Codigo == codigo);
        }

        /// <summary>The person's payment method as customer or as supplier.</summary>
        public int? Persona_GetFormaPagoByCodigo(string codigo, bool cliente)
        {
            return cliente
                ? db.Personas.Where(x => x.Codigo == codigo).Select(x => x.Fk_forma_pago_cliente).FirstOrDefault()
                : db.Personas.Where(x => x.Codigo == codigo).Select(x => x.Fk_forma_pago_proveedor).FirstOrDefault();
        }

        /// <summary>The person's addresses: the active ones, or all of them with incluirInactivas.</summary>
        public List<Personas_direcciones> GetDireccionesPersona(string codigoPersona, bool incluirInactivas)
        {
            if (!incluirInactivas) return GetDireccionesPersona(codigoPersona);
            return db.Personas_direcciones.Where(x => x.Codigo_persona == codigoPersona).ToList();
        }
    }
}
