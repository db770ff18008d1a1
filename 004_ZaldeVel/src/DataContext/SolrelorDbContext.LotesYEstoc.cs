/*
 * Builds lot composition rows and stock-by-lot queries for an Entity Framework Core context, and
 * picks which lots cover a document line. AñadeLotesVariedadesSiNoExisten fills a lot's variety
 * percentages from its article's kit children. GetSqlEstocTemporalConsultarOValidar writes raw SQL
 * that nets stored stock movements against the user's temporary movements, and
 * GetDatasetConsultaValidaEstoc runs it for one article. BuscaLotesGetLineasLotesGenericas walks
 * those rows in query order to split a line's quantity across lots. GetFiltreRepresentant returns
 * a WHERE fragment to append to other queries, and ParseSerieTipoDocSerieNumero splits a document
 * reference string.
 */
using BelteFen;
using SolrelorFunciones;
using ZaldeVel.DataModels;
using AppFunciones;
using static AppFunciones.Funciones;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Runtime.InteropServices;
using static SolrelorFunciones.CoopFunciones;

namespace ZaldeVel.DataContext
{
    public partial class AgrocoopDbContext : DbContext
    {
        /// <summary>
        /// Rebuilds the lot's variety rows only when the article's Articulo_tiene_composicion flag
        /// passes Valida() and the existing proportions add up to less than 100. An empty
        /// collection sums to 0, so it is filled. Rows of 60 and 30 (sum 90) are all removed and
        /// rebuilt. Rows summing to 100 or more are left untouched.
        /// </summary>
        public void AñadeLotesVariedadesSiNoExisten(Lotes lote)
        {
            decimal total = 100;
            // The Include loads the kit child rows, so the Any check and the loop below can read
            // them from the loaded article.
            var Articulo = Articulos.Include(x => x.Articulos_kitsArticulo_kitNavigation).First(x => x.Codigo == lote.Fk_articulo);
            if (Articulo == null || !Articulo.Articulo_tiene_composicion.Valida()) return;
            if (lote != null)
            {
                // The sum is compared against total (100) to decide whether the lot already has a
                // full composition.
                var suma = lote.Lotes_variedades.Sum(x => x.Proporcion);
                if (suma < total && suma!=null)
                {
                    //Se elemina las que hubiera al caso; porque al no haber nada se ha cambiado el artículo; no tiene sentido
                    foreach (var item in lote.Lotes_variedades.ToList()) lote.Lotes_variedades.Remove(item);
                }
                else
                {
                    return; //Ya hay variedades, no hace falta editarlo
                }
            }
            // An article with no kit children gets a single row for its own code at 100%. The loop
            // below then runs zero times, so the two cases never both add rows.
            if (!Articulo.Articulos_kitsArticulo_kitNavigation.Any())
            {
                //Si no tiene composición se coloca al 100%
                var definicion = new Lotes_variedades();
                definicion.Id = Guid.NewGuid();
                definicion.Fk_id_lote = lote.Id;
                definicion.Proporcion = total;
                definicion.Fk_articulo = lote.Fk_articulo;
                lote.Lotes_variedades.Add(definicion);
            }
            //Si es pack se colocan tantos registros como hijos tenga
            foreach (var item in Articulo.Articulos_kitsArticulo_kitNavigation)
            {
                var definicion = new Lotes_variedades();
                definicion.Id = Guid.NewGuid();
                definicion.Fk_id_lote = lote.Id;
                definicion.Proporcion = item.Porcentaje;
                definicion.Fk_articulo = item.Articulo_hijo;
                lote.Lotes_variedades.Add(definicion);
            }
        }
        /// <summary>
        /// Returns a fragment that begins with " AND", meant to be appended to an existing WHERE
        /// clause. entitat is used as the table or alias that qualifies Codigo_cliente and
        /// Representante1. A representative with no value gives an empty string, so the caller's
        /// query is unchanged.
        /// </summary>
        public string GetFiltreRepresentant(string entitat, string representant)
        {
            if (!representant.HasValue())
            {
                return "";
            }
            else
            {
                // Doubling single quotes keeps the value inside the SQL string literal it is
                // placed in.
                representant = representant.Replace("'", "''");
                // ISNULL turns a null flag into 0. FirstOrDefault gives false when parametros has
                // no rows, which selects the wider filter.
                var noVerDocsDeOtroRepre = Dapper.SqlMapper.Query<bool>(dapperConn, $"SELECT TOP 1 ISNULL(No_ver_docs_de_otro_repre,0) AS No_ver_docs_de_otro_repre FROM parametros", transaction: DapperTx).FirstOrDefault();

                string filtreRepre;
                // When the flag is set, a document matches only if its client's first
                // representative is the given one. Otherwise a match on the document's own
                // Representante1 column is also enough. For example, with entitat "T" and "R1",
                // the wider fragment is " AND ((SELECT Fk_representante1 FROM Personas WHERE
                // Codigo=T.Codigo_cliente)='R1' OR T.Representante1='R1')".
                if (noVerDocsDeOtroRepre == true)
                {
                    filtreRepre = $" AND (SELECT Fk_representante1 FROM Personas WHERE Codigo={entitat}.Codigo_cliente)='{representant}'";
                }
                else
                {
                    filtreRepre = $" AND ((SELECT Fk_representante1 FROM Personas WHERE Codigo={entitat}.Codigo_cliente)='{representant}' OR {entitat}.Representante1='{representant}')";
                }

                return filtreRepre;
            }
        }
        /// <summary>
        /// Splits linea.Cantidad across stock lots, taking rows in the order the stock query
        /// returns them (Km0 lots first if asked, then oldest movement date). Lots are chosen only
        /// when Seleccion_lotes is 1. Any other value of Seleccion_lotes or Opciones_fifo returns
        /// an empty list.
        /// </summary>
        public List<LineaLoteGenerica> BuscaLotesGetLineasLotesGenericas(byte? Seleccion_lotes, byte? Opciones_fifo, TipoSerie tipoSerie, string usuario, LineaLoteGenerica linea, BuscarLotesEnum buscarLotesEnum, bool Km0Primero = false)
        {
            var Lineas_resultado = new List<LineaLoteGenerica>();
            DataSet ds = new DataSet();
            decimal? Cantidad_restante = 0;
            decimal? Cantidad_restante2 = 0;
            var Articulo = Articulos.FirstOrDefault(x => x.Codigo == linea.Articulo);
            var parametros = GetParametrosAsNoTracking();
            var cen = Centros.FirstOrDefault(x => x.Codigo == linea.Centro);
            // Null when the line's centre is not found, and then the habitual-warehouse
            // restriction below is never applied.
            var Mostrar_solo_curent_almacen_habitual_ar_curent_centro = cen?.Fifo_almacen_habitual.ToBool();
            // The preferred warehouse is the article's habitual warehouse for this centre if it
            // has a centre row, otherwise the article's entry warehouse.
            var Almacen_curent = cen != null && Articulo.Articulos_centros.FirstOrDefault(x => x.Fk_centro == cen.Codigo) != null ? Articulo.Articulos_centros.FirstOrDefault(x => x.Fk_centro == cen.Codigo).Fk_almacen_habitual : Articulo.Fk_almacen_entradas;
            if (Seleccion_lotes == 1)
            {
                if (Opciones_fifo == null)
                {
                    Opciones_fifo = 0; //para que entre al case 0
                }
                switch (Opciones_fifo)
                {
                    // Case 1 needs one lot that holds the whole quantity on its own. With 10
                    // needed and rows of 4, 3 and 8, no row qualifies and the list comes back
                    // empty.
                    case 1:
                        // An empty lot string drops the lot filter, so every lot of the article is
                        // listed.
                        ds = GetDatasetConsultaValidaEstoc(tipoSerie, true, usuario, linea.Almacen, linea.Articulo, "", linea.Centro,false,null,Km0Primero);
                        Cantidad_restante = linea.Cantidad;
                        if (ds.Tables[0].Rows != null)
                        {
                            foreach (DataRow fila in ds.Tables[0].Rows)
                            {
                                //Comprobamos restricciones FIFO
                                string almacenString = fila["Almacen"].ToString();
                                var Almacen = Almacenes.FirstOrDefault(x => x.Codigo == almacenString);
                                // Warehouses flagged to stay out of this kind of search
                                // (operations or load sheets) are skipped.
                                if (Almacen != null && buscarLotesEnum == BuscarLotesEnum.enOpImLlIm && Almacen.No_fifo_ops.ToBool()) continue;
                                if (Almacen != null && buscarLotesEnum == BuscarLotesEnum.enHojasCarga && Almacen.No_fifo_hojas_carga.ToBool()) continue;

                                // When the centre restricts lookups to its habitual warehouse,
                                // rows from any other warehouse are skipped. An empty
                                // Almacen_curent turns the restriction off.
                                if (Mostrar_solo_curent_almacen_habitual_ar_curent_centro == true && Mostrar_solo_curent_almacen_habitual_ar_curent_centro == true && !string.IsNullOrWhiteSpace(Almacen_curent) && Almacen_curent != fila["Almacen"].ToString()) continue;

                                // Each row is checked on its own; quantities from different rows
                                // are not added together in this case.
                                if (fila["Cantidad"].ToDecimal() >= Cantidad_restante)
                                {
                                    var Linea = new LineaLoteGenerica();
                                    Linea.Almacen = fila["Almacen"].ToString();
                                    Linea.Cantidad = (decimal)Cantidad_restante;
                                    Linea.Lote = fila["Lote"].ToString();
                                    Linea.Lote_etiqueta = fila["Lote_etiqueta"].ToString();
                                    Linea.Fk_persona = fila["Fk_persona"].ToString() == "" ? null : fila["Fk_persona"].ToString();
                                    Linea.NombreCompleto = fila["NombreCompleto"].ToString() == "" ? null : fila["NombreCompleto"].ToString();
                                    Linea.Fk_ficha_tecnica = fila["Fk_ficha_tecnica"].ToString() == "" ? null : fila["Fk_ficha_tecnica"].ToString();
                                    Linea.Desc_ficha_tecnica = fila["Desc_ficha_tecnica"].ToString() == "" ? null : fila["Desc_ficha_tecnica"].ToString();
                                    // Dates not later than SqlDateTime.MinValue are replaced by
                                    // that value, so FechaLote never holds an earlier date.
                                    if (fila["Fecha_hora"].ToDateTime() > SqlDateTime.MinValue.Value)
                                    {
                                        Linea.FechaLote = fila["Fecha_hora"].ToDateTime();
                                    }
                                    else
                                    {
                                        Linea.FechaLote = SqlDateTime.MinValue.Value;
                                    }
                                    Lineas_resultado.Add(Linea);
                                    // Returns right away with the first row that covers the
                                    // quantity, so at most one line is produced.
                                    return Lineas_resultado;
                                }
                            }
                        }
                        break;
                    case 0: //NO FIFO
                    // Cases 0 and 2 take lots in order until the quantity is covered. With 10
                    // needed and rows of 4, 3 and 8, the result is lines of 4, 3 and 3.
                    case 2: //NO CONTROLA ARTICULO; tiene que funcionar como el case 0
                        ds = GetDatasetConsultaValidaEstoc(tipoSerie, true, usuario, linea.Almacen, linea.Articulo, "", linea.Centro, false, null, Km0Primero);
                        Cantidad_restante = linea.Cantidad;
                        // Cantidad_restante2 holds what is still to be allocated. It goes down
                        // with each partial row.
                        Cantidad_restante2 = Cantidad_restante;
                        if (ds.Tables[0].Rows != null)
                        {
                            foreach (DataRow fila in ds.Tables[0].Rows)
                            {
                                //Comprobamos restricciones FIFO
                                if (buscarLotesEnum == BuscarLotesEnum.enOpImLlIm)
                                {
                                    // In this case only the operations exclusion flag is checked;
                                    // the load-sheet flag is not.
                                    var Almacen = Almacenes.FirstOrDefault(x => x.Codigo == fila["Almacen"].ToString());
                                    if (Almacen.No_fifo_ops.ToBool()) continue;
                                }
                                if (Mostrar_solo_curent_almacen_habitual_ar_curent_centro == true && Mostrar_solo_curent_almacen_habitual_ar_curent_centro == true && !string.IsNullOrWhiteSpace(Almacen_curent) && Almacen_curent != fila["Almacen"].ToString()) continue;

                                // Rows at zero or below, which appear when the negatives parameter
                                // is on, are not allocated.
                                if (fila["Cantidad"].ToDecimal() > 0)
                                {
                                    var Linea = new LineaLoteGenerica();
                                    Linea.Articulo = linea.Articulo;
                                    Linea.Almacen = fila["Almacen"].ToString();
                                    Linea.Lote = fila["Lote"].ToString();
                                    Linea.Lote_etiqueta = fila["Lote_etiqueta"].ToString();
                                    Linea.Fk_persona = fila["Fk_persona"].ToString() == "" ? null : fila["Fk_persona"].ToString();
                                    Linea.NombreCompleto = fila["NombreCompleto"].ToString() == "" ? null : fila["NombreCompleto"].ToString();
                                    Linea.Fk_ficha_tecnica = fila["Fk_ficha_tecnica"].ToString() == "" ? null : fila["Fk_ficha_tecnica"].ToString();
                                    Linea.Desc_ficha_tecnica = fila["Desc_ficha_tecnica"].ToString() == "" ? null : fila["Desc_ficha_tecnica"].ToString();
                                    if (fila["Fecha_hora"].ToDateTime() > SqlDateTime.MinValue.Value)
                                    {
                                        Linea.FechaLote = fila["Fecha_hora"].ToDateTime();
                                    }
                                    else
                                    {
                                        Linea.FechaLote = SqlDateTime.MinValue.Value;
                                    }
                                    // The row covers the remainder, so only the remainder is taken
                                    // and the loop stops.
                                    if (fila["Cantidad"].ToDecimal() >= Cantidad_restante2)
                                    {
                                        Linea.Cantidad = (decimal)Cantidad_restante2;
                                        Cantidad_restante2 = 0;
                                        Lineas_resultado.Add(Linea);
                                        break;
                                    }
                                    else
                                    {
                                        // Otherwise the whole row is taken and subtracted. If
                                        // stock runs out first, the lines add up to less than
                                        // requested and no error is raised.
                                        Linea.Cantidad = (decimal)fila["Cantidad"];
                                        Cantidad_restante2 = Cantidad_restante2 - Linea.Cantidad;
                                        Lineas_resultado.Add(Linea);
                                    }

                                }
                            }
                        }
                        break;
                }
            }

            return Lineas_resultado;
        }

