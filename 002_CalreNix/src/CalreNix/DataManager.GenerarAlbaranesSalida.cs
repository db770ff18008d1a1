/*
 * Builds one outgoing sales delivery note from the settlements that match a set of filters, then
 * stamps those settlements with the new note's reference. The note and the stamps are written
 * inside one TransactionScope, so they commit together or not at all. Two smaller lookups follow:
 * the distinct articles on the lines of a list of purchase contracts, and whether a quality record
 * exists for a series and number. Each method returns an ObjGlobal whose Estado marks success,
 * whose serialized payload holds the result and whose Mensaje holds error text; exceptions are
 * caught and never rethrown.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.Entity.Infrastructure;
using BelteFen;
using System.Transactions;
using System.Data;
using Globales;
using System.Text.Json;


namespace CalreNix
{
    public partial class DataManager
    {

        public ObjGlobal GEN_ALBARANES_SALIDA_FROM_GENERAR_ALBARAN(ObjGlobal obj)
        {
            ObjGlobal Obj = new ObjGlobal() { Estado = false };

            // Complete is called only on the success path, so when an exception is caught or no
            // settlement matches, disposing the scope rolls back the note insert and the
            // settlement updates.
            using (TransactionScope mitran = new TransactionScope())
            {
                try
                {

                    // The filter DTO travels serialized inside the incoming ObjGlobal.
                    var dto = obj.DeSerializa<DTO_Generar_otra_empresa>();

                    string select = "";
                    // Each placeholder takes its index from parametros.Count just before the
                    // matching Add, so indexes follow the order in which filters apply. For
                    // example, with a company and a series set but no centre, the company becomes
                    // {0} and the series {1}.
                    var parametros = new List<object>();

                    //Obtiene Liquidaciones
                    select = "SELECT 'LIQ' as SerieTipoDoc, Serie,Numero,Id_liq_gen_alb_salida as Auxiliar,Id as AuxLong FROM Liquidaciones WHERE 1=1";

                    // Unless RepetirChecked is set, settlements already stamped with a note
                    // reference (not null or empty) are left out, so they are not invoiced twice.
                    if (!dto.RepetirChecked)
                    {
                        //Solo las que no tengan asignado albarán de salida
                        select += " AND ISNULL(Id_liq_gen_alb_salida,'')='' ";
                    }

                    // Date bounds are formatted straight into the SQL text, not added to
                    // parametros, so they do not shift the placeholder numbering.
                    if (dto.FechaDesde != null)
                    {
                        select += " AND Fecha>=" + Funciones.DTSqlServerHoraMin(dto.FechaDesde.ToDateTime());
                    }

                    if (dto.FechaHasta != null)
                    {
                        select += " AND Fecha<=" + Funciones.DTSqlServerHoraMax(dto.FechaHasta.ToDateTime());
                    }

                    if (dto.Empresa != null)
                    {
                        select += " AND Fk_empresa={" + parametros.Count + "}";
                        parametros.Add(dto.Empresa);
                    }

                    if (dto.Centro != null)
                    {
                        select += " AND Fk_centro={" + parametros.Count + "}";
                        parametros.Add(dto.Centro);
                    }

                    if (dto.SerieLiquidacion.HasValue())
                    {
                        select += " AND Serie={" + parametros.Count + "}";
                        parametros.Add(dto.SerieLiquidacion);
                    }

                    // Each row carries Serie and Numero, the current stamp in Auxiliar and the
                    // settlement Id in AuxLong, which is used later to load its lines.
                    var liqscargadas = db.ExecuteStoreQuery<SerieNumero>(select, parametros.ToArray()).ToList();

                    if (liqscargadas != null && liqscargadas.Any())
                    {
                        Alb_ventaRepository rep = new Alb_ventaRepository(db, Variables);

                        //Obtiene los que necesitemos para operar
                        var param = db.Parametros.FirstOrDefault();

                        // If no person has this code, reading cliente.Codigo below throws, and the
                        // catch reports the error with nothing saved.
                        var cliente = db.Personas.FirstOrDefault(x => x.Codigo == dto.CodigoClienteAlbSalida);

                        Alb_venta alb = new Alb_venta();
                        alb.Id = Guid.NewGuid();
                        alb.Serie = dto.SerieAlbSalida;
                        // The note number is the next free number that the sales note repository
                        // finds for the chosen series.
                        alb.Numero = rep.GetNumeroLibreReal(alb.Serie);
                        alb.Fecha_hora = dto.FechaAlbaranSalida;
                        alb.Fecha_hora_real = DateTime.Now;

                        alb.Codigo_cliente = cliente.Codigo;
                        if (param.Divisa.HasValue) alb.Divisa = param.Divisa;

                        alb.Forma_pago = cliente.Fk_forma_pago_cliente;

                        alb.Fk_centro = dto.Centro.ToInt();
                        alb.Usuario_creacion = Variables.UsuarioApp;
                        alb.Usuario_modificacion = Variables.UsuarioApp;

                        alb.Fecha_creacion = DateTime.Now;

                        alb.Valorado = true;

                        //Por cada linea de liquidación
                        //Por Articulo
                        short numLin = 0;

                        // Loads every line of every selected settlement in one query, with an IN
                        // list built from the settlement Ids.
                        var lineas = db.ExecuteStoreQuery<Liquidaciones_lineas>("SELECT * FROM Liquidaciones_lineas WHERE Fk_liquidacion IN " +
                                    Funciones.GetAggregateListSql(liqscargadas.Select(x => x.AuxLong.ToLong()).ToList(), true)).ToList();

                        // One note line per article and VAT code pair. For example, lines
                        // (A,V1,10), (A,V1,5) and (A,V2,3) give two groups with quantities 15 and
                        // 3.
                        var lineaGroup = lineas.GroupBy(x => new { x.Fk_articulo, x.Codigo_iva }).ToList();


                        foreach (var linea in lineaGroup)
                        {

                            //Obtenemos los lotes de las lineas 
                            var lotes = new List<LineaLoteGenerica>();

                            // Lots are matched by building the key "serie-numero-linea" from the
                            // source delivery-note fields of each line in the group and comparing
                            // it with the same concatenation on Alb_liq_lin. Cantidad_bruta is
                            // aliased to cantidad.
                            lotes = db.ExecuteStoreQuery<LineaLoteGenerica>
                                ("SELECT Articulo,Almacen,Lote,Cantidad_bruta as cantidad FROM Alb_liq_lin L WHERE Serie + '-' + CAST(numero as nvarchar) + '-' + CAST(Linea as nvarchar) IN (" +
                                Funciones.GetAggregateListSql(linea.Select(x => x.Albaran_serie + "-" + x.Albaran_numero.ToString() + "-" + x.Albaran_linea.ToString()).ToList(), false) + ")").ToList();

                            // The counter rises before the zero-quantity check, so a skipped group
                            // leaves a gap. For example, if group 2 nets to zero, the saved lines
                            // are numbered 1 and 3.
                            numLin++;

                            //Obtener artículo
                            var Articulo = db.Articulos.FirstOrDefault(x => x.Codigo == linea.Key.Fk_articulo);

                            //Insertamos la linea
                            if (linea.Sum(x => x.Cantidad_bruta) != 0)
                            {
                                // Only reached when the group's gross quantity is non-zero, which
                                // keeps the price division below from dividing by zero.
                                Alb_venta_lineas albLinea = new Alb_venta_lineas();
                                albLinea.Id = Guid.NewGuid();
                                albLinea.Serie = alb.Serie;
                                albLinea.Numero = alb.Numero;
                                albLinea.Linea = numLin;
                                albLinea.Fk_articulo = linea.Key.Fk_articulo;
                                albLinea.Articulo_descripcion = Articulo.Descripcion;
                                albLinea.No_inventariable = Articulo.Estado_inventario == 1;
                                albLinea.Cantidad = linea.Sum(x => x.Cantidad_bruta.ToDecimal());
                                // The gross price is the quantity-weighted average: amounts 100
                                // and 50 over quantities 10 and 5 give 150 / 15 = 10.
                                albLinea.Precio_bruto = linea.Sum(x => x.Importe_base_ret) / linea.Sum(x => x.Cantidad_bruta.ToDecimal());
                                albLinea.Precio_neto = albLinea.Precio_bruto;
                                albLinea.Bultos = null;
                                albLinea.Importe_bruto = linea.Sum(x => x.Importe_base_ret);
                                albLinea.Codigo_iva = linea.Key.Codigo_iva;
                                   

                                //CambioCalidad No hay control de calidad hay que actualizar los importes
                                Iva iva = db.Ivas.FirstOrDefault(x => x.Codigo == albLinea.Codigo_iva);
                                // When the VAT code has no match in Ivas, the rates stay unset and
                                // ActualizaImportes is not called for this line.
                                if (iva != null)
                                {
                                    albLinea.Codigo_iva = iva.Codigo;
                                    albLinea.Valor_iva = iva.Pc_iva;
                                    albLinea.Aplicacion_irpf = iva.Aplicacion_irpf;
                                    albLinea.Valor_irpf = iva.Pc_irpf;
                                    albLinea.Valor_recargo = iva.Pc_re;
                                    albLinea.ActualizaImportes(alb.Dto_pp, alb.Dto_esp, alb.Divisa1);
                                }

                                // Every lot found for the group is copied under the note line,
                                // linked by the line's Id.
                                foreach (var lote in lotes)
                                {
                                    Alb_venta_lineas_lotes lin = new Alb_venta_lineas_lotes();
                                    lin.Id = Guid.NewGuid();
                                    lin.fk_Id_linea = albLinea.Id;
                                    lin.Almacen = lote.Almacen;
                                    lin.Lote = lote.Lote;
                                    lin.Cantidad = lote.Cantidad;
                                    albLinea.Alb_venta_lineas_lotes.Add(lin);
                                }
                                alb.Alb_venta_lineas.Add(albLinea);
                            }
                            // Totals are recalculated after every group, including skipped ones,
                            // so the last pass reflects all added lines.
                            alb.ActualizaSubTotalesYTotales();


                        }
                        // The foreign keys are resolved and the whole note graph is applied before
                        // a single SaveChanges, so the note exists before the settlements are
                        // stamped.
                        alb.AceptaFKs();

                        db.Alb_venta.ApplyChanges(alb);

                        db.SaveChanges();

                        foreach (var liq in liqscargadas)
                        {
                            select = "UPDATE Liquidaciones SET Id_liq_gen_alb_salida={0} WHERE Serie={1} AND Numero={2}";

                            // Every loaded settlement is stamped "AL-serie/numero", matched by
                            // series and number. This includes settlements whose groups were all
                            // skipped, so the next run without RepetirChecked excludes them.
                            db.ExecuteStoreCommand(select, string.Format("AL-{0}/{1}", alb.Serie, alb.Numero), liq.Serie, liq.Numero);
                        }

                        // AuxiliarInt reports how many settlements went into the note.
                        Obj.Serializa(new SerieNumero() { Serie = alb.Serie, Numero = alb.Numero, AuxiliarInt = liqscargadas.Count() });

                        Obj.Estado = true;

                        mitran.Complete();
                    }
                    else
                    {
                        // Nothing matched: no note is built, and the scope ends without Complete.
                        Obj.Estado = false;
                        Obj.Mensaje = "No hay liquidaciones con los filtros establecidos.";
                    }
                }
                catch (Exception ex)
                {
                    Obj.Estado = false;
                    string NuevoMensaje = ex.Message;
                    NuevoMensaje += (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                    // The main and inner exception messages are joined with " - " and passed
                    // through ParseSqlError before being returned.
                    Obj.Mensaje = Funciones.ParseSqlError(NuevoMensaje);
                }
            }

            return Obj;
        }

        /// <summary>
        /// Trae los artículos de las líneas de los contratos de compra
        /// </summary>
        /// <param name="listSerNum"></param>
        /// <returns></returns>
        public ObjGlobal CONTRATOS_COMPRA_GET_ARTICULOS_BY_LIST_CONTRATOSCOMPRA(List<SerieNumero> listSerNum)
        {
            ObjGlobal Obj = new ObjGlobal() { Estado = false };

            try
            {
                // The condition text from GetAggregateListSql, built over the Serie and Numero
                // columns, is appended right after the alias L. DISTINCT collapses repeated
                // articles across contracts.
                string sql = @"select DISTINCT 
                                    Fk_articulo as Articulo,Articulo_descripcion
                                    FROM Contratos_compra_lineas L 
                                     " + Funciones.GetAggregateListSql(listSerNum, true, nameCampoSerie: "Serie", nameCampoNumero: "Numero");

                if (sql.HasValue())
                {

                    // Columns are aliased so that each row fills Articulo and Articulo_descripcion
                    // of ArticuloLoteCantidadPreciosDTO.
                    var lotestotales = db.ExecuteStoreQuery<ArticuloLoteCantidadPreciosDTO>(sql).ToList();

                    if (lotestotales != null)
                    {
                        // An empty result is still serialized, and Estado is set to true.
                        Obj.Serializa(lotestotales);

                        Obj.Estado = true;

                    }
                    else
                    {
                        Obj.Estado = false;
                    }

                }
                else
                {
                    Obj.Estado = false;
                }

            }
            catch (Exception ex)
            {

                Obj.Estado = false;

                string NuevoMensaje = ex.Message;
                NuevoMensaje += (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                // Unlike the note generator, the combined message is returned raw, without
                // ParseSqlError.
                Obj.Mensaje = NuevoMensaje;

            }

            return Obj;
        }

        /// <summary>
        /// Obtiene si existe calidad
        /// </summary>
        /// <param name="sernum"></param>
        /// <returns></returns>
        public ObjGlobal PS_CALIDAD_EXISTE_BY_SERIE_NUMERO(SerieNumero sernum)
        {
            ObjGlobal obj = new ObjGlobal();

            try
            {
                // A record counts as existing when both Fk_serie and Numero match.
                bool existe = db.Ps_calidad.Any(x => x.Fk_serie == sernum.Serie && x.Numero == sernum.Numero);
                obj.Serializa(existe);
                obj.Estado = true;
                // On success the method returns here, with the boolean as payload.
                return obj;

            }
            catch (Exception ex)
            {
                //Controlar la cadena de errores. 
                obj.Serializa(false);

                // The payload is still set to false, so callers must check Estado to tell "no
                // record" apart from a failed query.
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                obj.Mensaje += (
                    ex.InnerException != null && ex.InnerException.Message != null ?
                    "\r" + ex.InnerException.Message
                    :
                    string.Empty
                    );

                // The exception object is attached as well as its message text, joined with a
                // carriage return.
                obj.AddException(ex);

            }

            return obj;
        }

    }
}
