using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Transactions;

// Members of OpRepository that the service (005) calls: production listings and the steps of an order.
namespace CalreNix
{
    public partial class OpRepository
    {
        #region Listados

        /// <summary>The quantity each article closed (Op_cierres) in each month of the year.</summary>
        public List<ProduccionesMesArticulo> Op_GetProduccionesMesArticulo(int year)
        {
            string sql = @"SELECT Op.Fk_articulo AS Articulo, MONTH(C.Fecha) AS Mes, SUM(C.Cantidad) AS Cantidad
                FROM Op_cierres C INNER JOIN Op ON Op.Id = C.Fk_op
                WHERE YEAR(C.Fecha) = @year
                GROUP BY Op.Fk_articulo, MONTH(C.Fecha)
                ORDER BY Op.Fk_articulo, MONTH(C.Fecha)";
            return FilasServicio.Consulta<ProduccionesMesArticulo>(variablesConexion, sql, new SqlParameter("@year", year));
        }

        /// <summary>
        /// The quantity of each article that the orders not closed yet (planned, opened or partly
        /// closed) foresee to start in the month of the date, and what they have already made.
        /// </summary>
        public List<ProduccionesPrevistasArticulo> OP_GetproduccionesPrevistasMes(DateTime fecha)
        {
            DateTime desde = new DateTime(fecha.Year, fecha.Month, 1);
            string sql = @"SELECT Fk_articulo AS Articulo, SUM(Cantidad) AS Cantidad, SUM(ISNULL(Cantidad_real, 0)) AS Cantidad_real
                FROM Op
                WHERE ISNULL(Estado, 0) < @cerrada AND Fecha_inicio >= @desde AND Fecha_inicio < @hasta
                GROUP BY Fk_articulo
                ORDER BY Fk_articulo";
            return FilasServicio.Consulta<ProduccionesPrevistasArticulo>(variablesConexion, sql,
                new SqlParameter("@cerrada", (byte)StatusOp.Closed), new SqlParameter("@desde", desde), new SqlParameter("@hasta", desde.AddMonths(1)));
        }

        /// <summary>The component lines of every order of the person, as 'OP' lines (the same query as program 1).</summary>
        public List<LineaDocumentoDTO> GetLineasPersona(string persona)
        {
            var sql = @"SELECT
                lin.Id, cab.Fk_serie AS Serie, cab.Numero,
                lin.Fk_articulo_componente AS Fk_articulo, a.Descripcion AS Articulo_descripcion,
                cab.Fk_persona AS Fk_persona,
                RTRIM(ISNULL(p.Nombre,'') + ' ' + ISNULL(p.Apellido1,'') + ' ' + ISNULL(p.Apellido2,'')) AS NombreCompleto,
                cab.Fecha AS Fecha_hora, cab.Fk_centro, ctr.Descripcion AS Desc_centro,
                NULL AS Precio_bruto, NULL AS Precio_neto, lin.Cantidad,
                NULL AS Importe_bruto, NULL AS Imp_dto_pp, NULL AS Imp_dto_esp,
                NULL AS Tipo_calculo_dto1, NULL AS Valor_dto1, NULL AS Importe_dto1,
                NULL AS Tipo_calculo_dto2, NULL AS Aplicacion_dto2, NULL AS Valor_dto2, NULL AS Importe_dto2,
                NULL AS Importe_base, NULL AS Valor_iva, NULL AS Importe_iva,
                NULL AS Valor_recargo, NULL AS Importe_recargo,
                NULL AS Aplicacion_irpf, NULL AS Valor_irpf, NULL AS Importe_irpf,
                NULL AS Importe_total_linea, NULL AS Fk_codigo_iva, NULL AS PVP, NULL AS Valor_dto_esp,
                NULL AS Tarifa_iva_incluido, NULL AS Importe_impuestos_incluidos,
                NULL AS Tipo_doc_asociado, NULL AS Serie_doc_asociado, NULL AS Numero_doc_asociado, NULL AS Id_doc_asociado,
                NULL AS Cantidad_asociada, NULL AS Cantidad_anulada, NULL AS Cantidad_pendiente,
                'OP' AS SerieTipoDoc
            FROM Op_Componentes lin
                INNER JOIN Op cab ON cab.Id = lin.Fk_op
                LEFT JOIN Personas p ON p.Codigo = cab.Fk_persona
                LEFT JOIN Centros ctr ON ctr.Codigo = cab.Fk_centro
                LEFT JOIN Articulos a ON a.Codigo = lin.Fk_articulo_componente
            WHERE cab.Fk_persona = @persona";
            return FilasServicio.Consulta<LineaDocumentoDTO>(variablesConexion, sql, new SqlParameter("@persona", persona ?? string.Empty));
        }

