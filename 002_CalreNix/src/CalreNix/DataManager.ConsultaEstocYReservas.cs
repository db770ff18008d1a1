using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    public partial class DataManager
    {

        #region "METODOS VALIDACION STOCK"

        /// <summary>
        /// Torna el dataset completo de la consulta por si hay que analizarlo
        /// </summary>
        public DataSet GetDatasetConsultaValidaEstoc(TipoSerie TipoTemporal, bool ConsultarTrue_ValidarFalse, string usuario, string almacen, string articulo, string lote,
            int? centro, bool mostrarEtiquetas, DateTime? AFecha = null, bool Km0Primero = false)
        {
            // The single article is wrapped in a list so it can share the multi-article SQL
            // builder.
            List<string> articulos = new List<string>();
            articulos.Add(articulo);

            return TornaDataSetConsulta(GetSqlEstocTemporalConsultarOValidar(TipoTemporal, ConsultarTrue_ValidarFalse, usuario, almacen, articulos, lote, centro, mostrarEtiquetas, AFecha, Km0Primero));
        }

        /// <summary>
        /// Torna el dataset completo de la consulta por si hay que analizarlo
        /// </summary>
        public DataSet GetDatasetConsultaValidaEstoc(string usuario, List<string> articulos, int? centro)
        {
            return TornaDataSetConsulta(GetSqlEstocTemporalConsultarOValidar(usuario, articulos, centro));
        }

        /// <summary>
        /// Izena batzuetan valida eta bestebatzutan konsulta egiten du
        /// </summary>
        public List<LineaConsultaLote> GetLineaConsultaLoteConsultaValidaEstoc(string usuario, List<string> articulos, int centro)
        {
            List<LineaConsultaLote> res = new List<LineaConsultaLote>();

            // ExecuteStoreQuery maps result columns to LineaConsultaLote properties by name, so
            // the SQL column names must match them.
            res = db.ExecuteStoreQuery<LineaConsultaLote>(GetSqlEstocTemporalConsultarOValidar(usuario, articulos, centro)).ToList();

            return res;
        }

        #endregion


        #region "CANTIDADES YA RESERVADAS COMO PARA CONSIDERAR A LA HORA DE RESERVAR EN OTRAS PANTALLAS"






        /// <summary>
        /// Torna la cantidad del articulo y lote que ya están reservados por Copages
        /// </summary>
        public decimal? GetCantidadReservadaParaCompensarPorCopageSerieNumeroLote(bool nuevoDocumento, string serie, Int64 numero, string articulo, string almacen, string lote)
        {
            // If the query throws, the value set so far is returned, which is 0 when it fails
            // before any assignment.
            decimal? res = 0;

            try
            {
                // A new document has reserved nothing yet, so the result stays 0.
                if (nuevoDocumento == false)
                {
                    //Cargar las cantidades que ya se hubiesen reservado a traves de este Copage
                    var cab = db.Copages.FirstOrDefault(x => x.Fk_serie == serie && x.Numero == numero);
                    if (cab != null)
                    {
                        res = db.Copages_lineas.Where(x => x.Fk_cabecera == cab.Id && x.Fk_articulo == articulo && x.Fk_almacen == almacen && x.Lote == lote).Sum(x => x.Cantidad);
                    }
                }
            }
            catch (Exception ex)
            {
            }


            return res;
        }




        /// <summary>
        /// Torna la cantidad del articulo y lote que ya están reservados por el pedido
        /// </summary>
        public decimal? GetCantidadReservadaParaCompensarPorPedidoSerieNumeroLote(bool nuevoDocumento, string seriePed, Int64 numeroPed, string articulo, string almacen, string lote)
        {
            decimal? res = 0;

            try
            {
                if (nuevoDocumento == false)
                {
                    //Cargar las cantidades que ya se hubiesen reservado a traves de este Pedido
                    res = db.V_DocLinLotesEstadosPedVenta.Where
                    (x => x.Serie == seriePed
                       && x.Numero == numeroPed
                       && x.Fk_articulo == articulo
                       && x.Almacen == almacen
                       && x.Lote == lote).Sum(x => x.Cantidad - x.Cantidad_asociada);
                }
            }
            catch (Exception ex)
            {
            }


            return res;
        }





        /// <summary>
        /// Torna la cantidad del articulo y lote que ya están reservados por el Traspaso
        /// </summary>
        public decimal? GetCantidadReservadaParaCompensarPorTraspasoSerieNumeroLote(bool nuevoDocumento, string serie, Int64 numero, string articulo, string almacen, string lote)
        {
            decimal? res = 0;

            try
            {
                if (nuevoDocumento == false)
                {
                    //Cargar las cantidades que ya se hubiesen reservado a traves de este Traspaso
                    var cab = db.Traspasos.FirstOrDefault(x => x.Fk_serie == serie && x.Numero == numero);
                    if (cab != null)
                    {
                        res = db.Traspasos_lineas.Where(x => x.Fk_traspaso == cab.Id && x.Fk_articulo == articulo && x.Fk_almacen == almacen && x.Fk_lote == lote).Sum(x => x.Cantidad);
                    }
                }
            }
            catch (Exception ex)
            {
            }


            return res;
        }




        /// <summary>
        /// Torna la cantidad del articulo y lote que ya están reservados por el Alb_venta
        /// </summary>
        public decimal? GetCantidadReservadaParaCompensarPorAlbaranVentaSerieNumeroLote(Alb_venta albaran, bool nuevoDocumento, string serie, Int64 numero, string articulo, string almacen, string lote)
        {
            decimal? res = 0;
            decimal? nuevaCantRestada = 0;

            try
            {
                string sql = "";

                if (nuevoDocumento == false)
                {
                    //Cargar las cantidades que ya se hubiesen reservado a traves de este Alb_venta
                    sql = "select ISNULL(SUM(ISNULL(L.Cantidad,0)),0) as Cantidad from AlbaranesVentaLineas A "
                        + "INNER JOIN AlbaranesVentaLineasLotes L ON A.Id=L.fk_Id_linea "
                        + " WHERE A.Serie=@serie AND A.Numero=@numero AND A.Fk_articulo=@articulo AND L.Almacen=@almacen AND L.Lote=@lote";
                    // The parameters replace nulls with "" so every placeholder gets a value. The
                    // SUM adds the lot lines of every line of this article in the note.
                    nuevaCantRestada = db.ExecuteStoreQuery<decimal>(sql,
                        new SqlParameter("@serie", serie ?? ""),
                        new SqlParameter("@numero", numero),
                        new SqlParameter("@articulo", articulo ?? ""),
                        new SqlParameter("@almacen", almacen ?? ""),
                        new SqlParameter("@lote", lote ?? "")).FirstOrDefault();
                    // res starts at 0, so after this line it equals the note's own reserved
                    // quantity.
                    res += nuevaCantRestada;
                }
                //Cantidades reservadas a traves de los pedidos asociados a este albaran
                List<SerieNumero> lstPeds = albaran.Alb_venta_lineas.Where(x => x.Fk_articulo == articulo).Select(x => new SerieNumero()
                {
                    Serie = x.Serie_doc_asociado,
                    Numero = Globales.Extensores.ToLong(x.Numero_doc_asociado)
                }).ToList();

                // Reset so that, when the delivery note has no lines for this article, the earlier
                // quantity is not added a second time.
                nuevaCantRestada = 0;

                if (lstPeds.Any())
                {
                    sql = "SELECT SUM(Cantidad-Cantidad_cargada) FROM V_DocLinLotesEstadosPedVenta WHERE 1=1";

                    bool primero = true;
                    // The first order opens the grouped condition and the rest are joined with OR,
                    // so the SQL keeps one balanced group for any number of orders.
                    foreach (SerieNumero seriNumPed in lstPeds)
                    {
                        if (primero)
                        {
                            sql += " AND (";
                            sql += " (Serie='" + EscaparValorSql(seriNumPed.Serie) + "' AND Numero=" + seriNumPed.Numero + ")";

                            primero = false;
                        }
                        else
                        {
                            sql += " OR (Serie='" + EscaparValorSql(seriNumPed.Serie) + "' AND Numero=" + seriNumPed.Numero + ")";
                        }
                    }
                    // Closes the parenthesis opened for the first order. With two orders the
                    // filter reads "AND ( (Serie='A' AND Numero=5) OR (Serie='B' AND Numero=7))".
                    // Without it the OR terms would bind to the article, warehouse and lot
                    // conditions that follow.
                    if (!primero)
                    {
                        sql += ")";
                    }

                    // Values go through EscaparValorSql, so a quote inside a lot or article code
                    // does not end the literal. A null value concatenates as an empty literal ''.
                    sql += " AND Almacen='" + EscaparValorSql(almacen) + "' AND Fk_articulo='" + EscaparValorSql(articulo) + "' AND Lote='" + EscaparValorSql(lote) + "'";

                    // An aggregate with no GROUP BY always returns exactly one row, so Rows[0][0]
                    // exists even when no order line matches. In that case the cell holds a
                    // database null.
                    var valRes = TornaDataTableConsulta(sql).Rows[0][0];

                    nuevaCantRestada = Extensores.ToDecimal(valRes);
                }


                // The total is the note's own lot quantity plus what its orders still have pending
                // to load (Cantidad - Cantidad_cargada).
                res += Extensores.ToDecimal(nuevaCantRestada);
            }
            catch (Exception ex)
            {
            }


            return res;
        }





        /// <summary>
        /// Torna la cantidad del articulo y lote que ya están reservados por la Hoja_carga
        /// </summary>
        public decimal? GetCantidadReservadaParaCompensarPorHojaCargaSerieNumeroLote(Hoja_carga_cabecera hojaCarga, bool nuevoDocumento, string serie, Int64 numero, string articulo, string almacen, string lote)
        {
            decimal? res = 0;
            decimal? nuevaCantRestada = 0;

            try
            {
                if (nuevoDocumento == false)
                {
                    //Cargar las cantidades que ya se hubiesen reservado a traves de esta Hoja_carga
                    res = db.Hoja_carga_linea.Where(x => x.Serie == serie && x.Numero == numero && x.Fk_articulo == articulo && x.Fk_almacen == almacen && x.Lote == lote).Sum(x => x.Cantidad);
                }

                // The lines are read from the loading sheet held in memory, not from the database.
                // Only lines matching the same serie, number, article, warehouse and lot supply
                // the orders to offset.
                List<SerieNumero> lstPeds = hojaCarga.Hoja_carga_linea.Where(x => x.Serie == serie && x.Numero == numero && x.Fk_articulo == articulo && x.Fk_almacen == almacen && x.Lote == lote).Select(x => new SerieNumero() { Serie = x.Serie_pedido, Numero = Globales.Extensores.ToLong(x.Numero_pedido) }).ToList();

                if (lstPeds.Any())
                {
                    string sql = "SELECT SUM(Cantidad-Cantidad_cargada) FROM V_DocLinLotesEstadosPedVenta WHERE 1=1";

                    bool primero = true;
                    foreach (SerieNumero seriNumPed in lstPeds)
                    {
                        if (primero)
                        {
                            sql += " AND (";
                            sql += " (Serie='" + EscaparValorSql(seriNumPed.Serie) + "' AND Numero=" + seriNumPed.Numero + ")";

                            primero = false;
                        }
                        else
                        {
                            sql += " OR (Serie='" + EscaparValorSql(seriNumPed.Serie) + "' AND Numero=" + seriNumPed.Numero + ")";
                        }
                    }
                    if (!primero)
                    {
                        sql += ")";
                    }

                    sql += " AND Almacen='" + EscaparValorSql(almacen) + "' AND Fk_articulo='" + EscaparValorSql(articulo) + "' AND Lote='" + EscaparValorSql(lote) + "'";

                    var valRes = TornaDataTableConsulta(sql).Rows[0][0];

                    nuevaCantRestada = Extensores.ToDecimal(valRes);
                }

                // The total is the sheet's stored lines plus the orders' quantity still pending to
                // load.
                res += Extensores.ToDecimal(nuevaCantRestada);
            }
            catch (Exception ex)
            {
            }


            return res;
        }
        #endregion


        /// <summary>
        /// Duplica las comillas simples para poder usar el valor dentro de un literal SQL
        /// </summary>
        private static string EscaparValorSql(string valor)
        {
            // Doubling quotes turns O'K into O''K, which SQL Server reads back as O'K. Null is
            // returned as null.
            return valor == null ? null : valor.Replace("'", "''");
        }

    }
}
