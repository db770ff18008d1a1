/*
 * Serves one authenticated GET endpoint that turns a lookup key from the route into a flat list of
 * ColCombo entries, read from the matching database table. The id selects one branch of a switch,
 * and each branch projects that table's rows onto the ColCombo code field that fits the key's type
 * (intCodigo, strCodigo or shortCodigo), plus a description and sometimes extra values. When
 * requested, a blank entry is put at the head of the list before any rows. An unknown id, a
 * missing context and any exception during the query all end in the same 404, so a caller cannot
 * tell them apart.
 */
using ZaldeVel.DataContext;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using BelteFen;
using AutoMapper;
using ZaldeVel.DataModels;
using ZaldeVel.Utilidades;
using System.Linq.Expressions;

namespace ZaldeVel.Controllers
{
    /// <summary>
    /// Both segments come from the path. Under ApiController, a second segment that does not bind
    /// to bool makes the request invalid, and it is answered with 400 before the action body runs.
    /// </summary>
    [Route("api/[controller]")]
    [ApiController]
    [Authorize]
    public class ColComboController : ControllerBase
    {
        private readonly SolrelorDbContext _context;
        private readonly IMapper mapper;

        public ColComboController(SolrelorDbContext context, IMapper mapper)
        {
            _context = context;
            this.mapper = mapper;
        }