        /// <summary>The real component lots of the orders whose closures fall in the conditions (date of the closure, series of the order).</summary>
        public DataSet Op_GetDatasetV_OpComponentesLotesRealesByCondicion(List<ProduccionCondicion> condiciones)
        {
            var parametros = new List<SqlParameter>();
            string sql = "SELECT V.* FROM V_OpComponentesLotesReales V INNER JOIN Op_cierres C ON C.Id = V.Id_cierre WHERE 1=1"
                + FilasServicio.FiltroProduccion(condiciones, "C.Fecha", "V.Fk_serie", parametros)
                + " ORDER BY V.Fk_serie, V.Numero";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            ds.Tables[0].TableName = "V_OpComponentesLotesReales";
            return ds;
        }

        /// <summary>The closed orders (V_Op) whose closing date and series fall in the conditions.</summary>
        public DataSet Op_GetDatasetOpCerradasCondiciones(List<ProduccionCondicion> condiciones)
        {
            var parametros = new List<SqlParameter> { new SqlParameter("@cerrada", (byte)StatusOp.Closed) };
            string sql = "SELECT * FROM V_Op WHERE Estado = @cerrada"
                + FilasServicio.FiltroProduccion(condiciones, "Fecha_cerrada", "Fk_serie", parametros)
                + " ORDER BY Fk_serie, Numero";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            ds.Tables[0].TableName = "V_Op";
            return ds;
        }

        /// <summary>
        /// The diary of the operations: each registration of an operation of an order
        /// (Op_operaciones_registro: operator, time, quantity, minutes) whose time and order series
        /// fall in the conditions, with its order and operation, by time.
        /// </summary>
        public DataSet GetDataSetDiarioProduccionOperacionesByCondiciones(List<ProduccionCondicion> condiciones)
        {
            var parametros = new List<SqlParameter>();
            string sql = SqlRegistrosOperaciones + FilasServicio.FiltroProduccion(condiciones, "R.Fecha_hora", "Op.Fk_serie", parametros)
                + " ORDER BY R.Fecha_hora, Op.Fk_serie, Op.Numero, O.Orden";
            DataSet ds = RepositorioServicio.DataSetConsulta(variablesConexion, sql, parametros.ToArray());
            ds.Tables[0].TableName = "Op_operaciones_registro";
            return ds;
        }

        private const string SqlRegistrosOperaciones = @"SELECT R.Id, R.Fk_op_operaciones, R.Fk_operario, R.Fecha_hora, R.Cantidad, R.Minutos, R.Observaciones,
                O.Fk_op, O.Fk_operacion, O.Orden, O.Desc_escandallo_operacion, Op.Fk_serie, Op.Numero, Op.Fk_articulo, Op.Fk_centro
                FROM Op_operaciones_registro R INNER JOIN Op_operaciones O ON O.Id = R.Fk_op_operaciones INNER JOIN Op ON Op.Id = O.Fk_op
                WHERE 1=1";

        /// <summary>
        /// The production diary: the closures of the orders (V_OpCierres) whose closing date and
        /// order series fall in the conditions, by date.
        /// </summary>
        public ObjGlobal OP_GetDiarioProduccion(List<ProduccionCondicion> condiciones)
        {
            var parametros = new List<SqlParameter>();
            string sql = "SELECT V.*, C.Fecha, C.Cantidad, C.Lote, C.Lote_etiqueta FROM V_OpCierres V INNER JOIN Op_cierres C ON C.Id = V.Id_cierre WHERE 1=1"
                + FilasServicio.FiltroProduccion(condiciones, "C.Fecha", "V.Fk_serie", parametros)
                + " ORDER BY C.Fecha, V.Fk_serie, V.Numero";
            return FilasServicio.DataSetGlobal(variablesConexion, "V_OpCierres", sql, parametros.ToArray());
        }

        /// <summary>The registrations of the operators on the operations of the orders of the conditions, by operator and time.</summary>
        public ObjGlobal OP_GetFichaMarcajesOperarioProduccion(List<ProduccionCondicion> condiciones)
        {
            var parametros = new List<SqlParameter>();
            string sql = SqlRegistrosOperaciones + FilasServicio.FiltroProduccion(condiciones, "R.Fecha_hora", "Op.Fk_serie", parametros)
                + " ORDER BY R.Fk_operario, R.Fecha_hora";
            return FilasServicio.DataSetGlobal(variablesConexion, "Op_operaciones_registro", sql, parametros.ToArray());
        }