        /// <summary>
        /// Wraps the single article in a list and runs the generated SQL through
        /// TornaDataSetConsulta. A null or empty article ends up with no article filter once the
        /// SQL is built.
        /// </summary>
        public DataSet GetDatasetConsultaValidaEstoc(TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse,
            string usuario, string almacen, string articulo, string lote, int? centro, bool mostrarEtiquetas, DateTime? AFecha = null, bool Km0Primero = false)
        {
            var Articulos = new List<string>();
            Articulos.Add(articulo);
            return TornaDataSetConsulta(GetSqlEstocTemporalConsultarOValidar(TipoTemporal, ConsultarTrue_ValidarFalse,
                usuario, almacen, Articulos, lote, centro, mostrarEtiquetas, AFecha, Km0Primero));
        }
        /// <summary>
        /// Builds the stock query in three layers. A is a UNION ALL of stored movements from
        /// v_Movimientos_estoc, the user's temporary entries for the document type, and, only when
        /// consulting, the user's temporary exits with their sign flipped. A is then summed per
        /// article, warehouse, centre and lot, and the result is joined to the lot, technical
        /// sheet, person, article and warehouse tables.
        /// </summary>
        public string GetSqlEstocTemporalConsultarOValidar(TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse,
            string usuario, string almacen, List<string> articulos, string lote, int? centro, bool mostrarEtiquetas, DateTime? AFecha = null, bool Km0Primero = false)
        {
            var parametros = GetParametrosAsNoTracking();
            usuario = usuario?.Replace("'", "''");
            almacen = almacen?.Replace("'", "''");
            lote = lote?.Replace("'", "''");
            // A list with one entry decides the labels itself: an empty code clears the list,
            // which removes the article filter and turns labels off. A real code takes the label
            // setting from that article's Art_sello_do, overriding the argument. Lists with more
            // entries keep the caller's value.
            if (articulos.Count() == 1)
            {
                if (articulos.FirstOrDefault() == null || articulos.FirstOrDefault() == "")
                {
                    mostrarEtiquetas = false;
                    articulos.Clear();
                }
                else
                {
                    mostrarEtiquetas = Articulos.Where(x => x.Codigo == articulos.FirstOrDefault()).FirstOrDefault().Art_sello_do.ToBool();
                }
            }

            SqlDateTime FechaIniInventario = SqlDateTime.MinValue;
            // The date window runs from the inventory consolidation start for AFecha (at the start
            // of that day) up to AFecha at the end of its day. A missing AFecha means today. Only
            // the stored movements use this window; temporary movements are never filtered by
            // date.
            if (AFecha == null)
                AFecha = DateTime.Now.FechaConHoraMaxima();
            AFecha = AFecha.FechaConHoraMaxima();
            FechaIniInventario = getFechaInicioConsolidacionInventario(AFecha.ToDateTime()).FechaConHoraMinima();


            // Cantidad_reservada is a correlated subquery against V_CantidadesReservadas for each
            // result row, matched on article, centre, warehouse and lot.
            string strSql = @"SELECT R.Centro, R.Articulo,Articulos.Descripcion as Articulo_descripcion, R.Almacen, Almacenes.Descripcion as Almacen_descripcion, R.Lote, Lotes.Lote_etiqueta, R.Cantidad
            , (SELECT Cantidad_reservada FROM V_CantidadesReservadas WHERE R.Articulo=V_CantidadesReservadas.Articulo AND R.Centro=V_CantidadesReservadas.Centro AND R.Almacen=V_CantidadesReservadas.Almacen AND R.Lote=V_CantidadesReservadas.Lote) As Cantidad_reservada
            , R.Fecha_hora, Lotes.Añada, Lotes.Fecha_caducidad, Lotes.Fecha_consumo_preferente, Lotes.Fecha_lote, Lotes.Grado, Lotes.Grado_oficial, Lotes.Fk_ficha_tecnica, FT.Descripcion as Desc_ficha_tecnica
            , Lotes.Fk_persona, PN.NombreCompleto, Lotes.Observaciones as Obs_lote, Lotes.Km0";
            // The label columns appear in four places: the outer select, the inner select, the
            // join and the GROUP BY. All four depend on the same flag and must change together.
            if (mostrarEtiquetas)
            {
                strSql += @", R.Eti_disp_desde, R.Eti_origen_hasta";
            }
            strSql +=

             @" FROM (
				SELECT ISNULL(A.fk_centro, 0) AS Centro , ISNULL(A.Articulo, '') AS Articulo, ISNULL(A.Almacen, '') AS Almacen, ISNULL(A.Lote, '') AS Lote, Round(SUM(ISNULL(A.Cantidad, 0)),2) AS Cantidad,MIN(A.Fecha_hora) as Fecha_hora";
            if (mostrarEtiquetas)
            {
                strSql += @",CASE WHEN ISNULL(V_estoc_sellos.eti_disp_desde,0)=0 THEN V_estoc_sellos.eti_origen_desde ELSE V_estoc_sellos.eti_disp_desde END as Eti_disp_desde, V_estoc_sellos.eti_origen_hasta as Eti_origen_hasta";
            }
            strSql +=
             @" FROM (
                                SELECT Id, Fecha_hora, Fecha_hora_real, SerieTipoDoc, Serie_tipo_mov, Num_movimiento, Linea, NULLIF (Articulo, '') Articulo, Almacen, Lote, Articulo_descripcion, Precio_coste_articulo, Precio, Precio_coste_lote
                                , + Cantidad, Importe_base,No_inventariable,fk_centro
			                    FROM v_Movimientos_estoc 
			                    WHERE 1=1";

            if (!string.IsNullOrEmpty(almacen))
                strSql += @"                    AND Almacen='" + almacen + "'";

            if (articulos.Any())
                strSql += @"                   AND Articulo IN (" + articulos.GetAggregateListSql(false) + ")";

            if (!string.IsNullOrEmpty(lote)) strSql += @"                    AND lote='" + lote + "'";

            if (centro != null) strSql += @"                    AND fk_centro=" + centro;

            // The dates are inserted as text and read by SQL Server with convert style 103, which
            // expects day/month/year order.
            if (IsDate(FechaIniInventario)) strSql += @"                    AND Fecha_hora>=convert(datetime, '" + FechaIniInventario + "', 103)";
            if (AFecha.IsDate()) strSql += @"                    AND Fecha_hora<=convert(datetime, '" + AFecha + "', 103)";


            // Temporary entries ('E') for this user and for the document type mapped from
            // TipoTemporal are added with a positive sign. They repeat the warehouse, article, lot
            // and centre filters.
            strSql +=
             @"           UNION ALL SELECT Id, Fecha_hora, Fecha_hora_real, SerieTipoDoc, Tipo_movimiento AS Serie_tipo_mov, Movimiento AS Num_movimiento, Linea, NULLIF (Articulo,'') Articulo, Almacen, Lote,Articulo_descripcion, Precio_coste_articulo, Precio, Precio_coste_lote
                                , + Cantidad, Importe_base,No_Inventariable,fk_centro
			                    FROM Movimientos_temporales
			                    WHERE E_S_N='E' 
                                AND No_inventariable=0 
                                AND Usuario='" + usuario + @"'
                                AND SerieTipoDoc='" + Globales.Funciones.TipoSerieASerieTipoDocumento(TipoTemporal) + "'";


            if (!String.IsNullOrEmpty(almacen)) strSql += @"                    AND Almacen='" + almacen + "'";

            if (articulos.Any()) strSql += @"                   AND Articulo IN (" + articulos.GetAggregateListSql(false) + ")";

            if (!String.IsNullOrEmpty(lote)) strSql += @"                    AND lote='" + lote + "'";

            if (centro != null) strSql += @"                    AND fk_centro=" + centro;



            // In validate mode the pending temporary exits are left out, so the stock is not
            // reduced by them.
            if (ConsultarTrue_ValidarFalse)
            {
                strSql +=
                 @"           UNION ALL SELECT Id, Fecha_hora, Fecha_hora_real, SerieTipoDoc,	Tipo_movimiento AS Serie_tipo_mov, Movimiento AS Num_movimiento, Linea, NULLIF (Articulo, '') Articulo, Almacen, Lote,Articulo_descripcion, Precio_coste_articulo, Precio, Precio_coste_lote
                                    , - Cantidad, Importe_base, No_inventariable, fk_centro
					                FROM Movimientos_temporales
					                WHERE E_S_N='S' 
                                    AND No_inventariable=0 
                                    AND Usuario='" + usuario + @"'
                                    AND SerieTipoDoc='" + Globales.Funciones.TipoSerieASerieTipoDocumento(TipoTemporal) + "'";

                if (!String.IsNullOrEmpty(almacen)) strSql += @"                    AND Almacen='" + almacen + "'";

                if (articulos.Any()) strSql += @"                   AND Articulo IN (" + articulos.GetAggregateListSql(false) + ")";

                if (!String.IsNullOrEmpty(lote)) strSql += @"                    AND lote='" + lote + "'";

                if (centro != null) strSql += @"                    AND fk_centro=" + centro;

            }

            // Closes the union as A. The grouped subquery itself is closed as R by the HAVING
            // clause below.
            strSql += @" ) A";

            if (mostrarEtiquetas)
            {
                strSql += @" LEFT OUTER JOIN V_estoc_sellos 
                        ON A.Articulo=V_estoc_sellos.Articulo 
                        AND A.Almacen=V_estoc_sellos.Almacen 
					    AND A.fk_Centro=V_estoc_sellos.Centro 
                        AND A.Lote=V_estoc_sellos.Lote";
            }

            // MIN(Fecha_hora) per group gives each lot's oldest movement date, which drives the
            // final ordering.
            strSql += @" GROUP BY A.Articulo, A.Almacen,A.fk_Centro, A.Lote";

            if (mostrarEtiquetas)
            {
                strSql += @",CASE WHEN ISNULL(V_estoc_sellos.eti_disp_desde,0)=0 THEN V_estoc_sellos.eti_origen_desde ELSE V_estoc_sellos.eti_disp_desde END,V_estoc_sellos.eti_origen_hasta";
            }

            // With the parameter on, any non-zero balance is kept, negatives included. Otherwise
            // only positive balances are kept. Rounding to 2 decimals first means a leftover like
            // 0.004 counts as zero and is dropped.
            if (parametros.Mostrar_negativos_en_f12.ToBool())
            {///Compatibilidad Access; le damos la vuelta a los valores de la variable
                strSql += " HAVING ROUND(SUM(ISNULL(A.Cantidad, 0)),2)<> 0 ) R";
            }
            else
            {
                strSql += " HAVING ROUND(SUM(ISNULL(A.Cantidad, 0)),2)> 0 ) R";
            }


            // Left joins keep stock rows whose lot has no Lotes record; its lot columns then come
            // back null.
            strSql += " LEFT OUTER JOIN Lotes ON R.Articulo = Lotes.Fk_articulo AND R.Lote = Lotes.Lote";
            strSql += " LEFT OUTER JOIN FT_articulos FT ON Lotes.Fk_ficha_tecnica = FT.Codigo_FT";
            strSql += " LEFT OUTER JOIN V_PersonasSoloNombre PN ON Lotes.Fk_persona = PN.Codigo";
            strSql += " LEFT JOIN Articulos ON Articulos.codigo=R.Articulo";
            strSql += " LEFT JOIN Almacenes ON Almacenes.codigo=R.almacen";
            // When Km0Primero is set, Km0 lots come first and date order applies within each
            // group. Otherwise rows go purely from oldest to newest.
            strSql += " ORDER BY " + (Km0Primero ? " ISNULL(Lotes.Km0,0) DESC," : "")  + " R.Fecha_hora ASC";

            return strSql;
        }

        /// <summary>
        /// Splits a reference shaped like "TYPE-SERIES/NUMBER" at the first dash and the last
        /// slash. For example, "AB-X/Y/42" gives SerieTipoDoc "AB", Serie "X/Y" and Numero 42. A
        /// leading dash, a slash before the dash, or a tail that is not a valid long returns null.
        /// </summary>
        public static SerieNumero? ParseSerieTipoDocSerieNumero(string doc)
        {
            if (string.IsNullOrWhiteSpace(doc)) return null;
            int dash = doc.IndexOf('-');                       // first '-'
            int slash = doc.LastIndexOf('/');                   // last '/'
            if (dash <= 0 || slash <= dash) return null;       // need both
            if (!long.TryParse(doc.Substring(slash + 1), out long num)) return null;
            return new SerieNumero
            {
                SerieTipoDoc = doc.Substring(0, dash),
                Serie = doc.Substring(dash + 1, slash - dash - 1),
                Numero = num
            };
        }
    }
}
