using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

// DataManager members that the service (005) calls: seals, reserved quantities, barcodes,
// marking selection, person changes, assets, portal roles, third-party settlements.
namespace CalreNix
{
    public partial class DataManager
    {
        #region SELLOS

        /// <summary>
        /// Checks that the seal numbers desde-hasta lie inside a seal series of the designation of
        /// origin (Denom_origen_sellos), of its serie when given. Estado tells whether they do.
        /// </summary>
        public ObjGlobal VALIDAR_LOTE_SELLOS_DESDE_HASTA(DTO_EntradasSalidasSellos dto)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                if (dto == null || dto.Numero_desde == null || dto.Numero_hasta == null || dto.Numero_desde > dto.Numero_hasta)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "Hay que indicar los números de sello desde y hasta, y desde no puede ser mayor que hasta.";
                    return resultado;
                }
                var series = db.Denom_origen_sellos.Where(x => x.Numero_desde <= dto.Numero_desde && x.Numero_hasta >= dto.Numero_hasta);
                if (dto.Fk_Do != null) series = series.Where(x => x.Fk_Do == dto.Fk_Do);
                if (!string.IsNullOrEmpty(dto.Serie)) series = series.Where(x => x.Serie == dto.Serie);
                Denom_origen_sellos serie = series.FirstOrDefault();
                resultado.Estado = serie != null;
                if (serie == null)
                    resultado.Mensaje = string.Format("Los sellos {0} a {1} no pertenecen a ninguna serie de sellos.", dto.Numero_desde, dto.Numero_hasta);
                else
                    resultado.Serializa(serie);
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// The next free seal number of the seal series (Denom_origen_sellos id carried in obj): the
        /// one after its last used number, or its first one; Estado false when the series is used up.
        /// </summary>
        public ObjGlobal GetUltimoNumeroSelloDisponible(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Guid id = obj.DeSerializa<Guid>();
                Denom_origen_sellos serie = db.Denom_origen_sellos.FirstOrDefault(x => x.Id == id);
                if (serie == null)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "No existe la serie de sellos.";
                    return resultado;
                }
                int siguiente = serie.Ultimo_numero.HasValue ? serie.Ultimo_numero.Value + 1 : serie.Numero_desde ?? 1;
                if (serie.Numero_hasta.HasValue && siguiente > serie.Numero_hasta.Value)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = string.Format("La serie de sellos {0} no tiene números disponibles (hasta {1}).", serie.Serie, serie.Numero_hasta);
                    return resultado;
                }
                resultado.Serializa(siguiente);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region LOTES RESERVADOS

        /// <summary>
        /// Quantity of the article's lot reserved by one document (the same documents
        /// LiberarLoteReservado releases): sales order (PV), pending load sheet (HC) or open or
        /// in-progress production order (OP).
        /// </summary>
        public ObjGlobal GET_Q_RESERVADA_DOC(LoteDocDTO dto)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                decimal cantidad = 0;
                SerieNumero doc = dto.SerieNumeroDoc;
                string tipo = doc == null ? null : doc.SerieTipoDoc;
                if (doc != null && tipo == "PV")
                {
                    cantidad = db.Ped_venta_lineas_lotes.Include("Ped_venta_lineas")
                        .Where(x => x.Ped_venta_lineas.Fk_articulo == dto.Fk_articulo && x.Lote == dto.Lote
                            && x.Ped_venta_lineas.Serie == doc.Serie && x.Ped_venta_lineas.Numero == doc.Numero)
                        .Select(x => (decimal?)x.Cantidad).Sum() ?? 0;
                }
                else if (doc != null && tipo == "HC")
                {
                    cantidad = db.Hoja_carga_linea.Include("Hoja_carga_cabecera")
                        .Where(x => x.Hoja_carga_cabecera.Estado == (int)Globales.Constantes.ESTADOS.PENDIENTE
                            && x.Fk_articulo == dto.Fk_articulo && x.Lote == dto.Lote
                            && x.Hoja_carga_cabecera.Serie == doc.Serie && x.Hoja_carga_cabecera.Numero == doc.Numero)
                        .Select(x => x.Cantidad).Sum() ?? 0;
                }
                else if (doc != null && tipo == "OP")
                {
                    cantidad = db.Op_componentes_lotes.Include("Op")
                        .Where(x => (x.Op.Estado == (int)Globales.Constantes.ESTADOSOP.ABIERTA || x.Op.Estado == (int)Globales.Constantes.ESTADOSOP.EN_CURSO)
                            && x.Fk_articulo_componente == dto.Fk_articulo && x.Lote == dto.Lote
                            && x.Op.Fk_serie == doc.Serie && x.Op.Numero == doc.Numero)
                        .Select(x => (decimal?)x.Cantidad).Sum() ?? 0;
                }
                resultado.Serializa(cantidad);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region CODIGOS DE BARRAS

        /// <summary>
        /// Gives each article of the list (codes separated by ',' or ';'; all articles when empty)
        /// that has no barcode one with its own code, for one unit, of the default type (0).
        /// Returns how many were created.
        /// </summary>
        public ObjGlobal GeneraCodigosBarrasArticulos(string articulos)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                List<string> lista = (articulos ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(x => x.Trim()).Where(x => x != "").Distinct().ToList();
                var consulta = db.Articulos.Where(a => !db.Articulos_codigos_barras.Any(c => c.Fk_articulo == a.Codigo));
                if (lista.Any()) consulta = consulta.Where(a => lista.Contains(a.Codigo));
                List<string> sinCodigo = consulta.Select(a => a.Codigo).ToList();
                int creados = 0;
                foreach (string codigo in sinCodigo)
                {
                    if (db.Articulos_codigos_barras.Any(x => x.Codigo == codigo)) continue;
                    db.Articulos_codigos_barras.ApplyChanges(new Articulos_codigos_barras { Codigo = codigo, Fk_articulo = codigo, Cantidad = 1, Tipo_codigo = 0 });
                    creados++;
                }
                db.SaveChanges();
                resultado.Serializa(creados);
                resultado.Estado = true;
                resultado.Mensaje = string.Format("Códigos de barras generados: {0}.", creados);
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region ALMACENES

        /// <summary>The first warehouse of the centre with variable location (ubicacion_variable); null when it has none.</summary>
        public string getAlmacenVariable(DTO_AlmacenVariable dto)
        {
            var almacenes = db.Almacenes.Where(x => x.ubicacion_variable == true);
            if (dto != null && dto.Fk_centro.HasValue) almacenes = almacenes.Where(x => x.Fk_centro == dto.Fk_centro);
            return almacenes.OrderBy(x => x.Codigo).Select(x => x.Codigo).FirstOrDefault();
        }

        #endregion

        #region ALBARANES SELECCION MARCAJE

        /// <summary>The sales delivery notes of the centre not closed (EstadoAsociado), newest first, to choose one for a marking.</summary>
        public ObjGlobal Get_V_AlbaranesParaSeleccionMarcaje(int centro)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                var lista = db.V_AlbaranesVenta.Where(x => x.Fk_centro == centro && (x.EstadoAsociado == null || x.EstadoAsociado != (int)Globales.Constantes.ESTADOS.CERRADO))
                    .OrderByDescending(x => x.Fecha).ThenByDescending(x => x.Numero).ToList();
                resultado.Serializa(lista);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>The sales delivery note of the centre read by the scanner (serie and number).</summary>
        public ObjGlobal Get_V_AlbaranesParaSeleccionMarcajePistola(int? centro, string serie, long numero)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                var lista = db.V_AlbaranesVenta.Where(x => (centro == null || x.Fk_centro == centro) && x.Serie == serie && x.Numero == numero).ToList();
                resultado.Serializa(lista);
                resultado.Estado = lista.Any();
                if (!lista.Any()) resultado.Mensaje = string.Format("No existe el albarán {0}/{1} en el centro {2}.", serie, numero, centro);
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region UTILES CAMBIO PERSONA

        /// <summary>
        /// Moves the person of the settlement delivery notes (Alb_liq_lin_part.Persona) from
        /// ListClientes[0] to ListClientes[1], in the notes of the condition's dates, series and centre.
        /// </summary>
        public ObjGlobal UTILES_Cambio_Persona_En_Alb_Liq(FacturacionCondicion cond)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                List<SqlParameter> parametros;
                if (!PersonasOrigenDestino(cond, resultado, out parametros)) return resultado;
                string sql = @"UPDATE P SET P.Persona = @destino FROM Alb_liq_lin_part P
INNER JOIN Alb_liq A ON A.Serie = P.Serie AND A.Numero = P.Numero
WHERE P.Persona = @origen";
                if (cond.FechaInicio.HasValue) { sql += " AND A.Fecha >= @fechaInicio"; parametros.Add(new SqlParameter("@fechaInicio", Funciones.FechaConHoraMinima(cond.FechaInicio.Value))); }
                if (cond.FechaFin.HasValue) { sql += " AND A.Fecha <= @fechaFin"; parametros.Add(new SqlParameter("@fechaFin", Funciones.FechaConHoraMaxima(cond.FechaFin.Value))); }
                if (cond.Centro.HasValue) { sql += " AND A.Fk_centro = @centro"; parametros.Add(new SqlParameter("@centro", cond.Centro.Value)); }
                if (cond.ListSeries != null && cond.ListSeries.Any()) sql += " AND A.Serie IN " + ParametrosListaSql(cond.ListSeries, "serie", parametros);
                int filas = db.ExecuteStoreCommand(sql, parametros.ToArray());
                resultado.Serializa(filas);
                resultado.Estado = true;
                resultado.Mensaje = string.Format("Líneas cambiadas: {0}.", filas);
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Moves the farms of the person ListClientes[0] to ListClientes[1]: the farm's entity
        /// (Fincas.Fk_entidad) and the plots' grower (Fincas_parcelas.Fk_viticultor), in one transaction.
        /// </summary>
        public ObjGlobal UTILES_Cambio_Persona_En_Fincas(FacturacionCondicion cond)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                List<SqlParameter> parametros;
                if (!PersonasOrigenDestino(cond, resultado, out parametros)) return resultado;
                int filas = 0;
                using (TransactionScope scope = new TransactionScope())
                {
                    filas += db.ExecuteStoreCommand("UPDATE Fincas SET Fk_entidad = @destino WHERE Fk_entidad = @origen", parametros.Select(p => new SqlParameter(p.ParameterName, p.Value)).ToArray());
                    filas += db.ExecuteStoreCommand("UPDATE Fincas_parcelas SET Fk_viticultor = @destino WHERE Fk_viticultor = @origen", parametros.Select(p => new SqlParameter(p.ParameterName, p.Value)).ToArray());
                    scope.Complete();
                }
                resultado.Serializa(filas);
                resultado.Estado = true;
                resultado.Mensaje = string.Format("Registros cambiados: {0}.", filas);
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        /// <summary>Person of origin and destination of a change (ListClientes[0] and [1]), as @origen and @destino.</summary>
        private bool PersonasOrigenDestino(FacturacionCondicion cond, ObjGlobal resultado, out List<SqlParameter> parametros)
        {
            parametros = null;
            if (cond == null || cond.ListClientes == null || cond.ListClientes.Count < 2
                || string.IsNullOrWhiteSpace(cond.ListClientes[0]) || string.IsNullOrWhiteSpace(cond.ListClientes[1]) || cond.ListClientes[0] == cond.ListClientes[1])
            {
                resultado.Estado = false;
                resultado.Mensaje = "Hay que indicar la persona de origen y la de destino, y que sean distintas.";
                return false;
            }
            string destino = cond.ListClientes[1];
            if (!db.Personas.Any(x => x.Codigo == destino))
            {
                resultado.Estado = false;
                resultado.Mensaje = "No existe la persona de destino " + destino + ".";
                return false;
            }
            parametros = new List<SqlParameter> { new SqlParameter("@origen", cond.ListClientes[0]), new SqlParameter("@destino", destino) };
            return true;
        }

        #endregion

        #region ACTIVOS

        /// <summary>Merges the asset of origin into the destination one: every reference to it moves to the destination.</summary>
        public ObjGlobal FusionActivos(Activos_procesos_dto dto)
        {
            return CambioCodigoEnReferencias("Activos", "Codigo", dto?.Codigo_activo_origen, dto?.Codigo_activo, "el activo");
        }

        /// <summary>The asset in progress (En_curso) becomes an active one, registered at the date given (today when none).</summary>
        public ObjGlobal PasoEnCursoAActivo(Activos_procesos_dto dto)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Activo activo = dto == null ? null : db.Activos.FirstOrDefault(x => x.Codigo == dto.Codigo_activo);
                if (activo == null || !activo.En_curso)
                {
                    resultado.Estado = false;
                    resultado.Mensaje = "No existe el activo en curso " + dto?.Codigo_activo + ".";
                    return resultado;
                }
                activo.En_curso = false;
                activo.Fecha_alta = dto.Fecha ?? DateTime.Today;
                db.SaveChanges();
                resultado.Serializa(activo);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region PORTAL

        /// <summary>The roles of the portal users' database (webpages_Roles): RoleId and RoleName, for Generar_usuarios_portal.</summary>
        public ObjGlobal GetListaRolesPortal()
        {
            ObjGlobal o = new ObjGlobal();
            try
            {
                BDConexion obj = new BDConexion();
                obj.BaseDatos = "UsersSolrelor";
                obj.Usuario = "<db-user>";
                obj.Contraseña = "<db-password>";
                obj.Servidor = Variables.Server;
                obj.SetCadenaConexion(obj.Servidor, obj.Usuario, obj.Contraseña, obj.BaseDatos);
                DataSet ds = new DataSet();
                DataTable roles = new DataTable("Roles");
                try
                {
                    using (SqlDataReader dr = obj.TornaDataReaderConsulta("SELECT RoleId, RoleName FROM webpages_Roles ORDER BY RoleName"))
                        roles.Load(dr);
                }
                finally
                {
                    obj.CerrarConexion();
                }
                ds.Tables.Add(roles);
                o.Serializa(ds);
                o.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(o, ex);
            }
            return o;
        }

        #endregion

        #region LIQUIDACION TERCEROS

        /// <summary>
        /// The closures of production orders (Op_cierres) of the third party's orders (Op.Fk_persona)
        /// between the dates and in the centre given, with the order's series, number and article.
        /// </summary>
        public ObjGlobal LIQ_TERCEROS_GET_CIERRES_OP(DTO_Filtro_Liquidacion_terceros filtro)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                string sql = @"SELECT OC.*, O.Fk_serie, O.Numero, O.Fk_articulo, O.Fk_persona, O.Fk_centro
FROM Op_cierres OC INNER JOIN Op O ON O.Id = OC.Fk_op WHERE 1=1";
                if (!string.IsNullOrEmpty(filtro.Fk_persona)) { sql += " AND O.Fk_persona = @persona"; parametros.Add(new SqlParameter("@persona", filtro.Fk_persona)); }
                if (filtro.Fecha_desde.HasValue) { sql += " AND OC.Fecha >= @desde"; parametros.Add(new SqlParameter("@desde", Funciones.FechaConHoraMinima(filtro.Fecha_desde.Value))); }
                if (filtro.Fecha_hasta.HasValue) { sql += " AND OC.Fecha <= @hasta"; parametros.Add(new SqlParameter("@hasta", Funciones.FechaConHoraMaxima(filtro.Fecha_hasta.Value))); }
                if (filtro.Fk_centro.HasValue) { sql += " AND O.Fk_centro = @centro"; parametros.Add(new SqlParameter("@centro", filtro.Fk_centro.Value)); }
                sql += " ORDER BY OC.Fecha, O.Fk_serie, O.Numero";
                DataSet ds = TornaDataSetConsultaParametros(sql, parametros.ToArray());
                ds.Tables[0].TableName = "Op_cierres";
                resultado.Serializa(ds);
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                ErrorObjGlobal(resultado, ex);
            }
            return resultado;
        }

        #endregion

        #region CAMBIOS DE CODIGO

        /// <summary>Moves everything of one analysis parameter (Parametros_analisis) to another.</summary>
        public ObjGlobal CambioParametroAnalisis(DTO_cambios_codigo dto)
        {
            int origen, destino;
            object o = dto != null && int.TryParse(dto.CodigoOrigen, out origen) ? (object)origen : null;
            object d = dto != null && int.TryParse(dto.CodigoDestino, out destino) ? (object)destino : null;
            return CambioCodigoEnReferencias("Parametros_analisis", "Codigo", o, d, "el parámetro de análisis");
        }

        #endregion

        #region SIN BASE EN EL PROYECTO

        /// <summary>Oil register listing: the register types (TipoRegistroAceite) and their contents are not in the project.</summary>
        public DataSet GetDatosListadoRegistroAceite(CosechasCondicion cond, TipoRegistroAceite tipo)
        {
            throw new NotImplementedException("GetDatosListadoRegistroAceite");
        }

        /// <summary>Campaign initialisation: what it creates is not in the project.</summary>
        public ObjGlobal Inicializador_Campaña(DTO_Inicializador_Campaña dto)
        {
            throw new NotImplementedException("Inicializador_Campaña");
        }

        /// <summary>Delivery note and invoice copied into another company: the process is not in the project.</summary>
        public ObjGlobal GENERAR_ALBARAN_FACTURA_Y_ALBARAN_FACTURA_EN_OTRA_EMPRESA(ObjGlobal obj)
        {
            throw new NotImplementedException("GENERAR_ALBARAN_FACTURA_Y_ALBARAN_FACTURA_EN_OTRA_EMPRESA");
        }

        /// <summary>One-off utility inserting analysis parameter 1002 into templates: which templates is not in the project.</summary>
        public ObjGlobal UTILIDADES_INSERTA_PLANTILLA_1002_BORRAR_CON_EL_TIEMPO(DateTime? fecha)
        {
            throw new NotImplementedException("UTILIDADES_INSERTA_PLANTILLA_1002_BORRAR_CON_EL_TIEMPO");
        }

        #endregion
    }
}