        #endregion

        #region Pasos de la OP

        /// <summary>
        /// Creates the order: a new id when it has none, the next number of its series (Series_op)
        /// when it has none, planned, proposed now by the user of the service. The order is saved
        /// with its components and lots in one transaction and returned.
        /// </summary>
        public ObjGlobal Op_crear(Op op)
        {
            var resultado = new ObjGlobal();
            try
            {
                using (TransactionScope transaction = new TransactionScope())
                {
                    if (op.Id == Guid.Empty) op.Id = Guid.NewGuid();
                    if (op.Numero == 0)
                    {
                        Series_op serie = db.Series_op.First(x => x.Serie == op.Fk_serie);
                        serie.Ultimo_numero = serie.Ultimo_numero.ToLong() + 1;
                        op.Numero = serie.Ultimo_numero.ToLong();
                        db.SaveChanges();
                    }
                    op.Estado = (byte)StatusOp.Planned;
                    op.Fecha_propuesta = DateTime.Now;
                    op.Usuario_propuesta = variablesConexion.UsuarioApp;
                    op.MarkAsAdded();
                    db.Ops.ApplyChanges(op);
                    db.SaveChanges();

                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Op, TipoObjeto.Op.ToString(), AuditoriaTipoAccion.Insert, $"Crear Op {op.Fk_serie}-{op.Numero}");
                    transaction.Complete();
                }
                op.AcceptChanges();
                resultado.Serializa(op);
                resultado.Estado = true;
                resultado.Mensaje = "Op creada correctamente";
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
                resultado.Serializa(op);
            }
            return resultado;
        }

