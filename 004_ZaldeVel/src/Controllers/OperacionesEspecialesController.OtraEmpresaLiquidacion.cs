/*
 * Copies settlements (Liquidaciones) that match the request filters and are not yet marked as
 * copied from the current database into another database on the same server, named by dto.BBDDest.
 * It first checks, inside one transaction, that the destination already has the payment methods,
 * people, purchase-invoice series and harvest delivery-note lines those settlements use, copying
 * any missing analysis parameters along the way. If no error was recorded, it inserts headers with
 * their Ids shifted by a fixed offset, then child rows, due dates, signatures and documents. It
 * then fills destination-dependent keys from destination data and marks the rows in both
 * databases. Any recorded error or exception rolls the transaction back.
 */
namespace ZaldeVel.Controllers
{
    using ZaldeVel.DataModels;
    using AppFunciones;
    using Dapper;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.EntityFrameworkCore;
    using System.Data;
    using System.Data.Common;
    using System.Text.RegularExpressions;
    using static Globales.Constantes;

    public partial class OperacionesEspecialesController : ControllerBase
    {
        /// <summary>
        /// Endpoint entry point. All outcomes come back as an ApiResp body with error or info
        /// messages, including validation failures, which return early. The same sqlWhere text
        /// selects the rows at every step, so the steps only agree while the source rows stay
        /// unmarked; that is why marking the source comes last.
        /// </summary>
        [HttpPost("GEN_OTRA_EMPRESA_GENERAR_LIQUIDACION")]
        [ProducesResponseType(typeof(BelteFen.ApiResp), 200)]
        [ProducesResponseType(404)]
        public async Task<ActionResult<BelteFen.ApiResp>> GEN_OTRA_EMPRESA_GENERAR_LIQUIDACION([FromBody] BelteFen.DTO_Generar_otra_empresa dto)
        {
            // Collects errors and progress messages; HasErrors() on this object decides whether
            // the transaction is rolled back.
            BelteFen.ApiResp resp = new BelteFen.ApiResp();

            // Column lists per table, prefixed with the alias passed in. The SQL below uses each
            // one both as the INSERT target list and as the SELECT list, so any column removed
            // from a string is removed from both sides at once.
            var campsCab = _context.GetCamposTabla("Liquidaciones", "Cab", true);
            var campsLin = _context.GetCamposTabla("Liquidaciones_lineas", "Lin", true);
            var campsLinPart = _context.GetCamposTabla("Liquidaciones_lineas_repartos", "LinPart", true);
            var campsLinParamAna = _context.GetCamposTabla("Liquidaciones_lineas_param", "LinParamAna", true);
            var campsIvas = _context.GetCamposTabla("Liquidaciones_ivas", "Iva", true);
            var campsRet = _context.GetCamposTabla("Liquidaciones_retenciones", "Ret", true);
            var campsLinParam = _context.GetCamposTabla("Liquidaciones_parametros", "LinParam", true);
            // These lists get no alias, so they are used in SELECTs over the unaliased source
            // tables.
            var campsSig = _context.GetCamposTabla("Firmas_digitales_docs", null, true);
            var campsVenc = _context.GetCamposTabla("Cartera_vencimientos",null, true);
            var campsDocums = _context.GetCamposTabla("Documentacion", null, true);
            var campsParamAna = _context.GetCamposTabla("Parametros_analisis", null, true);


            // Dapper shares this connection, and BeginTransactionAsync below needs it open.
            if (dapperConn.State != ConnectionState.Open)
            {
                await dapperConn.OpenAsync();
            }

            // comprobamos que el nombre de la base de datos destino sea un identificador válido
            if (dto.BBDDest == null || !Regex.IsMatch(dto.BBDDest, @"^(\w+|\[[^\]]+\])$"))
            {
                resp.AddError($"El nombre de la base de datos destino {dto.BBDDest} no es válido.");
                return resp;
            }

            // miramos que existan las series de liquidacion
            var serie_liq = await dapperConn.QueryFirstOrDefaultAsync<Series_liquidaciones>($"SELECT TOP 1 * FROM {dto.BBDDest}.dbo.Series_liquidaciones WHERE Serie=@Serie", new { Serie = dto.SerieLiquidacion ?? string.Empty }, null, 120);
            if (serie_liq == null)
            {
                resp.AddError($"La serie de liquidación {dto.SerieLiquidacion} no existe en la otra empresa. No se generará la liquidación.");
                return resp;
            }

            // cramos las cadenas de from para hacer selects o updates o inserts
            var sqlWhere = new System.Text.StringBuilder();
            // Every query starts from settlements whose copy marker is null or empty. Because the
            // marker is only set at the end, the filter matches the same rows throughout the run
            // and skips them on the next run.
            sqlWhere.AppendLine("WHERE ISNULL(Cab.Id_gen_otra_empresa,'')=''");
            if (dto.FechaDesde.HasValue)
            {
                // Dates are turned into SQL literals by the helper and appended directly, not
                // passed as parameters.
                sqlWhere.AppendLine($" AND Cab.Fecha>={AppFunciones.Funciones.DTSqlServerHoraMin(dto.FechaDesde.ToDateTime())}");
            }
            if (dto.FechaHasta.HasValue)
            {
                sqlWhere.AppendLine($" AND Cab.Fecha<={AppFunciones.Funciones.DTSqlServerHoraMax(dto.FechaHasta.ToDateTime())}");
            }
            if (dto.Empresa.HasValue)
            {
                sqlWhere.AppendLine($" AND Cab.Fk_empresa={dto.Empresa}");
            }
            if (dto.Centro.HasValue)
            {
                sqlWhere.AppendLine($" AND Cab.Fk_centro={dto.Centro}");
            }
            if (dto.Seccion.HasValue)
            {
                sqlWhere.AppendLine($" AND Cab.Fk_Seccion={dto.Seccion}");
            }
            if (dto.Campaña.HasValue)
            {
                sqlWhere.AppendLine($" AND Cab.Fk_Campaña={dto.Campaña}");
            }
            if (dto.SerieLiquidacion.HasValue())
            {
                // Single quotes are doubled because the series is embedded as a string literal,
                // not a parameter.
                sqlWhere.AppendLine($" AND Cab.Serie='{dto.SerieLiquidacion.Replace("'", "''")}'");
            }
            // The INNER JOIN drops headers that have no lines. The LEFT JOINs multiply rows. For
            // example, a line with 2 splits in a header with 3 tax rows yields 6 joined rows for
            // that line. The inserts below therefore use SELECT DISTINCT and add an IS NOT NULL
            // filter on the table they copy.
            var sqlFromOrigen = $@"
                                    FROM {"Liquidaciones"} AS Cab 
                                    INNER JOIN Liquidaciones_lineas AS Lin 
                                    ON Cab.Id = Lin.Fk_liquidacion 
                                    LEFT JOIN Liquidaciones_lineas_repartos AS LinPart 
                                    ON Lin.Fk_liquidacion = LinPart.Fk_liquidacion 
                                    AND Lin.Linea = LinPart.fk_linea 
                                    LEFT JOIN Liquidaciones_lineas_param AS LinParamAna 
                                    ON Lin.Fk_liquidacion = LinParamAna.Fk_liquidacion 
                                    AND Lin.Linea = LinParamAna.Linea 
                                    LEFT JOIN Liquidaciones_retenciones AS Ret 
                                    ON Cab.Id = Ret.Fk_liquidacion 
                                    LEFT JOIN Liquidaciones_ivas AS Iva 
                                    ON Cab.Id = Iva.Fk_liquidacion 
                                    LEFT JOIN Liquidaciones_parametros AS LinParam 
                                    ON Lin.Fk_liquidacion = LinParam.Fk_liquidacion 
                                    AND Lin.Linea = LinParam.Linea
                                    {sqlWhere.ToString()}";

            // Same join over the destination tables. The copied rows carry the same filter values,
            // so sqlWhere also finds them there.
            var sqlFromDesti = $@"
                                    FROM {dto.BBDDest}.dbo.Liquidaciones AS Cab 
                                    INNER JOIN {dto.BBDDest}.dbo.Liquidaciones_lineas AS Lin 
                                    ON Cab.Id = Lin.Fk_liquidacion 
                                    LEFT JOIN {dto.BBDDest}.dbo.Liquidaciones_lineas_repartos AS LinPart 
                                    ON Lin.Fk_liquidacion = LinPart.Fk_liquidacion 
                                    AND Lin.Linea = LinPart.fk_linea 
                                    LEFT JOIN {dto.BBDDest}.dbo.Liquidaciones_lineas_param AS LinParamAna 
                                    ON Lin.Fk_liquidacion = LinParamAna.Fk_liquidacion 
                                    AND Lin.Linea = LinParamAna.Linea 
                                    LEFT JOIN {dto.BBDDest}.dbo.Liquidaciones_retenciones AS Ret 
                                    ON Cab.Id = Ret.Fk_liquidacion 
                                    LEFT JOIN {dto.BBDDest}.dbo.Liquidaciones_ivas AS Iva 
                                    ON Cab.Id = Iva.Fk_liquidacion 
                                    LEFT JOIN {dto.BBDDest}.dbo.Liquidaciones_parametros AS LinParam 
                                    ON Lin.Fk_liquidacion = LinParam.Fk_liquidacion 
                                    AND Lin.Linea = LinParam.Linea
                                    {sqlWhere.ToString()}";

            // Loads the matching headers and their child collections through EF only to drive the
            // per-document checks below. The copying itself is done later with set-based SQL.
            var colDocs = await _context.Liquidaciones
                                        .FromSqlRaw($"SELECT * FROM Liquidaciones AS Cab {sqlWhere}")
                                        .Include(l => l.Liquidaciones_lineas)
                                        .ThenInclude(l => l.Liquidaciones_lineas_repartos)
                                        .Include(l => l.Liquidaciones_lineas)
                                        .ThenInclude(l => l.Liquidaciones_lineas_param)
                                        .Include(l => l.Liquidaciones_lineas)
                                        .ThenInclude(l => l.Liquidaciones_parametros)
                                        .Include(l => l.Liquidaciones_retenciones)
                                        .Include(l => l.Liquidaciones_ivas)
                                        .ToListAsync();

            // Every later Dapper call passes this transaction, including the analysis-parameter
            // inserts made during validation, so a rollback also discards those.
            using var transaction = await dapperConn.BeginTransactionAsync();
            try
            {
                // vemos que todas las liquidaciones cumplan lo necesario
                foreach (Liquidaciones doc in colDocs)
                {
                    // miramos que no existan repetidas
                    var liq = await dapperConn.QueryFirstOrDefaultAsync<Liquidaciones>($"SELECT TOP 1 * FROM {dto.BBDDest}.dbo.Liquidaciones WHERE Id={doc.Id}+1000000000", null, transaction, 120);
                    if (liq != null)
                    {
                        resp.AddError($"La liquidación {doc.Serie}-{doc.Numero} ya existe en la otra empresa y no se realizó mediante este proceso. Revisé y compare las liquidaciones de ambas empresas.");
                    }
                    // The purchase-invoice series is only checked when the settlement has a book
                    // code.
                    if (doc.Fk_libro.HasValue())
                    {
                        var serie_libro = await dapperConn.QueryFirstOrDefaultAsync<Liquidaciones>($"SELECT TOP 1 * FROM {dto.BBDDest}.dbo.Series_facturas_compra WHERE Serie=@Serie", new { Serie = doc.Fk_libro }, transaction, 120);
                        if (serie_libro == null)
                        {
                            resp.AddError($"La serie de facturas de ompra {doc.Fk_libro} no existe en la otra empresa. No se generará la liquidación.");
                        }
                    }

                    // miramos que existan las formas de pago
                    var fpago = await dapperConn.QueryFirstOrDefaultAsync<Formas_de_pago>($"SELECT TOP 1 * FROM {dto.BBDDest}.dbo.Formas_de_pago WHERE Codigo=@Codigo", new { Codigo = doc.Fk_forma_pago }, transaction, 120);
                    if (fpago == null)
                    {
                        resp.AddError($"La forma de pago {doc.Fk_forma_pago} no existe en la otra empresa. No se generará la liquidación.");
                    }

                    // vemos lineas
                    foreach (Liquidaciones_lineas lin in doc.Liquidaciones_lineas)
                    {
                        // parametros de linea
                        foreach (Liquidaciones_lineas_param linParam in lin.Liquidaciones_lineas_param)
                        {
                            // A missing analysis parameter is not an error. It is copied from the
                            // source. The NOT IN clause keeps the insert from adding a code that
                            // is already in the destination when several lines use the same
                            // parameter.
                            var codParam = await dapperConn.QueryFirstOrDefaultAsync<BelteFen.PersonasDto>($"SELECT TOP 1 * FROM {dto.BBDDest}.dbo.Parametros_analisis WHERE Codigo=@Codigo", new { Codigo = linParam.Parametro }, transaction, 120);
                            if (codParam == null)
                            {
                                // copiamos el parámetro de análisis en la otra empresa
                                var colIns = await dapperConn.ExecuteAsync($"INSERT INTO {dto.BBDDest}.dbo.Parametros_analisis ({campsParamAna}) SELECT {campsParamAna} FROM Parametros_analisis WHERE Codigo =@Codigo AND Codigo NOT IN (SELECT Codigo FROM {dto.BBDDest}.dbo.Parametros_analisis)", new { Codigo = linParam.Parametro }, transaction);
                            }
                        }
                    }
                }

                // miramos que las personas de los cobros existan en la empresa destino
                var venc = dapperConn.Query<cartera_vencimientos>($"SELECT * FROM Cartera_vencimientos WHERE SerieTipoDoc='LIQ'  AND serie_documento+'/'+CAST(numero_documento AS Varchar) IN (SELECT Serie+'/'+CAST(Numero AS Varchar) FROM Liquidaciones AS Cab {sqlWhere})", null, transaction, true, 120).ToList();
                if (venc.Any())
                {
                    foreach (cartera_vencimientos item in venc)
                    {
                        if (item.fk_persona != null)
                        {
                            var alba_cos = await dapperConn.QueryFirstOrDefaultAsync<BelteFen.PersonasDto>($"SELECT TOP 1 * FROM {dto.BBDDest}.dbo.Personas WHERE Codigo=@Codigo", new { Codigo = item.fk_persona }, transaction, 120);
                            if (alba_cos == null)
                            {
                                resp.AddError($"El vencimiento {item.serie_documento}-{item.numero_documento} tiene una persona con código {item.fk_persona} que no existe en la otra empresa. No se generará la liquidación.");
                            }
                        }
                    }
                }

                // miramos que existan los albaranes de cosecha en la otra empresa
                var sqlAlba = $@"SELECT DISTINCT Lin.Albaran_serie + '-' + CAST(Lin.Albaran_numero AS Varchar) + '/' + CAST(Lin.Albaran_linea AS varchar){sqlFromOrigen}
AND Lin.Albaran_serie + '-' + CAST(Lin.Albaran_numero AS Varchar) + '/' + CAST(Lin.Albaran_linea AS varchar)
NOT IN (SELECT Lin.Serie + '-' + CAST(Lin.Numero AS Varchar) + '/' + CAST(Lin.Linea AS varchar) FROM {dto.BBDDest}.dbo.Alb_liq_lin AS Lin)";
                var docs = dapperConn.Query<string>(sqlAlba, null, transaction, true, 120).ToList();
                if (docs.Any())
                {
                    resp.AddError($"Los siguientes albaranes de cosecha que están en las líneas de las liquidaciones no existen en la empresa destino {dto.BBDDest}: {string.Join(", ", docs)}");
                }

                // si hay errores abortamos
                if (resp.HasErrors())
                {
                    await transaction.RollbackAsync();
                    return resp;
                }

                // ahora en la empresa destino, pillamos los ids de las liquidaciones tal y como están en la empresa origen
                // y los incrementamos en 1 000 000 000 en la insercion

                long IDENT_PLUS = 1000000000;

                // campos a insertar en la empresa destino y del select de origen
                campsCab = campsCab.Replace(",Cab.Fk_cuenta_banco_empresa", "");
                campsCab = campsCab.Replace(",Cab.Fk_cuenta_banco_cliente", "");
                campsCab = campsCab.Replace(",Cab.Fk_direccion_fiscal", "");
                campsCab = campsCab.Replace(",Cab.Fk_direccion_envio", "");
                campsCab = campsCab.Replace(",Cab.Fk_buzon_documentos", "");

                campsLin = campsLin.Replace(",Lin.Fk_cuenta_contable", "");

                campsVenc = campsVenc.Replace(",Fk_cuenta_banco_empresa", "");
                campsVenc = campsVenc.Replace(",Fk_cuenta_cliente", "");
                campsVenc = campsVenc.Replace(",Fk_cc_cliente", "");
                campsVenc = campsVenc.Replace(",Fk_sepa_cabecera", "");
                campsVenc = campsVenc.Replace(",Fk_cuenta_contable_gastos", "");
                campsVenc = campsVenc.Replace(",Fk_cc_contrapartida", "");
                campsVenc = campsVenc.Replace(",Fk_cuenta_contable_gastos", "");
                campsVenc = campsVenc.Replace(",Fk_cc_contrapartida", "");

                // The document code is left out so that the destination supplies its own value.
                campsDocums = campsDocums.Replace("Codigo,", "");

                // Remembers the source database, so the USE switches can return to it. Later
                // unqualified table names must resolve to the source again.
                var bdInicial = dapperConn.Database;
                await dapperConn.ExecuteAsync($"USE {dto.BBDDest}", null, transaction, 120);
                // IDENT_CURRENT and SET IDENTITY_INSERT take the unqualified name, so they run
                // while switched into the destination. The current identity value is saved so that
                // it can be restored after the explicit high Ids are inserted. For example, if the
                // value is 850, inserting 1000000057 would move it up, and the reseed later puts
                // it back to 850.
                var identAux = await dapperConn.QueryFirstAsync<long>("SELECT IDENT_CURRENT('Liquidaciones')", null, transaction, 120);
                // Explicit values can only be written to the identity column while this is on.
                await dapperConn.ExecuteAsync("SET IDENTITY_INSERT Liquidaciones ON", null, transaction, 120);
                await dapperConn.ExecuteAsync($"USE {bdInicial}", null, transaction, 120);

                // Only the SELECT side gets the offset, "Cab.Id" becoming "Cab.Id+1000000000",
                // while the column list keeps Cab.Id. The Replace needs Cab.Id to be followed by a
                // comma in the list.
                var sql = $"INSERT INTO {dto.BBDDest}.dbo.Liquidaciones ({campsCab}){Environment.NewLine}SELECT {campsCab.Replace("Cab.Id,", $"Cab.Id+{IDENT_PLUS},")} FROM Liquidaciones AS Cab {sqlWhere};";
                // Number of headers inserted; the message below reports it.
                int nAlbs = await dapperConn.ExecuteAsync(sql, null, transaction, 120);

                await dapperConn.ExecuteAsync($"USE {dto.BBDDest}", null, transaction, 120);
                await dapperConn.ExecuteAsync("SET IDENTITY_INSERT Liquidaciones OFF", null, transaction, 120); // si no dejamos así esto, no me deja atomodificar el valor del autoincrement

                // Runs while still switched into the destination, after IDENTITY_INSERT is off,
                // using the value saved before the insert.
                await dapperConn.ExecuteAsync($"DBCC CHECKIDENT ('Liquidaciones', RESEED, {identAux})", null, transaction, 120); // ponemos el valor del identity de la bbdd de destino, al valor anterior de antes de hacer los insert
                await dapperConn.ExecuteAsync($"USE {bdInicial}", null, transaction, 120);

                // actualizamos informacion adicional
                resp.AddInfo($"Se han insertado {nAlbs} Liquidaciones en la empresa destino.");

                // actualizamos la cuenta del proveedor
                var sql1 = $@"UPDATE {dto.BBDDest}.dbo.Liquidaciones SET Fk_cuenta_banco_empresa=(SELECT TOP 1 Fk_banco_habitual_proveedor FROM {dto.BBDDest}.dbo.Personas AS P WHERE P.Codigo=Cab.Fk_persona) FROM {dto.BBDDest}.dbo.Liquidaciones AS Cab {sqlWhere} AND Cab.Id>={IDENT_PLUS}";
                int nModif = await dapperConn.ExecuteAsync(sql1, null, transaction, 120);
                resp.AddInfo($"Se han actualizado {nModif} cuentas empresa de las liquidaciones en la empresa destino.");

                // actualizamos la cuenta bancaria del cliente si existe
                sql1 = $@"UPDATE {dto.BBDDest}.dbo.Liquidaciones SET Fk_cuenta_banco_cliente=(select TOP 1 Codigo from {dto.BBDDest}.dbo.personas_cuentas WHERE Codigo_persona=Cab.Fk_persona AND Predeterminada=1) FROM {dto.BBDDest}.dbo.Liquidaciones AS Cab {sqlWhere} AND Cab.Id>={IDENT_PLUS}";
                nModif = await dapperConn.ExecuteAsync(sql1, null, transaction, 120);
                resp.AddInfo($"Se han actualizado {nModif} cuentas banco cliente de las liquidaciones en la empresa destino.");

                // actualizamos la dirección fiscal
                sql1 = $@"UPDATE {dto.BBDDest}.dbo.Liquidaciones SET Fk_direccion_fiscal=(select TOP 1 Codigo from {dto.BBDDest}.dbo.Personas_direcciones WHERE Codigo_persona=Cab.Fk_persona AND Fiscal_habitual=1) FROM {dto.BBDDest}.dbo.Liquidaciones AS Cab {sqlWhere} AND Cab.Id>={IDENT_PLUS}";
                nModif = await dapperConn.ExecuteAsync(sql1, null, transaction, 120);
                resp.AddInfo($"Se han actualizado {nModif} direcciones fiscales de las liquidaciones en la empresa destino.");

                // actualizamoa dirección envió
                sql1 = $@"UPDATE {dto.BBDDest}.dbo.Liquidaciones SET Fk_direccion_envio=(select TOP 1 Codigo from {dto.BBDDest}.dbo.Personas_direcciones WHERE Codigo_persona=Cab.Fk_persona AND Envio_habitual=1) FROM {dto.BBDDest}.dbo.Liquidaciones AS Cab {sqlWhere} AND Cab.Id>={IDENT_PLUS}";
                nModif = await dapperConn.ExecuteAsync(sql1, null, transaction, 120);
                resp.AddInfo($"Se han actualizado {nModif} direcciones de envío de las liquidaciones en la empresa destino.");

                // insertamos las líneas
                sql = $"INSERT INTO {dto.BBDDest}.dbo.Liquidaciones_lineas ({campsLin}){Environment.NewLine}SELECT DISTINCT {campsLin.Replace("Lin.Fk_liquidacion,", $"Lin.Fk_liquidacion+{IDENT_PLUS},")}{sqlFromOrigen}";
                var nLins = await dapperConn.ExecuteAsync(sql, null, transaction, 120);
                resp.AddInfo($"Se han insertado {nLins} líneas de liquidaciones en la empresa destino.");

                // actualizamos la cuenta contable si no existe la del artículo
                sql1 = $@"UPDATE {dto.BBDDest}.dbo.Liquidaciones_lineas SET Fk_cuenta_contable=(SELECT TOP 1 Fk_cuenta_compras FROM {dto.BBDDest}.dbo.Articulos WHERE Codigo=Lin.Fk_articulo){sqlFromDesti} AND Cab.Id>={IDENT_PLUS}";
                nModif = await dapperConn.ExecuteAsync(sql1, null, transaction, 120);
                resp.AddInfo($"Se han actualizado {nModif} cuentas contables de las líneas de liquidaciones en la empresa destino.");

                // insertamos las líneas repartos
                sql = $"INSERT INTO {dto.BBDDest}.dbo.Liquidaciones_lineas_repartos ({campsLinPart}){Environment.NewLine}SELECT DISTINCT {campsLinPart.Replace("LinPart.Fk_liquidacion,", $"LinPart.Fk_liquidacion+{IDENT_PLUS},")}{sqlFromOrigen} AND LinPart.id IS NOT NULL";
                var nLinsRepa = await dapperConn.ExecuteAsync(sql, null, transaction, 120);
                resp.AddInfo($"Se han insertado {nLinsRepa} particiones de líneas de liquidaciones en la empresa destino.");

                // insertamos las líneas parametros
                sql = $"INSERT INTO {dto.BBDDest}.dbo.Liquidaciones_lineas_param ({campsLinParamAna} ){Environment.NewLine}SELECT DISTINCT {campsLinParamAna.Replace("LinParamAna.Fk_liquidacion,", $"LinParamAna.Fk_liquidacion+{IDENT_PLUS},")}{sqlFromOrigen} AND LinParamAna.Fk_liquidacion IS NOT NULL";
                var nLinsParam = await dapperConn.ExecuteAsync(sql, null, transaction, 120);
                resp.AddInfo($"Se han insertado {nLinsParam} parámetros de líneas de liquidaciones en la empresa destino.");

                // insertamos los ivas, retenciones y parámetros
                sql = $"INSERT INTO {dto.BBDDest}.dbo.Liquidaciones_ivas ({campsIvas}){Environment.NewLine}SELECT DISTINCT {campsIvas.Replace("Iva.Fk_liquidacion,", $"Iva.Fk_liquidacion+{IDENT_PLUS},")}{sqlFromOrigen} AND Iva.Fk_liquidacion IS NOT NULL";
                var nIvas = await dapperConn.ExecuteAsync(sql, null, transaction, 120);
                resp.AddInfo($"Se han insertado {nIvas} registros de liquidaciones ivas en la empresa destino.");

                // Withholdings use the same NULL filter. Taxes above have one too, so only joined
                // rows that carry a tax feed them through DISTINCT.
                sql = $"INSERT INTO {dto.BBDDest}.dbo.Liquidaciones_retenciones ({campsRet}){Environment.NewLine}SELECT DISTINCT {campsRet.Replace("Ret.Fk_liquidacion,", $"Ret.Fk_liquidacion+{IDENT_PLUS},")}{sqlFromOrigen} AND Ret.Id is not null";
                var nRets = await dapperConn.ExecuteAsync(sql, null, transaction, 120);
                resp.AddInfo($"Se han insertado {nRets} registros de liquidaciones retenciones en la empresa destino.");

                // Settlement parameters join per line like the line parameters, and unmatched rows
                // are filtered out by their Id.
                sql = $"INSERT INTO {dto.BBDDest}.dbo.Liquidaciones_parametros ({campsLinParam}){Environment.NewLine}SELECT DISTINCT {campsLinParam.Replace("LinParam.Fk_liquidacion,", $"LinParam.Fk_liquidacion+{IDENT_PLUS},")}{sqlFromOrigen} AND LinParam.Id Is Not Null";
                var nParams = await dapperConn.ExecuteAsync(sql, null, transaction, 120);
                resp.AddInfo($"Se han insertado {nParams} parámetros de líneas de liquidaciones en la empresa destino.");

                // Copiamos los registros de cartera de vencimientos
                sql = $@"INSERT INTO {dto.BBDDest}.dbo.Cartera_vencimientos ({campsVenc})
                                    SELECT DISTINCT {campsVenc} FROM Cartera_vencimientos AS Venc 
                                    WHERE SerieTipoDoc='LIQ' 
                                    AND Serie_documento+'/'+CAST(Numero_documento AS Varchar) IN (SELECT Serie+'/'+CAST(Numero AS Varchar) FROM Liquidaciones AS Cab {sqlWhere})";
                var nVencs = await dapperConn.ExecuteAsync(sql, null, transaction, 120);
                resp.AddInfo($"Se han insertado {nVencs} registros de cartera de vencimientos de liquidaciones en la empresa destino.");

                // ponemos la cuenta empresa en caso de que no se haya puntado a nada
                sql1 = $@"UPDATE {dto.BBDDest}.dbo.Cartera_vencimientos 
                                    SET Fk_cuenta_banco_empresa=(SELECT TOP 1 Fk_banco_habitual_proveedor FROM {dto.BBDDest}.dbo.Personas AS P WHERE P.Codigo=Venc.Fk_persona)
                                    FROM {dto.BBDDest}.dbo.Cartera_vencimientos AS Venc
                                    WHERE SerieTipoDoc='LIQ' 
                                    AND Serie_documento+'/'+CAST(Numero_documento AS Varchar) IN (SELECT Serie+'/'+CAST(Numero AS Varchar) FROM Liquidaciones AS Cab {sqlWhere})";
                nModif = await dapperConn.ExecuteAsync(sql1, null, transaction, 120);
                resp.AddInfo($"Se han actualizado {nModif} cuentas empresa de los vencimientos en la empresa destino.");

                // Sets the person's default bank account from the destination; NULL when it has
                // none.
                sql1 = $@"UPDATE {dto.BBDDest}.dbo.Cartera_vencimientos 
                                    SET Fk_cuenta_cliente=(SELECT TOP 1 Codigo FROM {dto.BBDDest}.dbo.Personas_cuentas WHERE Codigo_persona=Venc.Fk_persona AND Predeterminada=1)
                                    FROM {dto.BBDDest}.dbo.Cartera_vencimientos AS Venc
                                    WHERE SerieTipoDoc='LIQ' 
                                    AND Serie_documento+'/'+CAST(Numero_documento AS Varchar) IN (SELECT Serie+'/'+CAST(Numero AS Varchar) FROM Liquidaciones AS Cab {sqlWhere})";
                nModif = await dapperConn.ExecuteAsync(sql1, null, transaction, 120);
                resp.AddInfo($"Se han actualizado {nModif} cuentas banco cliente de los vencimientos en la empresa destino.");

                // Takes the supplier ledger account of the due date's person from the destination.
                sql1 = $@"UPDATE {dto.BBDDest}.dbo.Cartera_vencimientos 
                                    SET Fk_cc_cliente=(SELECT TOP 1 Cuenta_contable_proveedor FROM {dto.BBDDest}.dbo.Personas WHERE Codigo=Venc.Fk_persona)
                                    FROM {dto.BBDDest}.dbo.Cartera_vencimientos AS Venc
                                    WHERE SerieTipoDoc='LIQ' 
                                    AND Serie_documento+'/'+CAST(Numero_documento AS Varchar) IN (SELECT Serie+'/'+CAST(Numero AS Varchar) FROM Liquidaciones AS Cab {sqlWhere})";
                nModif = await dapperConn.ExecuteAsync(sql1, null, transaction, 120);
                resp.AddInfo($"Se han actualizado {nModif} cuentas contables cliente de los vencimientos en la empresa destino.");

                // Copiamos los registros documentos firmados
                sql = $@"INSERT INTO {dto.BBDDest}.dbo.Firmas_digitales_docs ({campsSig})
                                        SELECT {campsSig} FROM Firmas_digitales_docs 
                                        WHERE SerieTipoDoc='LIQ' 
                                        AND Serie+'/'+CAST(Numero AS Varchar) IN (SELECT Serie+'/'+CAST(Numero AS Varchar) FROM Liquidaciones AS Cab {sqlWhere})";
                var nSigs = await dapperConn.ExecuteAsync(sql, null, transaction, 120);
                resp.AddInfo($"Se han insertado {nSigs} registros de albaranes de cosecha firmados.");

                // Copiamos los registros de documentación
                sql = $@"INSERT INTO {dto.BBDDest}.dbo.Documentacion ({campsDocums})
                                    SELECT DISTINCT {campsDocums} FROM Documentacion AS Doc 
                                    WHERE SerieTipoDoc='LIQ' 
                                    AND Codigo_serie+'/'+CAST(Codigo_numero AS Varchar) IN (SELECT Serie+'/'+CAST(Numero AS Varchar) FROM Liquidaciones AS Cab {sqlWhere})";
                var nDocums = await dapperConn.ExecuteAsync(sql, null, transaction, 120);
                resp.AddInfo($"Se han insertado {nDocums} documentos de liquidaciones en la empresa destino.");

                // ponemos la marca a las liquidaciones de la empresa origen que se han copiado en la empresa destino
                var sqlActu = $"UPDATE Liquidaciones SET Id_gen_otra_empresa='LIQ-'+Cab.Serie+'/'+CAST(Cab.Numero AS varchar) FROM Liquidaciones AS Cab {sqlWhere}";
                var nActu = await dapperConn.ExecuteAsync(sqlActu, null, transaction, 120);
                resp.AddInfo($"Se han actualizado {nActu} albaranes de cosecha en la empresa origen.");

                // ponemos la marca a las liquidaciones copiadas en la empresa destino
                sqlActu = $"UPDATE {dto.BBDDest}.dbo.Liquidaciones SET Id_gen_otra_empresa='LIQ-'+Cab.Serie+'/'+CAST(Cab.Numero AS varchar) FROM {dto.BBDDest}.dbo.Liquidaciones AS Cab {sqlWhere} AND Cab.Id>={IDENT_PLUS}";
                nActu = await dapperConn.ExecuteAsync(sqlActu, null, transaction, 120);
                resp.AddInfo($"Se han actualizado {nActu} liquidaciones en la empresa destino.");

                // Miramos si hubo errores desde los pasos anteriores
                // si hay errores abortamos
                if (resp.HasErrors())
                {
                    await transaction.RollbackAsync();
                    return resp;
                }

                // Commits the copies, the analysis parameters added during validation and both
                // sets of markers together.
                await transaction.CommitAsync();
            }
            catch (Exception ex)
            {
                // resp still holds the info counts added before the failure, so the second message
                // tells the user to disregard them.
                await transaction.RollbackAsync();
                var msg = ex.Message;
                // The inner exception message is appended so that ParseSqlError sees the database
                // error text as well.
                msg += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                resp.AddError(AppFunciones.Funciones.ParseSqlError(msg));
                resp.AddError($"Debido a un error en la mitad del proceso, no se ha copiado ningún dato. Ignore los mensajes de registros insertados para las liquidaciones.");
            }

            // Errors are reported inside the body, so a request that fails validation or rolls
            // back is not reported with an error status by this method.
            return resp;
        }
    }
}
