/*
 * Builds quality-check data and delivery-note distribution data for the shared DataManager,
 * reading through its db context with raw SQL and LINQ queries. Each public method wraps its work
 * in the same envelope: an ObjGlobal whose Estado flags success and whose serialized payload
 * carries the result. When something throws, Mensaje joins the exception message with any inner
 * message. The quality-check method starts from a set of delivery notes, widens that set through
 * the copages their lots appear in, then splits the weights into percentages and type-specific
 * quantities. The other two methods read one delivery note's distributed flag and its lines.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {

        /// <summary>
        /// Returns a Ps_calidad built from the given delivery notes in the payload. With an empty
        /// lista nothing runs, so no payload is serialized and Estado keeps whatever default
        /// ObjGlobal gives it.
        /// </summary>
        public ObjGlobal PS_CALIDAD_COMPRUEBA_ALBARANES_Y_DEVUELVE_DATOS(List<BelteFen.SerieNumero> lista)
        {
            // Scale for the per-note percentages, so a share of 0.3 becomes 30.
            int porcentajeBase = 100;
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                Ps_calidad entidad = new Ps_calidad();
                if (lista.Any())
                {
                    //obtengo las líneas de copage cruzadas con las líneas de los albaranes

                    string sql = string.Format(@"SELECT DISTINCT L.Serie,L.Numero,L.Articulo,L.Cantidad_bruta,LC.Fk_serie as SerieCopage,LC.Numero as NumeroCopage,A.Precintos,L.Lote,LC.Fk_serie + '-' + CAST(LC.Numero as nvarchar) as Copage,P.Persona as Fk_persona
                                from V_CopagesLineas LC INNER JOIN Alb_liq_lin L ON LC.Lote=L.Lote AND LC.Fk_articulo=L.Articulo AND LC.Fk_almacen=L.Almacen
                                LEFT OUTER JOIN Alb_liq A ON L.Serie=A.Serie AND L.Numero=A.Numero 
								LEFT OUTER JOIN 
								(select P.Serie,P.Numero,MAX(P.Persona) as Persona
								from  Alb_liq_lin_part P
								group by P.Serie,P.Numero) P ON L.Serie=P.Serie AND L.Numero=P.Numero{0}", lista.GetAggregateListSql(true, "Serie", "Numero", "L"));

                    // Rows join copage lines to delivery-note lines by lot, article and warehouse,
                    // limited to the requested notes. The person comes from MAX(Persona) over the
                    // note's participant rows, so each note gets at most one person. A note can
                    // appear in several rows, one per matching copage line.
                    List<DTO_Pistachos_comprobacion> lineas = db.ExecuteStoreQuery<DTO_Pistachos_comprobacion>(sql).ToList();

                    // Holds one row per distinct Serie/Numero delivery note. The first row met for
                    // a note is kept, so its Cantidad_bruta, Copage and Lote stand for the whole
                    // note.
                    List<DTO_Pistachos_comprobacion> lineasCopage = new List<DTO_Pistachos_comprobacion>();
                    // Distinct copage Serie/Numero pairs; rows lacking a copage serie or number
                    // are left out.
                    List<BelteFen.SerieNumero> serienumerocopage = new List<BelteFen.SerieNumero>();
                    //obtenemos los albaranes y las series numeros copage
                    foreach (DTO_Pistachos_comprobacion item in lineas)
                    {
                        if (!lineasCopage.Any(x => x.Serie == item.Serie && x.Numero == item.Numero))
                        {
                            lineasCopage.Add(item);
                        }
                        //serie numero copage
                        if (item.SerieCopage.HasValue() && item.NumeroCopage != null)
                        {
                            if (!serienumerocopage.Any(x => x.Serie == item.SerieCopage && x.Numero == item.NumeroCopage))
                            {
                                serienumerocopage.Add(new BelteFen.SerieNumero() { Serie = item.SerieCopage, Numero = item.NumeroCopage.ToLong() });
                            }
                        }
                    }



                    // Article and client are taken from the first row only, so the later lookups
                    // treat them as shared by every gathered note. If the first query found
                    // nothing, First throws and the catch turns that into Estado false.
                    string articulo = lineas.First().Articulo;
                    string cliente = lineas.First().Fk_persona;
                    // Tipo_pistacho decides below which quantity field receives the total. An
                    // article not found leaves it null, and then no quantity field is set.
                    byte? tipo_pistacho = db.Articulos.FirstOrDefault(x => x.Codigo == articulo)?.Tipo_pistacho;
                    entidad.Fk_articulo = articulo;
                    entidad.Fk_articulo_escandallo = db.Articulos.FirstOrDefault(x => x.Codigo == articulo)?.Fk_art_agrup_autoconsumo;
                    entidad.Fk_persona = cliente;
                    //buscamos las series y numeros de copage relacionadas con albaranes que nada tienen que ver el peso

                    if (serienumerocopage.Any())
                    {
                        sql = string.Format(@"SELECT DISTINCT L.Serie,L.Numero,L.Cantidad_bruta,LC.Fk_serie as SerieCopage,LC.Numero as NumeroCopage,LC.Fk_serie + '-' + CAST(LC.Numero as nvarchar) as Copage,A.Precintos,L.Lote,P.Persona as Fk_persona
                                from V_CopagesLineas LC INNER JOIN Alb_liq_lin L ON LC.Lote=L.Lote AND LC.Fk_articulo=L.Articulo AND LC.Fk_almacen=L.Almacen         
                                LEFT OUTER JOIN Alb_liq A ON L.Serie=A.Serie AND L.Numero=A.Numero
								LEFT OUTER JOIN 
								(select P.Serie,P.Numero,MAX(P.Persona) as Persona
								from  Alb_liq_lin_part P
								group by P.Serie,P.Numero) P ON L.Serie=P.Serie AND L.Numero=P.Numero
                                 {0} AND P.Persona=@persona", serienumerocopage.GetAggregateListSql(true, "Fk_serie", "Numero", "LC"));
                        // Pulls in the other delivery notes whose lines share a lot with the same
                        // copages, but only those whose person equals the client; a null client is
                        // sent as an empty string. Notes already in lineasCopage are not added
                        // twice.
                        List<DTO_Pistachos_comprobacion> copages = db.ExecuteStoreQuery<DTO_Pistachos_comprobacion>(sql, new SqlParameter("@persona", cliente ?? string.Empty)).ToList();
                        foreach (DTO_Pistachos_comprobacion item in copages)
                        {
                            if (!lineasCopage.Any(x => x.Serie == item.Serie && x.Numero == item.Numero))
                            {
                                lineasCopage.Add(item);
                            }
                        }
                    }

                    foreach (DTO_Pistachos_comprobacion item in lineasCopage)
                    {
                        Ps_calidad_albs ps_calidad_albs = new Ps_calidad_albs();
                        ps_calidad_albs.Serie_albaran = item.Serie;
                        ps_calidad_albs.Numero_albaran = item.Numero;
                        // Each note's share of the gross total of all gathered notes. For example,
                        // notes of 300 and 700 give 30.00 and 70.00; rounding to two places means
                        // the shares may not add up to exactly 100. A zero total with a non-null
                        // quantity makes the division throw, which the catch reports.
                        ps_calidad_albs.Porcentaje = (item.Cantidad_bruta / lineasCopage.Sum(x => x.Cantidad_bruta.ToDecimal()) * porcentajeBase).Round(2);
                        ps_calidad_albs.Cantidad = item.Cantidad_bruta;
                        ps_calidad_albs.Copage = item.Copage;
                        ps_calidad_albs.Precintos = item.Precintos;
                        ps_calidad_albs.Lote = item.Lote;
                        entidad.Ps_calidad_albs.Add(ps_calidad_albs);
                    }


                    // These stay null when there are no copages, which also leaves null any
                    // quantity computed from them below.
                    decimal? cantidad_copage = default(decimal?);
                    decimal? cantidad_muestra = default(decimal?);
                    decimal? cantidad_salida = default(decimal?);
                    //calculamos la cantidad de la parte horaria de calidad
                    if (serienumerocopage.Any())
                    {
                        sql = string.Format(@"select SUM(ISNULL(Cantidad,0)) as Cantidad
                                from V_CopagesLineas L 
                                LEFT OUTER JOIN Articulos A ON L.Fk_Articulo=A.codigo
                                {0}
                                AND E_S='S' 
                                AND A.Tipo_pistacho IS NOT NULL", serienumerocopage.GetAggregateListSql(true, "Fk_serie", "Numero", "L"));
                        // Sum of the copages' lines with E_S='S' whose article carries a pistachio
                        // type.
                        cantidad_copage = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();

                        sql = string.Format(@"select SUM(ISNULL(Cantidad,0)) as Cantidad
                                from V_CopagesLineas L 
                                LEFT OUTER JOIN Articulos A ON L.Fk_Articulo=A.codigo
                                {0}
                                AND E_S='E' 
                                AND A.Tipo_pistacho IS NOT NULL AND (ISNULL(L.Lote_ref_salida,'')='' OR L.Lote_ref_salida IN {1})", serienumerocopage.GetAggregateListSql(true, "Fk_serie", "Numero", "L"), lineasCopage.Select(x => x.Serie + "/" + x.Numero).ToList().GetAggregateListSql(true, false));
                        // Sum of the copages' lines with E_S='E' and a pistachio type. It counts
                        // only lines whose Lote_ref_salida is empty or matches one of the gathered
                        // notes written as Serie/Numero.
                        cantidad_salida = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
                        sql = string.Format(@"select SUM(ISNULL(Cantidad,0)) as Cantidad
                                from V_CopagesLineas L 
                                LEFT OUTER JOIN Articulos A ON L.Fk_Articulo=A.codigo
                                {0}
                                AND E_S='E' 
                                AND A.Tipo_pistacho =3  AND (ISNULL(L.Lote_ref_salida,'')='' OR L.Lote_ref_salida IN {1})", serienumerocopage.GetAggregateListSql(true, "Fk_serie", "Numero", "L"), lineasCopage.Select(x => x.Serie + "/" + x.Numero).ToList().GetAggregateListSql(true, false));
                        // Same filter as the query above, but restricted to articles with
                        // Tipo_pistacho 3.
                        cantidad_muestra = db.ExecuteStoreQuery<decimal?>(sql).FirstOrDefault();
                    }



                    if (tipo_pistacho.HasValue)
                    {
                        // Types 0, 1 and 2 each put the gross total of all gathered notes into a
                        // different field. Any other value, or a null type, leaves the quantity
                        // fields unset, and Cantidad_muestra is only filled in these three cases.
                        switch (tipo_pistacho.Value)
                        {
                            case 0: //verde                                
                                entidad.Cantidad_verde = lineasCopage.Sum(x => x.Cantidad_bruta.ToDecimal());
                                // Scales the total by cantidad_salida over cantidad_copage. For
                                // example, a total of 1000, salida 450 and copage 900 gives
                                // 500.00.
                                entidad.Cantidad_pelado = ((entidad.Cantidad_verde * cantidad_salida) / cantidad_copage).ToDecimal().Round(2);
                                entidad.Cantidad_muestra = cantidad_muestra;
                                break;
                            case 1: //pelado
                                entidad.Cantidad_pelado = lineasCopage.Sum(x => x.Cantidad_bruta.ToDecimal());
                                entidad.Cantidad_muestra = cantidad_muestra;
                                break;
                            case 2: //seco
                                // For this type the pelado and verde fields are explicitly cleared
                                // and only Cantidad_seco holds the total.
                                entidad.Cantidad_pelado = entidad.Cantidad_verde = default(decimal?);
                                entidad.Cantidad_seco = lineasCopage.Sum(x => x.Cantidad_bruta.ToDecimal());
                                entidad.Cantidad_muestra = cantidad_muestra;
                                break;


                        }
                    }

                    retorno.Serializa(entidad);
                    retorno.Estado = true;
                }

            }
            catch (Exception ex)
            {
                // On any failure the payload is false and Mensaje holds the exception text. When
                // there is an inner exception, its text follows after a carriage return.
                retorno.Serializa(false);
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Reports whether a delivery note is flagged Repartido: a true payload with Estado true
        /// when it is, false and false otherwise. Estado false also comes back when the note does
        /// not exist or its flag is null, because the resulting exception is caught. Only a filled
        /// Mensaje tells those cases apart from a plain not-distributed note.
        /// </summary>
        public ObjGlobal ALB_LIQ_REPARTIR_CANTIDADES_ESTA_REPARTIDO(BelteFen.SerieNumero sernum)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                Alb_liq entidad = db.Alb_liq.Where(x => x.Serie == sernum.Serie && x.Numero == sernum.Numero).FirstOrDefault();
                if (entidad.Repartido.Value)
                {
                    retorno.Serializa(true);
                    retorno.Estado = true;
                }
                else
                {
                    retorno.Serializa(false);
                    retorno.Estado = false;
                }

            }
            catch (Exception ex)
            {
                retorno.Serializa(false);
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
            }
            return retorno;
        }

        /// <summary>
        /// Returns the lines of one delivery note, each with its article description, as a list of
        /// DTO_Repartir_albaran.
        /// </summary>
        public ObjGlobal ALB_LIQ_REPARTIR_CANTIDADES_GET_DTO_BY_SERIE_NUMERO_ALB(BelteFen.SerieNumero sernum)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                string sql = @"select L.Serie,L.Numero,L.Linea,L.Articulo as Articulo,A.Descripcion as Desc_articulo,L.Cantidad_bruta as Cantidad,L.Precio,L.Km0
                        FROM dbo.Alb_liq_lin L LEFT OUTER JOIN dbo.Articulos A  ON L.Articulo= A.Codigo 
                        WHERE L.Serie=@serie AND L.Numero=@numero";
                // A null Serie is sent as an empty string. The LEFT JOIN keeps lines whose article
                // is missing from Articulos, with a null description.
                List<DTO_Repartir_albaran> entidad = db.ExecuteStoreQuery<DTO_Repartir_albaran>(sql, new SqlParameter("@serie", (object)sernum.Serie ?? string.Empty), new SqlParameter("@numero", sernum.Numero)).ToList();
                if (entidad.Any())
                {
                    retorno.Serializa(entidad);
                    retorno.Estado = true;
                }
                else
                {
                    // A note with no lines gives Estado false with no payload and no message,
                    // unlike the error path.
                    retorno.Estado = false;
                }
            }
            catch (Exception ex)
            {
                retorno.Serializa(false);
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
            }
            return retorno;
        }


    }
}