        // GET: api/ColCombo/{id}/{AñadirNulo}
        [HttpGet("{id}/{AñadirNulo}")]
        [ProducesResponseType(typeof(ColCombo), StatusCodes.Status200OK)]
        [ProducesResponseType(StatusCodes.Status404NotFound)]
        public ActionResult<IEnumerable<ColCombo>> GetColCombo(string id, bool AñadirNulo)
        {
            // A null context is reported with the same 404 as an unknown id.
            if (_context == null)
            {
                return NotFound();
            }

            // The list is created before the try so that the optional blank entry always comes
            // before the table rows.
            List<ColCombo> listaDevolver = new List<ColCombo>();

            //Si se indica, se añade elemento Nulo a la lista..
            if (AñadirNulo)
            {
                // The blank entry has a null code, the CodigoNumerico key type and an empty
                // description. It is added even when the id later turns out to be unknown, but in
                // that case the list is thrown away with the 404.
                ColCombo element = new ColCombo(null, BelteFen.TipoClaveColCombo.CodigoNumerico, "");
                listaDevolver.Add(element);
            }

            //Obtenemos la tabla del combo y la cargamos en la lista
            try
            {
                // String switches compare exactly and are case-sensitive. Several labels differ
                // from their DbSet names ("Porte" reads Portes, "Almacene" reads Almacenes,
                // "ENVASES_ALB_LIQ" reads Envases), so the client must send the label and not the
                // set name.
                switch (id)//los combos ColCombo del cliente deben tener siempre como identificador el nombre de la tabla de la que obtendrán su contenido en BBDD
                {
                    case "Formas_envio":

                        // Each branch calls ToList to run its projection before AddRange appends
                        // the rows. An exception thrown here or in any later branch is caught
                        // below.
                        listaDevolver.AddRange(_context.Formas_envio.Select(obj => new ColCombo
                        {
                            intCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion

                        }).ToList());
                        break;

                    case "Porte":

                        listaDevolver.AddRange(_context.Portes.Select(obj => new ColCombo
                        {                       
                            strCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion
                        }).ToList());

                        break;

                    case "Calibre":

                        listaDevolver.AddRange(_context.Calibres.Select(obj => new ColCombo
                        {                           
                            strCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;
                                            
                    case "FT_articulos":

                        // Fk_articulo is carried in strAux alongside the Codigo_FT code, so every
                        // entry keeps the article it belongs to.
                        listaDevolver.AddRange(_context.FT_articulos.Select(obj => new ColCombo
                        {
                            strCodigo = obj.Codigo_FT,
                            Descripcion = obj.Descripcion,
                            strAux = obj.Fk_articulo

                        }).ToList());

                        break;

                    case "Impuestos_tipos":

                        // Impuestos_tipos, Documentacion_tipos and Divisa keys go into
                        // shortCodigo. A client reading intCodigo or strCodigo for these ids gets
                        // no code.
                        listaDevolver.AddRange(_context.Impuestos_tipos.Select(obj => new ColCombo
                        {                      
                            shortCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;

                    case "Documentacion_tipos":

                        // Desc_corta goes into Descripcion2, which gives the client a short label
                        // next to the full description.
                        listaDevolver.AddRange(_context.Documentacion_tipos.Select(obj => new ColCombo
                        {                            
                            shortCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion,
                            Descripcion2 = obj.Desc_corta

                        }).ToList());

                        break;


                    case "buzon_tipo_documento":

                        // The numeric id is used as the code, and the table's own codigo column is
                        // moved into Descripcion2.
                        listaDevolver.AddRange(_context.buzon_tipo_documento.Select(obj => new ColCombo
                        {                            
                            intCodigo = obj.id,                            
                            Descripcion = obj.descripcion,
                            Descripcion2 = obj.codigo

                        }).ToList());

                        break;



                    case "Tipos_secciones":

                        listaDevolver.AddRange(_context.Tipos_secciones.Select(obj => new ColCombo
                        {                            
                            strCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;
                    case "Mensaje":

                        // Descripcion here is filled from Descripcion_corta, not from a full
                        // description column.
                        listaDevolver.AddRange(_context.Mensaje.Select(obj => new ColCombo
                        {                            
                            strCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion_corta

                        }).ToList());

                        break;

                    case "Zonas_reparto":

                        listaDevolver.AddRange(_context.Zonas_reparto.Select(obj => new ColCombo
                        {                            
                            strCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;

                    case "Centros_analiticos":

                        listaDevolver.AddRange(_context.Centros_analiticos.Select(obj => new ColCombo
                        {                            
                            intCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;

                    case "Almacene":

                        // Fk_centro is passed through as intFkAdicional next to the warehouse's
                        // string code.
                        listaDevolver.AddRange(_context.Almacenes.Select(obj => new ColCombo
                        {                            
                            strCodigo = obj.Codigo,
                            intFkAdicional = obj.Fk_centro,
                            Descripcion = obj.Descripcion,

                        }).ToList());

                        break;
                    case "Activo":

                        listaDevolver.AddRange(_context.Activos.Select(obj => new ColCombo
                        {
                            strCodigo = obj.Codigo,
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;

                    case "Series_facturas_venta":

                        // Series use their Serie column as the string code.
                        listaDevolver.AddRange(_context.Series_facturas_venta.Select(obj => new ColCombo
                        {                            
                            strCodigo = obj.Serie,                            
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;

                    case "Formas_de_pago":

                        listaDevolver.AddRange(_context.Formas_de_pago.Select(obj => new ColCombo
                        {                          
                            intCodigo= obj.Codigo,                            
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;

                    case "Divisa":

                        listaDevolver.AddRange(_context.Divisas.Select(obj => new ColCombo
                        {                                                      
                            shortCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;


                    case "Articulo":

                        // Article entries pack several flags. byteCodigo is 1 only when
                        // Perm_modif_desc_docs is true, and both false and null give 0. boolAux is
                        // the result of comparing Estado_tpv against
                        // ArticulosEstadoTPV.EstadoInactivo. Estado is cast to a nullable byte for
                        // estadoArticuloAux.
                        listaDevolver.AddRange(_context.Articulos.Select(obj => new ColCombo
                        {
                            strCodigo = obj.Codigo,
                            Descripcion = obj.Descripcion,
                            Descripcion2 = obj.Tipo_seccion,
                            byteCodigo = (byte?)(obj.Perm_modif_desc_docs == true ? 1 : 0),
                            boolAux = obj.Estado_tpv != (int?)BelteFen.Enums.ArticulosEstadoTPV.EstadoInactivo,
                            boolAux2 = obj.Articulo_cosecha,
                            estadoArticuloAux = (byte?)obj.Estado,

                        }).ToList());

                        break;

                       case "ENVASES_ALB_LIQ":

                        // This is a two-step projection. The query reads only the code and
                        // description into anonymous objects. The second Select then runs on the
                        // loaded list, so the int-to-string conversion happens in memory. For
                        // example, envase code 12 gives strCodigo "12" and intCodigo 12.
                        var envases = _context.Envases.Select(obj => new
                        {
                            intCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion

                        }).ToList();

                        listaDevolver.AddRange(envases.Select(obj => new ColCombo
                        {
                           strCodigo = obj.intCodigo.ToString(),
                            intCodigo = obj.intCodigo,
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;

                    case "DO_ALB_LIQ":

                        // Denominaciones de origen follow the same two-step pattern as the
                        // envases, so each entry carries both the string and the int form of its
                        // code.
                        var denominacionesOrigen = _context.Denom_origen.Select(obj => new
                        {
                            intCodigo = obj.Codigo,                           
                            Descripcion = obj.Descripcion

                        }).ToList();

                        listaDevolver.AddRange(denominacionesOrigen.Select(obj => new ColCombo
                        {
                            strCodigo = obj.intCodigo.ToString(),
                            intCodigo = obj.intCodigo,
                            Descripcion = obj.Descripcion
                        }).ToList());

                        break;

                    case "Tipo_incidencia":

                        listaDevolver.AddRange(_context.Tipo_incidencia.Select(obj => new ColCombo
                        {
                            strCodigo = obj.Codigo,                            
                            Descripcion = obj.Descripcion

                        }).ToList());

                        break;

                    default:
                        // An id with no matching case returns 404 with no body, and any blank
                        // entry already added is dropped.
                        return NotFound();
                }
            }
            catch (Exception)
            {
                // Every exception from the branches becomes a bare 404, and its message is not
                // passed on. Rows already added to the list are thrown away.
                return NotFound();
            }

            // An empty table still gives 200. The list then holds only the blank entry when
            // AñadirNulo is true, or nothing at all when it is false.
            return Ok(listaDevolver);
        }
    }
}