        /// <summary>Launches the order: opened, launched now by the user of the service.</summary>
        public ObjGlobal Op_lanzar(Op op)
        {
            var resultado = new ObjGlobal();
            try
            {
                using (TransactionScope transaction = new TransactionScope())
                {
                    op.Estado = (byte)StatusOp.Opened;
                    op.Fecha_lanzada = DateTime.Now;
                    op.Usuario_lanzada = variablesConexion.UsuarioApp;
                    db.ExecuteStoreCommand("UPDATE Op SET Estado={0}, Fecha_lanzada={1}, Usuario_lanzada={2} WHERE Id={3}",
                        op.Estado, op.Fecha_lanzada, op.Usuario_lanzada ?? string.Empty, op.Id);
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Op, TipoObjeto.Op.ToString(), AuditoriaTipoAccion.Update, $"Lanzar Op {op.Fk_serie}-{op.Numero}");
                    transaction.Complete();
                }
                resultado.Serializa(op);
                resultado.Estado = true;
                resultado.Mensaje = "Op lanzada correctamente";
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
                resultado.Serializa(op);
            }
            return resultado;
        }

        /// <summary>
        /// Closes the order sent (Op): closed now by the user of the service, with the real
        /// quantity its closures add up to.
        /// </summary>
        public ObjGlobal Op_cerrar(ObjGlobal obj)
        {
            var resultado = new ObjGlobal();
            Op op = obj.DeSerializa<Op>();
            try
            {
                using (TransactionScope transaction = new TransactionScope())
                {
                    op.Estado = (byte)StatusOp.Closed;
                    op.Fecha_cerrada = DateTime.Now;
                    op.Usuario_cerrada = variablesConexion.UsuarioApp;
                    op.Cantidad_real = CantidadCerradaSumaCierres(op.Id);
                    db.ExecuteStoreCommand("UPDATE Op SET Estado={0}, Fecha_cerrada={1}, Usuario_cerrada={2}, Cantidad_real={3} WHERE Id={4}",
                        op.Estado, op.Fecha_cerrada, op.Usuario_cerrada ?? string.Empty, op.Cantidad_real, op.Id);
                    dataManager.Auditoria_Insertar(DateTime.Now, variablesConexion.UsuarioApp, AuditoriaTipoProcesoEnum.Op, TipoObjeto.Op.ToString(), AuditoriaTipoAccion.Update, $"Cerrar Op {op.Fk_serie}-{op.Numero}");
                    transaction.Complete();
                }
                resultado.Serializa(op);
                resultado.Estado = true;
                resultado.Mensaje = "Op cerrada correctamente";
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
                resultado.Serializa(op);
            }
            return resultado;
        }

        /// <summary>
        /// Saves the main data of the order with its totals worked out (each component's amount is
        /// its quantity by its price; the order's amount is their sum and its price the amount per
        /// unit), in the context given (this repository's when none is given). The order saved, read
        /// again, replaces the one sent.
        /// </summary>
        public ObjGlobal Op_GuardarDatosPrincipales(ref Op op, Entities contexto)
        {
            var resultado = new ObjGlobal();
            try
            {
                foreach (Op_Componentes componente in op.Op_Componentes.Where(x => x.ChangeTracker.State != ObjectState.Deleted))
                {
                    decimal importe = componente.Cantidad.ToDecimal() * componente.Precio.ToDecimal();
                    if (componente.Importe != importe) componente.Importe = importe;
                }
                op.Importe = op.Op_Componentes.Where(x => x.ChangeTracker.State != ObjectState.Deleted).Sum(x => x.Importe.ToDecimal());
                op.Precio = op.Cantidad == 0 ? 0 : op.Importe / op.Cantidad;
                op.Fecha_modificacion = DateTime.Now;
                op.Usuario_modificacion = variablesConexion.UsuarioApp;

                contexto = contexto ?? db;
                using (TransactionScope transaction = new TransactionScope())
                {
                    contexto.Ops.ApplyChanges(op);
                    contexto.SaveChanges();
                    transaction.Complete();
                }
                Guid id = op.Id;
                op = contexto.Ops.Include("Op_Componentes").Include("Op_componentes_lotes").Include("Op_cierres").First(x => x.Id == id);
                contexto.Refresh(System.Data.Objects.RefreshMode.StoreWins, op);
                resultado.Serializa(op);
                resultado.Estado = true;
                resultado.Mensaje = "Op guardada correctamente";
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
                resultado.Serializa(op);
            }
            return resultado;
        }

        /// <summary>
        /// Saves an order that comes from an import: one of its series and number that does not
        /// exist yet is created (Op_crear); one that exists has its main data saved.
        /// </summary>
        public ObjGlobal Op_GuardaMedianteImportacion(Op op)
        {
            if (op.Numero == 0 || !ExisteSerieNumero(op.Fk_serie, op.Numero))
                return Op_crear(op);
            return Op_GuardarDatosPrincipales(ref op, null);
        }

        /// <summary>
        /// Checks that a closure can be deleted: it exists, no pallet was made on it and its lot
        /// has no movement other than the closure's own ones.
        /// </summary>
        public ObjGlobal ValidarCierreParaBorrar(Guid idCierre)
        {
            var resultado = new ObjGlobal();
            try
            {
                Op_cierres cierre = db.Op_cierres.FirstOrDefault(x => x.Id == idCierre);
                if (cierre == null)
                {
                    resultado.Mensaje = "El cierre no existe";
                    return resultado;
                }
                Op op = db.Ops.First(x => x.Id == cierre.Fk_op);
                int palets = db.ExecuteStoreQuery<int>("SELECT COUNT(*) FROM Palets WHERE Fk_cierre={0}", idCierre).First();
                if (palets > 0)
                {
                    resultado.Mensaje = $"El cierre tiene {palets} palets registrados. No se puede eliminar.";
                    return resultado;
                }
                if (db.Movimientos.Any(x => x.Articulo == op.Fk_articulo && x.Lote == cierre.Lote && x.Fk_op_cierre != idCierre))
                {
                    resultado.Mensaje = $"El lote {cierre.Lote} del cierre tiene otros movimientos. No se puede eliminar.";
                    return resultado;
                }
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                FilasServicio.Error(resultado, ex);
            }
            return resultado;
        }

        #endregion
        #region Paletizador (marcajes táctil)

        /// <summary>
        /// Palletizer: a new partial closure of the order, or more quantity on its last one, for the
        /// pallet made. Creating a closure (its lot, the product's entry and the components' exits)
        /// is done nowhere in this tree, so there is nothing to build this step on.
        /// </summary>
        public ObjGlobal CierreParcialNuevoOIncremento_paletizar_tactil_marcajes(ObjGlobal obj)
        {
            throw new NotImplementedException("CierreParcialNuevoOIncremento_paletizar_tactil_marcajes: no hay en el código un proceso de creación de cierres de OP en que basarlo");
        }

        /// <summary>Palletizer: saves the pallet sent (Palet, with its lines) without closing any quantity of the order.</summary>
        public ObjGlobal Tactil_marcajes_RegistraPaletSinCierreParcial(ObjGlobal obj)
        {
            return new PaletRepository(db, variablesConexion).UpdateListaPalets(new List<Palet> { obj.DeSerializa<Palet>() });
        }

        #endregion
    }
}
