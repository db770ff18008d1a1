/*
 * Works on settlement delivery notes and related documents. One method either splits one note line
 * into several lines by quantity or rewrites line prices, inside a transaction. The others are
 * read-only queries: purchase-contract quantities against delivered quantities, a document's
 * article list, a visitor's latest visit, and a document's movement totals. Each method wraps its
 * result in an ObjGlobal, uses Estado to report success, serializes any data into it, and turns
 * exceptions into a failed result instead of rethrowing. All methods share the class's db context,
 * reading either through LINQ or through raw SQL whose {0}-style placeholders ExecuteStoreQuery
 * binds as parameters.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;
using System.Transactions;
using System.Text.Json;
using BelteFen;
using Globales;
using System.Data.Entity.Validation;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Reads the mode and the entries from obj: string1 holds the mode as a byte, and the
        /// payload is a list of DTO_Repartir_albaran whose first entry names the note. On success
        /// it returns Estado true with no data; on any exception it returns Estado false with the
        /// error details attached.
        /// </summary>
        public ObjGlobal ALB_LIQ_REPARTIR_CANTIDADES_MODIFICAR_PRECIOS(ObjGlobal obj)
        {
            // Everything below, including the raw UPDATE and the SaveChanges calls, commits only
            // when scope.Complete runs. A throw leaves the scope uncompleted, so disposing it
            // rolls the work back.
            using (TransactionScope scope = new TransactionScope())
            {
                ObjGlobal ret= new ObjGlobal();
                try
                {
                    var list = obj.DeSerializa<List<DTO_Repartir_albaran>>();
                    // An empty entry list makes First throw, and the catch reports that as a
                    // failure.
                    string serie = list.First().Serie;
                    long numero = list.First().Numero;
                    // A mode other than Repartir or ModificarPrecio matches neither branch, so the
                    // method still returns Estado true without changing anything.
                    TipoRepartoCantidadesEnum tipoReparto = (TipoRepartoCantidadesEnum)obj.string1.ToByte();
                    if(tipoReparto== TipoRepartoCantidadesEnum.Repartir)
                    {
                        // Parts and parameters are loaded with the lines because the new lines are
                        // built from a clone of a line and its children.
                        Alb_liq setPantalla_alb = db.Alb_liq.Include("Alb_liq_lin").Include("Alb_liq_lin.Alb_liq_lin_part")
                            .Include("Alb_liq_lin.Alb_liq_lin_param")
                            .FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
                        if (setPantalla_alb == null)
                        {
                            throw new Exception(string.Format("No se ha encontrado el albarán {0}-{1}", list.First().Serie, list.First().Numero));
                        }
                        // Only the note's first line is split. Its clone is the template for every
                        // new line and supplies the base gross quantity, and the original line is
                        // deleted.
                        Alb_liq_lin lineaBase = setPantalla_alb.Alb_liq_lin.First().Clone();
                        setPantalla_alb.Alb_liq_lin[0].MarkAsDeleted();

                        // The deleted line has left the collection, so the new lines are numbered
                        // after the note's other lines (from 1 when it had no other).
                        short numLinea = setPantalla_alb.Alb_liq_lin.Select(x => x.Linea).DefaultIfEmpty().Max();
                        // Entries with a quantity of zero or less create no line and take no number.
                        foreach (var liqRepartidaXArt in list.Where(x => x.Cantidad > 0))
                        {
                            numLinea += 1;

                            // The factor scales the template's quantities to the entry's share.
                            // For example, a base gross of 1000 and an entry of 300 give 0.3, so a
                            // net of 950 becomes 285 and a tare of 50 becomes 15 before Round.
                            decimal? factor = (liqRepartidaXArt.Cantidad / lineaBase.Cantidad_bruta);
                            var nuevaLinea = lineaBase.Clone();
                            nuevaLinea.MarkAsAdded();
                            nuevaLinea.Linea = numLinea;
                            // A fresh Id and the new line number make the clone a distinct new row
                            // rather than an update of the deleted one.
                            nuevaLinea.Id = Guid.NewGuid();
                            nuevaLinea.Cantidad_bruta = liqRepartidaXArt.Cantidad;
                            nuevaLinea.Observaciones = liqRepartidaXArt.Desc_articulo;
                            // With a replacement article, the description is read from Articulos.
                            // First throws if no article has that code, which fails the whole
                            // split.
                            if (liqRepartidaXArt.Articulo_cambio != null)
                            {
                                nuevaLinea.Articulo = liqRepartidaXArt.Articulo_cambio;
                                nuevaLinea.Articulo_descripcion = db.Articulos.First(x => x.Codigo == nuevaLinea.Articulo).Descripcion;
                            }
                            // Fk_articulo_repartir keeps the template's article, so each new line
                            // records which article it was split from even when its own article
                            // was replaced.
                            nuevaLinea.Fk_articulo_repartir = lineaBase.Articulo;
                            // The original gross, net and tare quantities are scaled by the
                            // factor, while the new gross quantity is the entry's quantity itself.
                            nuevaLinea.Cantidad_bruta_original = (nuevaLinea.Cantidad_bruta_original.ToDecimal()* factor).Round();
                            nuevaLinea.Cantidad_neta = (nuevaLinea.Cantidad_neta.ToDecimal() * factor).Round();
                            nuevaLinea.Cantidad_neta_original = (nuevaLinea.Cantidad_neta_original.ToDecimal() * factor).Round();
                            nuevaLinea.Cantidad_tara = (nuevaLinea.Cantidad_tara.ToDecimal() * factor).Round();
                            var val = (nuevaLinea.Cantidad_finca_1.ToDecimal() * factor).Round();
                            // Unlike the other quantities, a farm quantity that scales to zero is
                            // stored as null rather than 0.
                            nuevaLinea.Cantidad_finca_1 = val == 0 ? null : val;
                            val = (nuevaLinea.Cantidad_finca_2.ToDecimal() * factor).Round();
                            nuevaLinea.Cantidad_finca_2 = val == 0 ? null : val;
                            val = (nuevaLinea.Cantidad_finca_3.ToDecimal() * factor).Round();
                            nuevaLinea.Cantidad_finca_3 = val == 0 ? null : val;
                            val = (nuevaLinea.Cantidad_finca_4.ToDecimal() * factor).Round();
                            nuevaLinea.Cantidad_finca_4 = val == 0 ? null : val;

                            // Price and Km0 come from the entry as given and are not scaled by the
                            // factor.
                            nuevaLinea.Precio = liqRepartidaXArt.Precio;
                            nuevaLinea.Km0 = liqRepartidaXArt.Km0;

                            // The parts and parameters reached through the clone are marked as
                            // added and given the new line number, so they are inserted under the
                            // new line. Part quantities are scaled by the same factor.
                            foreach (var part in nuevaLinea.Alb_liq_lin_part)
                            {
                                part.MarkAsAdded();
                                part.Linea = numLinea;
                                part.Cantidad_bruta = (part.Cantidad_bruta.ToDecimal() * factor).Round();
                                part.Cantidad_neta = (part.Cantidad_neta.ToDecimal() * factor).Round();
                                part.Cantidad_bruta_corregida = (part.Cantidad_bruta_corregida.ToDecimal() * factor).Round();
                                part.Cantidad_neta_corregida = (part.Cantidad_neta_corregida.ToDecimal() * factor).Round();

                            }
                            foreach (var param in nuevaLinea.Alb_liq_lin_param)
                            {
                                param.MarkAsAdded();
                                param.Linea = numLinea;
                            }
                            setPantalla_alb.Alb_liq_lin.Add(nuevaLinea);

                            // The lot check queries the database for a lot with this line's
                            // article and lot code. When none exists, one is added, dated with the
                            // note's date, with the grade parsed from the line's Grado parameter,
                            // or null if the line has none.
                            if (!db.Lotes.Any(x => x.Fk_articulo == nuevaLinea.Articulo && x.Lote1 == nuevaLinea.Lote))
                            {
                                //alta del lote si es que no existe
                                Lote lote = new Lote();
                                lote.Id = Guid.NewGuid();
                                lote.Fecha_lote = setPantalla_alb.Fecha;
                                lote.Fk_articulo = nuevaLinea.Articulo;
                                lote.Lote1 = nuevaLinea.Lote;
                                lote.Grado = nuevaLinea.Alb_liq_lin_param.FirstOrDefault(x => x.Parametro == (short)TipoParametroEnum.Grado)?.Valor.ToDecimalNullable();
                                lote.Km0 = nuevaLinea.Km0;
                                lote.Tipo_lote = (byte)Tipo_loteEnum.Basico;
                                db.Lotes.ApplyChanges(lote);
                            }
                        }
                        // ApplyChanges records the deleted original and the added lines, parts and
                        // parameters. The UPDATE then flags the note as split directly in the
                        // store, and SaveChanges writes the tracked changes, all within the same
                        // transaction.
                        db.Alb_liq.ApplyChanges(setPantalla_alb);
                        string str = "UPDATE Alb_liq SET Repartido=1 WHERE Serie={0} AND Numero={1}";
                        db.ExecuteStoreCommand(str, setPantalla_alb.Serie, setPantalla_alb.Numero);
                        db.SaveChanges();

                    }
                    if (tipoReparto == TipoRepartoCantidadesEnum.ModificarPrecio)
                    {

                       // Only the lines are loaded here, since this mode changes nothing but
                       // prices.
                       Alb_liq setPantalla_alb = db.Alb_liq.Include("Alb_liq_lin")
                       .FirstOrDefault(x => x.Serie == serie && x.Numero == numero);
                        if (setPantalla_alb == null)
                        {
                            throw new Exception(string.Format("No se ha encontrado el albarán {0}-{1}", list.First().Serie, list.First().Numero));
                        }
                        foreach (Alb_liq_lin lin in setPantalla_alb.Alb_liq_lin)
                        {
                          // Entries are matched to lines by series, number and line. Lines with no
                          // matching entry keep their price, entries matching no line are ignored,
                          // and entry quantities play no part in this mode.
                          DTO_Repartir_albaran reparto= list.FirstOrDefault(x => x.Serie == lin.Serie && x.Numero == lin.Numero && x.Linea == lin.Linea);
                            if (reparto != null)
                            {
                                lin.Precio = reparto.Precio;
                            }
                        }
                        db.Alb_liq.ApplyChanges(setPantalla_alb);
                        db.SaveChanges();
                    }

                    ret.Estado =true;
                    scope.Complete();
                    return ret;
                }
                catch (Exception er)
                {
                    // The failed result carries the message, the inner message appended after a
                    // carriage return when there is one, and the exception itself; the payload is
                    // set to false.
                    ret.Serializa(false);
                    ret.Estado = false;
                    ret.Mensaje = er.Message;
                    ret.Mensaje +=( er.InnerException != null && er.InnerException.Message != null) ? "\r"+er.InnerException.Message : string.Empty;
                    ret.AddException(er);
                }
                return ret;
            }
        }
  

        /// <summary>
        /// For each section, campaign, person and grouping article, returns the gross quantity on
        /// settlement notes beside the quantity under purchase contracts, optionally limited by
        /// cond's date range. On success, Estado is true and the payload holds a list of
        /// DTO_Contratos_cosechas_pedientes rows.
        /// </summary>
        public ObjGlobal DISPOSICIONES_GET_ESTADOS_CONTRATOS_COMPRA_ALBARANES_LIQ_PERSONA_ART_AGRUPACION_SECCION_CAMPAÑA(CosechasCondicion cond)
        {
            ObjGlobal obj = new ObjGlobal();
            obj.Estado = false;
            try
            {
                // string.Format fills {0}-{3} with the optional date filters and turns each
                // doubled {{0}}/{{1}} into a single placeholder, which ExecuteStoreQuery binds to
                // cond.seccion and cond.campaña. Notes filter on Fecha and contracts on
                // Fecha_hora, with the date bounds written into the text by the Funciones helpers.
                // The note side takes the person from the lines' part rows. Because contracts are
                // left-joined, a group with notes but no contract gets a null Cantidad_contratos,
                // and contract groups with no notes do not appear.
                string SQLDesembolsos = string.Format(@"SELECT ALB.* ,CON.Cantidad_contratos
                                    FROM
                                    (
                                    select 
                                    Fk_seccion,Fk_campaña,P.Persona as Fk_persona,A.Fk_articulo_agrupacion,A_AGRUP.Descripcion as Desc_art_agrup
                                    ,SUM(L.Cantidad_bruta) as Cantidad_albaranes,MIN(C.Fk_centro) as Fk_centro_para_contrato
                                    from Alb_liq C
                                    INNER JOIN Alb_liq_lin L ON C.Serie=L.Serie AND C.Numero=L.Numero
                                    INNER JOIN Alb_liq_lin_part P ON L.Serie=P.Serie AND L.Numero=P.Numero AND L.Linea=P.Linea
                                    LEFT OUTER JOIN Articulos A ON L.Articulo=A.Codigo
                                    LEFT OUTER JOIN Articulos A_AGRUP ON A.Fk_articulo_agrupacion=A_AGRUP.Codigo
                                    WHERE Fk_seccion={{0}} AND Fk_campaña={{1}} 
                                    {0}
                                    {1}
                                    group by Fk_seccion,Fk_campaña,P.Persona,A.Fk_articulo_agrupacion,A_AGRUP.Descripcion
                                    ) ALB
                                    LEFT OUTER JOIN
                                    (select 
                                    Fk_seccion,Fk_campanya as Fk_campaña,Codigo_persona as Fk_persona,A.Fk_articulo_agrupacion,A_AGRUP.Descripcion as Desc_art_agrup
                                    ,SUM(L.Cantidad) as Cantidad_contratos
                                    from Contratos_compra C 
                                    INNER JOIN Contratos_compra_lineas L ON C.Serie=L.Serie AND C.Numero=L.Numero
                                    LEFT OUTER JOIN Articulos A ON L.Fk_articulo=A.Codigo
                                    LEFT OUTER JOIN Articulos A_AGRUP ON A.Fk_articulo_agrupacion=A_AGRUP.Codigo
                                    WHERE Fk_seccion={{0}} AND Fk_campanya={{1}} 
                                    {2}
                                    {3}
                                    group by Fk_seccion,Fk_campanya,Codigo_persona,A.Fk_articulo_agrupacion,A_AGRUP.Descripcion
                                    ) CON ON ALB.Fk_seccion=CON.Fk_seccion AND ALB.Fk_campaña=CON.Fk_campaña AND ALB.Fk_persona=CON.Fk_persona AND ALB.Fk_articulo_agrupacion=CON.Fk_articulo_agrupacion
                                    ", (cond.FechaInicio.EsFechaValida() ? " AND Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) : string.Empty),
                                     (cond.FechaFin.EsFechaValida() ? " AND Fecha<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) : string.Empty),
                                     (cond.FechaInicio.EsFechaValida() ? " AND Fecha_hora>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()) : string.Empty),
                                    (cond.FechaFin.EsFechaValida() ? " AND Fecha_hora<=" + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()) : string.Empty));


                if (SQLDesembolsos.HasValue())
                {
                    var result = db.ExecuteStoreQuery<DTO_Contratos_cosechas_pedientes>(SQLDesembolsos, cond.seccion, cond.campaña).ToList();
                    if (result != null)
                    {
                        obj.Serializa(result);
                        obj.Estado = true;
                    }
                    else
                    {
                        obj.Estado = false;
                    }
                }
                else
                {
                    obj.Estado = false;
                }
            }
            catch (Exception ex)
            {
                // Any exception yields Estado false with nothing serialized.
                obj.Estado = false;
                string error = $"{ex.Message}{(ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty)}";
            }

            return obj;
        }

        /// <summary>
        /// Lists the distinct article codes on a document's lines. Only series type AC, read from
        /// Alb_compra_lineas, has a query; any other type returns Estado false with no data. A null
        /// Serie is bound as an empty string.
        /// </summary>
        public ObjGlobal DOCUMENTO_GET_LISTA_ARTICULOS(SerieNumero serNum)
        {
            ObjGlobal obj = new ObjGlobal();
            obj.Estado = false;
            try
            {
                string SQLDatos = "";
                if (serNum.SerieTipoDoc == "AC")
                {
                    SQLDatos = "select DISTINCT Fk_articulo FROM Alb_compra_lineas WHERE Serie={0} AND Numero={1}";
                }
                if (SQLDatos.HasValue())
                {
                    var result = db.ExecuteStoreQuery<string>(SQLDatos, serNum.Serie ?? string.Empty, serNum.Numero).ToList();
                    if (result != null)
                    {
                        obj.Serializa(result);
                        obj.Estado = true;
                    }
                    else
                    {
                        obj.Estado = false;
                    }
                }
                else
                {
                    obj.Estado = false;
                }
            }
            catch (Exception ex)
            {
                obj.Estado = false;
                string error = $"{ex.Message}{(ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty)}";
            }

            return obj;
        }

        /// <summary>
        /// Returns the visitor's visit with the latest Fecha_entrada. Estado is true even when the
        /// visitor has no visits; nothing is serialized then, so callers tell the two cases apart
        /// by the payload.
        /// </summary>
        public ObjGlobal VISITA_GET_ULTIMA_VISITA_BY_ID_VISITANTE(Guid idVisitante)
        {
            ObjGlobal obj = new ObjGlobal();
            obj.Estado = false;
            try
            {
                   //buscar ultima visita
                   var vivi = db.Visitas.Where(x => x.Fk_visitante == idVisitante).OrderByDescending(x => x.Fecha_entrada).FirstOrDefault();
                   if (vivi != null)
                   {
                       obj.Serializa(vivi);
                   }
                   obj.Estado = true;
             }
             catch (Exception ex)
             {
                obj.Estado = false;
                string error = $"{ex.Message}{(ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty)}";
             }

             return obj;
        }   
        
         /// <summary>
         /// Returns a summary of a document's movements located by type, series and number, plus a
         /// per-article and per-lot breakdown for AV documents. Estado is false when no movements
         /// match.
         /// </summary>
         public ObjGlobal DOCUMENTO_GET_DATOS_BY_SERIETIPODOC_SERIE_NUMERO(SerieNumero serNum)
         {
            ObjGlobal obj = new ObjGlobal();
            obj.Estado =false;
            try
            {
                Dto_documento_info dto = null;
                string articuloTipoArticuloUnidadPrecio = "";
                // For CP and OP, the filter drops articles whose Tipo_seccion is SU. Because it
                // tests a left-joined column, movements with no matching article are dropped too,
                // since a null Tipo_seccion fails the comparison.
                if (serNum.SerieTipoDoc == "CP" || serNum.SerieTipoDoc == "OP")
                {
                    articuloTipoArticuloUnidadPrecio = " AND A.Tipo_seccion<>'SU'";
                }
                // Totals the movements per document and person. Fecha is the earliest movement
                // time, and entries (E) and exits (S) are summed separately, with exit quantities
                // negated. Kilograms are quantity times the article's Peso_neto, rounded to two
                // places per row, and count only when Peso_neto is set and the article is not SU;
                // for example, an entry of 12 units at 0.75 gives 9.00 kg.
                string SQLDatos = string.Format(@"select 
                            M.SerieTipoDoc 
                            ,M.SerieTipoDocDesc as SerieTipoDocDescripcion
                            ,M.Serie_tipo_mov as Serie
                            ,M.Num_movimiento as Numero
                            ,M.Codigo_persona as Persona
                            ,P.NombreCompleto
                            ,MIN(M.Fecha_hora) as Fecha
                            ,SUM(CASE WHEN M.E_S_N='E' THEN M.cantidad ELSE 0 END) as Cantidad_entrada
                            ,SUM(CASE WHEN M.E_S_N='S' THEN -M.cantidad ELSE 0 END) as Cantidad_salida
                            ,SUM(CASE WHEN (A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N='E' THEN ROUND((M.Cantidad*A.Peso_neto),2) ELSE 0 END ELSE 0  END) as Cantidad_entrada_kg
                            ,SUM(CASE WHEN (A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N='S' THEN ROUND((-M.Cantidad*A.Peso_neto),2) ELSE 0 END ELSE 0  END) as Cantidad_salida_kg
                            from V_Movimientos  M
                            LEFT OUTER JOIN  Articulos A ON M.Articulo=A.Codigo
                            LEFT OUTER JOIN  V_PersonasSoloNombre P ON M.Codigo_persona=P.Codigo
                            WHERE M.SerieTipoDoc={{0}} AND M.Serie_tipo_mov={{1}} AND M.Num_movimiento={{2}}
                            {0}
                            GROUP BY M.SerieTipoDoc 
                            ,M.SerieTipoDocDesc
                            ,M.Serie_tipo_mov 
                            ,M.Num_movimiento 
                            ,M.Codigo_persona
                            ,P.NombreCompleto

                            ", articuloTipoArticuloUnidadPrecio);
                // Only the first group is kept, so when the movements belong to more than one
                // person the others are not returned.
                dto = db.ExecuteStoreQuery<Dto_documento_info>(SQLDatos, serNum.SerieTipoDoc ?? string.Empty, serNum.Serie ?? string.Empty, serNum.Numero).FirstOrDefault();
                if (dto != null)
                {
                    obj.Serializa(dto);
                    // For AV documents, a second query breaks the same totals down by article and
                    // lot and attaches them as auxiliary data.
                    if (dto.SerieTipoDoc == "AV")
                    {
                        string SQLDatosAux = string.Format(@"select
                            M.SerieTipoDoc
                            ,M.SerieTipoDocDesc as SerieTipoDocDescripcion
                            ,M.Serie_tipo_mov as Serie
                            ,M.Num_movimiento as Numero
                            ,M.Codigo_persona as Persona
                            ,P.NombreCompleto
							,M.Articulo
							,M.Articulo_descripcion as NombreArticulo
							,M.Lote
                            ,MIN(M.Fecha_hora) as Fecha
                            ,SUM(CASE WHEN M.E_S_N = 'E' THEN M.cantidad ELSE 0 END) as Cantidad_entrada
                            ,SUM(CASE WHEN M.E_S_N = 'S' THEN - M.cantidad ELSE 0 END) as Cantidad_salida
                            ,SUM(CASE WHEN(A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N = 'E' THEN ROUND((M.Cantidad * A.Peso_neto), 2) ELSE 0 END ELSE 0  END) as Cantidad_entrada_kg
                            ,SUM(CASE WHEN(A.Peso_neto IS NOT NULL AND A.Tipo_seccion<>'SU') THEN CASE WHEN M.E_S_N = 'S' THEN ROUND((-M.Cantidad * A.Peso_neto), 2) ELSE 0 END ELSE 0  END) as Cantidad_salida_kg
                            from V_Movimientos M
                            LEFT OUTER JOIN  Articulos A ON M.Articulo = A.Codigo
                            LEFT OUTER JOIN V_PersonasSoloNombre P ON M.Codigo_persona = P.Codigo
                            WHERE M.SerieTipoDoc={{0}} AND M.Serie_tipo_mov={{1}} AND M.Num_movimiento={{2}}
                            {0}
                            GROUP BY M.SerieTipoDoc
                            ,M.SerieTipoDocDesc
                            ,M.Serie_tipo_mov
                            ,M.Num_movimiento
                            ,M.Codigo_persona
                            ,P.NombreCompleto
							,M.Articulo
							,M.Articulo_descripcion
							,M.Lote", articuloTipoArticuloUnidadPrecio);


                        var resultAux= db.ExecuteStoreQuery<Dto_documento_info>(SQLDatosAux, serNum.SerieTipoDoc ?? string.Empty, serNum.Serie ?? string.Empty, serNum.Numero).ToList();
                        // The breakdown is attached only when it has rows; the summary alone still
                        // gives Estado true.
                        if (resultAux != null && resultAux.Any())
                        {
                            obj.SerializaAux(resultAux);
                        }
                    }


                    obj.Estado = true;
                }
                else
                {
                    obj.Estado = false;
                }

            }
            catch (Exception ex)
            {
                obj.Estado = false;
                string error = $"{ex.Message}{(ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty)}";
            }
           
            return obj;
         }
    }
}
