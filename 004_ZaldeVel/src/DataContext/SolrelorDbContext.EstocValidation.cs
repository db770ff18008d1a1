using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using ZaldeVel.DataModels;
using BelteFen;
using AppFunciones;
using Dapper;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.DataContext
{
    public partial class AgrocoopDbContext
    {
        /// <summary>
        /// Valida que haya suficiente estoc en los almacenes indicados. 
        /// <para>Los artículos pueden estar repetidos en la lista, la cantidad total para ese artículo-almacen-lote será la suma de todas esas cantidades de cada artículo repetido. </para>
        /// </summary>
        public string ValidaEstocCualquierDocumento(string stringDocAValidar, List<SerieNumero> listDocsAsociados, DateTime fechaHoraDocumento, List<ArticuloLoteCantidadDTO> listaArticulosLotesAValidar)
        {
            StringBuilder resultado = new StringBuilder();
            string stringDocsAsociados = "";

            // Without a parameters record none of the checks can run, so the method stops here and
            // returns only this message.
            Parametros? parametrosEmpresa = GetParametrosAsNoTracking();
            if (parametrosEmpresa == null)
            {
                return "Sin registro de parámetros.";
            }
            if (listDocsAsociados != null)
            {
                // Associated documents are turned into distinct "type-series/number" keys before
                // being aggregated for SQL. With a null list the string stays empty.
                stringDocsAsociados = Funciones.GetAggregateListSql(listDocsAsociados.Select(x => $"{x.SerieTipoDoc}-{x.Serie}/{x.Numero}").Distinct().ToList(), false, true);
            }

            DateTime fecha_desde = getFechaInicioConsolidacionInventario(fechaHoraDocumento);


            // The blocked-lot lookup only runs when at least one line carries a lot. Lines without
            // a lot are never checked here.
            if (listaArticulosLotesAValidar.Any(x => x.Lote != null))
            {
                #region Lotes bloqueados

                List<string> descsLots = listaArticulosLotesAValidar
                    .Where(x => x.Lote != null)
                    .Select(x => x.Articulo + "-" + x.Lote).ToList();
                // Lots are matched on the concatenated "article-lot" key built the same way above,
                // so the article and the lot must both match.
                List<ArticuloLoteCantidadDTO> lotesBloqueados = Lotes.Join(Articulos, l => l.Fk_articulo, a => a.Codigo, (l, a) => new { l, a })
                    .Where(x => descsLots.Contains(x.l.Fk_articulo + "-" + x.l.Lote) && x.l.Bloqueado == true)
                    .Select(x => new ArticuloLoteCantidadDTO()
                    {
                        Articulo = x.l.Fk_articulo,
                        Articulo_descripcion = x.a.Descripcion,
                        Lote = x.l.Lote
                    }).ToList();

                if (lotesBloqueados.Any())
                {
                    foreach (ArticuloLoteCantidadDTO loteBloqueado in lotesBloqueados)
                    {
                        resultado.AppendLine($"El lote {loteBloqueado.Lote} del artículo {loteBloqueado.Articulo} - {loteBloqueado.Articulo_descripcion} está BLOQUEADO.");
                    }
                }

                #endregion
            }

            // Lines without a warehouse are left out of the blocked-warehouse check.
            List<string> almacenesAValidar = listaArticulosLotesAValidar.Where(x => x.Almacen != null).Select(x => x.Almacen).Distinct().ToList();
            if (almacenesAValidar.Any())
            {
                #region Almacenes bloqueados

                var almsBloqueados = Almacenes.AsNoTracking().Where(x => almacenesAValidar.Contains(x.Codigo) && x.Bloqueado == true)
                    .Select(x => new { x.Codigo, x.Descripcion })
                    .ToList();
                if (almsBloqueados.Any())
                {
                    foreach (var almacen in almsBloqueados)
                    {
                        resultado.AppendLine($"El almacén {almacen.Codigo} - {almacen.Descripcion} está BLOQUEADO.");
                    }
                }

                #endregion
            }

            if (listaArticulosLotesAValidar.Any())
            {

                // Repeated article-warehouse-lot lines are summed before validating. For example,
                // lines of 3 and 4 for the same key are checked as 7, and a line of -2 in that key
                // lowers it to 5. Keys whose total is zero or less are dropped, so returns never
                // fail the stock check.
                var listaArticulosLotesAValidarSumandoColisiones = listaArticulosLotesAValidar.GroupBy(x => new { x.Articulo, x.Almacen, x.Lote }).Select(x => new { x.Key.Articulo, x.Key.Almacen, x.Key.Lote, Cantidad = x.Sum(y => y.Cantidad) }).Where(x => x.Cantidad > 0).ToList();

                DbConnection connection = this.Database.GetDbConnection();

                // IncluirNegativos is true so keys with negative stock still come back as rows and
                // are compared, rather than being treated as absent.
                List<EstocDisponibleDto> estocsDisponibles = EstocDisponible(new EstocDisponibleParams { Articulos = listaArticulosLotesAValidar.Select(x=>x.Articulo).Distinct().ToList(), FechaHasta = fechaHoraDocumento, DocAValidar = ParseSerieTipoDocSerieNumero(stringDocAValidar), DocsAsociados = listDocsAsociados ?? new List<SerieNumero>(), IncluirNegativos=true });
                // A null warehouse or lot becomes an empty string, on the rows here and on the
                // lines when they are compared.
                List<sp_Get_EstocParaValidarResult> estocsDisponiblesSP = estocsDisponibles.Select(e => new sp_Get_EstocParaValidarResult
                {
                    Articulo = e.Articulo,
                    Almacen = e.Almacen ?? "",
                    Lote = e.Lote ?? "",
                    Centro = e.Centro,
                    Cantidad = e.Cantidad,
                    Fecha_hora = e.Fecha_hora,
                    Cantidad_reservada = e.Cantidad_reservada,
                    Cantidad_disponible = e.Cantidad_disponible,
                    Estoc_sin_fecha_fin = e.Cantidad_sin_fecha
                }).ToList();

                foreach (var linea in listaArticulosLotesAValidarSumandoColisiones)
                {
                    #region Si el artículo está configurado para no controlar lotes, y la línea tiene lote informado, algo raro hay
                    Articulos? articulo = Articulos.Find(linea.Articulo);
                    if (articulo != null)
                    {
                        // Per-line stock is only checked for articles with Estado_inventario 0
                        // whose Seleccion_lotes is not 2. A null Seleccion_lotes counts as 0.
                        if (articulo.Estado_inventario == 0 && (articulo.Seleccion_lotes ?? 0) != 2)
                        {
                            #region Líneas artículos

                            string stringLinea = $" Artículo {linea.Articulo} - {articulo.Descripcion}  Almacén {linea.Almacen}  Lote {linea.Lote}";

                            // When no stock row matches the key, the line is reported as having
                            // zero available.
                            sp_Get_EstocParaValidarResult? estocDisponibleParaLinea = estocsDisponiblesSP.FirstOrDefault(x => x.Articulo == linea.Articulo && x.Almacen == (linea.Almacen ?? "") && x.Lote == (linea.Lote ?? ""));
                            if (estocDisponibleParaLinea == null)
                            {
                                resultado.AppendLine($"{stringLinea}."
                                    + $"Estoc insuficiente.La cantidad disponible de este lote es 0");
                            }
                            else
                            {
                                // The reservation check only applies when raw stock alone would
                                // cover the line. If reservations then leave too little, the line
                                // is reported once and the remaining checks are skipped through
                                // the continue.
                                if (Funciones.Valida(parametrosEmpresa.Validar_reservas)) //Realizar la validación de reservas
                                {                                                         // Si tenemos suficiente estoc, seguimos sin reservas (según el parámetro de la empresa), podemos usar el lote. Pero si damos problemas por reservas volvemos a mirar, ahora en funcion de si hemos reservado, si con esas reservas seguimos con estoc suficiente
                                    if (estocDisponibleParaLinea.Cantidad >= linea.Cantidad)
                                    {
                                        if (estocDisponibleParaLinea.Cantidad_disponible < linea.Cantidad)
                                        {
                                            resultado.AppendLine($"{stringLinea}."
                                                + $"Estoc insuficiente.El estoc de este lote es {estocDisponibleParaLinea.Cantidad}, pero tiene {estocDisponibleParaLinea.Cantidad_reservada} de cantidad reservada\n."
                                                + $"La cantidad disponible es {estocDisponibleParaLinea.Cantidad_disponible}.");

                                            continue;
                                        }
                                    }
                                }
                                // When raw stock is short, the reservation branch was skipped and
                                // this message is the one reported.
                                if (estocDisponibleParaLinea.Cantidad < linea.Cantidad)
                                {
                                    resultado.AppendLine($"{stringLinea}."
                                    + $"Estoc insuficiente.La cantidad disponible de este lote es {estocDisponibleParaLinea.Cantidad}");
                                }
                                else //Validación de estoc a FUTURO
                                {
                                    // Future stock is only checked once current stock is enough,
                                    // so each line gets at most one shortage message.
                                    if (Funciones.Valida(parametrosEmpresa.Validar_estoc_futuro))
                                    {
                                        //Cuando se cambia el estoc de los docs futuros, se cambia el 'estoc_sin_fecha' o 'estoc_con_fecha' pero no el 'estoc_sin_fecha_fin', por lo que allí siempre tendremos el estoc correcto actual, y así no hay que revalidar.
                                        if (estocDisponibleParaLinea.Estoc_sin_fecha_fin < linea.Cantidad)
                                        {
                                            resultado.AppendLine($"{stringLinea}."
                                            + $"Estoc insuficiente a FUTURO.La cantidad disponible a FUTURO de este lote es {estocDisponibleParaLinea.Estoc_sin_fecha_fin}. Si se utiliza ahora quedaría en negativo a futuro.");
                                        }
                                    }
                                }
                            }

                            #endregion
                        }
                    }
                    #endregion

                }

                //Si hay que validar el estocSinFecha global por cada articulo
                if (parametrosEmpresa.Validar_estoc_futuro_articulo_global)
                {
                    #region Estoc Artículo Global
                    ///#### Realizar la validación de estoc GLOBAL POR ARTICULO
                    ///Nota: No cogemos de la consulta superior el sum del Estoc_sin_fecha_fin, porque ahí está agrupado y sumaría por ejemplo el doc A+B+C+D+E porque los A y los E están en el mismo grupo, aunque cojamos el max de los sumas eso no nos sirve para esta validación global, porque se necesita ignorar esos docs para reemplazarlos por el doc a validar. Así que hacemos otra consulta donde filtramos por todos los documentos exceptuando el del documento a validar.

                    var listaArticulosLotesAValidarSumandoColisionesGlobal = listaArticulosLotesAValidar.GroupBy(x => new { x.Articulo }).Select(x => new { x.Key.Articulo, Cantidad = x.Sum(y => y.Cantidad) }).Where(x => x.Cantidad > 0).ToList();
                    // Movements belonging to the document being validated are excluded, so its
                    // previously saved quantities are not counted next to the new lines. All other
                    // movements are summed per article, whatever their warehouse or lot.
                    string sqlGetEstocArticuloGlobalFuturo = @"SELECT ISNULL(Articulo, 0) AS Articulo, SUM(ISNULL(Cantidad, 0)) AS Cantidad
                                    FROM V_MiniMovsEstoc 
                                    WHERE Id_Mov <> @DocAValidar
                                    AND Articulo IN @Articulos
                                    GROUP BY Articulo";

                    // The query runs on the context's connection within DapperTx, so it sees the
                    // same transaction as the rest of the save.
                    List<ArticuloCantidadDTO> estocPorArticuloFutInver = connection.Query<ArticuloCantidadDTO>(sqlGetEstocArticuloGlobalFuturo, new
                    {
                        DocAValidar = stringDocAValidar ?? "",
                        Articulos = listaArticulosLotesAValidarSumandoColisionesGlobal.Select(x => x.Articulo).Distinct().ToList()
                    }, transaction: DapperTx).ToList();//Porque excluimos docs del mismo id
                    // These totals group by article only and again drop totals of zero or less.
                    foreach (var linea in listaArticulosLotesAValidarSumandoColisionesGlobal)
                    {
                        #region Si el artículo está configurado para no controlar lotes, y la línea tiene lote informado, algo raro hay
                        Articulos? articulo = Articulos.Find(linea.Articulo);
                        if (articulo != null)
                        {
                            // Unlike the per-line check, Seleccion_lotes is not considered here.
                            if (articulo.Estado_inventario == 0)
                            {
                                #region Líneas artículos
                                ArticuloCantidadDTO? estocDisponibleParaArticuloGlobalFuturo = estocPorArticuloFutInver.Where(x => x.Articulo == linea.Articulo).FirstOrDefault();
                                // An article with no movement rows is treated as having no global
                                // stock and is reported.
                                if (estocDisponibleParaArticuloGlobalFuturo != null)
                                {
                                    if (estocDisponibleParaArticuloGlobalFuturo.Cantidad >= linea.Cantidad)
                                    {
                                        continue; //Estoc GLOBAL a Futuro suficiente
                                    }
                                }
                                resultado.AppendLine($" Artículo {linea.Articulo} - {articulo.Descripcion}."
                                                     + $"El Artículo quedaría en negativo a Futuro de manera GLOBAL.Acción no permitida");
                                #endregion
                            }
                        }
                        #endregion
                    }
                    #endregion
                }
            }

            // An empty string means every check passed. Any text contains one line per problem
            // found.
            if (resultado.Length > 0)
            {
                return resultado.ToString();
            }
            return "";
        }
    }
}
