using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    public partial class DataManager
    {
        public ObjGlobal HIOFFICE_GET_JSON_CLIENTES(ObjGlobal obj)
        {
            /*---- Descripción: Obtiene los clientes que cumplen el  
            criterio sobre la fecha de alta ó actualización simple.
            Si además added_clases_persona_iva esta informado, se
            añade completar la información para los campos "TipoCliente"(grupo de la primera agrupación)
            relacionado con esa clase de persona al ya existente.
            Además, también añade el campo "RecargoEquivalencia" si made_clases_persona_iva esta informado,
            comparándolo con el grupo de iva emitido de la persona.
            
            Parámetros de entrada: ObjGlobal con la clase de agrupación, el grupo de iva y la fecha de actualización ----*/

            string added_clases_persona_iva = obj.DeSerializa<string>();
            // The second and third parameters are optional: they are read only when their
            // auxiliary stream exists, and a null value drops the matching column or filter from
            // the query.
            short? made_clases_persona_iva = null;
            if (obj.MemStreamAux != null)
            {
                // When given, RecargoEquivalencia is 1 only for persons whose Grupo_iva_emitido
                // equals this value; for example, 3 marks persons in VAT group 3 and no one else.
                made_clases_persona_iva = obj.DeSerializaAux<short?>();
            }
            // A null date exports every client or member; otherwise only those created on or after
            // the date (time ignored) or modified since it are returned.
            DateTime? FechaActualizacion = null;
            if (obj.MemStreamAux2 !=null)
            {
                FechaActualizacion = obj.DeSerializaAux2<DateTime?>();
            }
        
            //Hemos inicializado el return antes del try declarándolo fuera, si se pierde la conectividad al hacer 
            //la llamada, por lo menos se devolverá el objeto correcto
            ObjGlobal ret=new ObjGlobal() { Estado = false };
            try {
                // The optional pieces are spliced into a single statement: the grouping subquery
                // is joined whole before the WHERE, which filters the persons.
                string query = @"select Codigo as Cliente,Identificacion as Nif
                            ,NombreCompleto as NombreComercial
                            ,Fis_direccion as Direccion
                            ,Fis_municipio as Poblacion
                            ,Fis_provincia as Provincia
                            ,Email1 as Email
                            ,Telefono_trabajo as Telefono
                            ,Movil as Movil
                            ,notas as Observaciones
                            ,Grupo_iva_emitido
                            " + (added_clases_persona_iva != null ? ",AUX_FAM.grupo as TipoCliente" : "") + @"
                            " + ((made_clases_persona_iva==null)? "":string.Format(",CAST(CASE WHEN Grupo_iva_emitido={0} THEN 1 ELSE 0 END as bit) AS RecargoEquivalencia",
                                                made_clases_persona_iva) ) + @"
                            FROM V_Personas 
" + (added_clases_persona_iva != null ? "LEFT OUTER JOIN (select AGRUP.Codigo_persona, max(AG.Descripcion) as grupo FROM Personas_agrupaciones AGRUP LEFT OUTER JOIN Personas_grupos AG ON AGRUP.Codigo_grupo=AG.Codigo WHERE AG.Fk_clase='"+ added_clases_persona_iva.Replace("'", "''") + "'  GROUP BY Codigo_persona) AUX_FAM ON V_Personas.Codigo=AUX_FAM.Codigo_persona" : "") + @"
WHERE (cliente=1 OR socio=1)
" + (FechaActualizacion==null?"":" AND (CAST(Fecha_alta as date)>='" + FechaActualizacion.ToDateTime().ToString("dd/MM/yyyy")+ "' OR Fecha_modificacion>='" + FechaActualizacion.ToDateTime().ToString("dd/MM/yyyy")+ "')") + @"
                        ";
                // ExecuteStoreQuery maps result columns to JSonCliente_HiOffice by name, so each
                // alias in the select list must match a property of that type.
                List<JSonCliente_HiOffice> retorno = db.ExecuteStoreQuery<JSonCliente_HiOffice>(query).ToList();

                if (retorno != null)
                {
                    ret.Serializa(retorno);
                    ret.Estado = true;
                }
                else
                {
                    ret.Estado = false;
                }
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                // The built message is never placed in ret, so a failed call reports only Estado
                // false.
                var ErrorMessage = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
            }

            return ret;
        }

        public ObjGlobal HIOFFICE_GET_JSON_ARTICULOS(Dictionary<string, object> dict)
        {
            //Inicializamos la respuesta suponiendo un error
            ObjGlobal ret=new ObjGlobal() { Estado = false };
            try
            {
                // GrupoIvaPersona is required: an absent key throws, and the catch turns it into
                // Estado false. The other two keys must exist, but they may hold null.
                short grupoIvaPersona = dict["GrupoIvaPersona"].ToShort();
                string claseGrupoArtCategoria = dict["Clase_grupo_art_categoria"]?.ToString();
                DateTime? fechaAltaActualizacion = dict["FechaAltaActualizacion"]==null?  (DateTime?)null :  dict["FechaAltaActualizacion"].ToDateTimeNullable();

                // Only articles with Estado_tpv=0 are exported. The barcode subquery keeps one
                // code per article, the highest of types 1 and 4, so an article with several
                // barcodes still gives one row.
                string query = string.Format(@"select 
	V_ArticulosNombre.Codigo as CodigoArticulo
	,V_ArticulosNombre.Codigo as [Referencia]
	,V_ArticulosNombre.Descripcion as [Articulo]
	,CodigoBarras as GTIN13
	,ivas.Pc_iva as Iva
{0}

	from V_ArticulosNombre LEFT OUTER JOIN ( SELECT ACB.Fk_articulo,MAX(ACB.Codigo) as CodigoBarras 
    FROM Articulos_codigos_barras ACB WHERE Tipo_codigo=1 or Tipo_codigo=4 GROUP BY ACB.Fk_articulo) ACB ON ACB.Fk_articulo=V_ArticulosNombre.Codigo
	LEFT OUTER JOIN Ivas_personas_articulos IPA ON IPA.Grupo_articulo=V_ArticulosNombre.Grupo_iva_emitido AND IPA.Grupo_persona={1}
	LEFT OUTER JOIN Ivas ON IPA.Codigo_iva=Ivas.Codigo
	
    {2}
	WHERE V_ArticulosNombre.Estado_tpv=0
    {3}
	order by V_ArticulosNombre.Codigo
                        ",
                    (!claseGrupoArtCategoria.IsNullOrEmptyOrWhiteSpace() ? ",AUX_FAM.grupo as Familia" : ""), 
                    grupoIvaPersona,
                    !claseGrupoArtCategoria.IsNullOrEmptyOrWhiteSpace() ? "LEFT OUTER JOIN (select Codigo_articulo, max(AG.Descripcion) as grupo FROM Articulos_agrupaciones AGRUP " +
                                                                                        "LEFT OUTER JOIN Articulos_grupos " +
                                                                                        "AG ON AGRUP.Codigo_grupo=AG.Codigo " +
                                                                                        "WHERE AG.Fk_clase='"+ claseGrupoArtCategoria.Replace("'", "''") + "' " +
                                                                                        "GROUP BY Codigo_articulo) AUX_FAM " +
                                                                                        "ON V_ArticulosNombre.Codigo=AUX_FAM.Codigo_articulo" : "",
                    fechaAltaActualizacion==null?"": " AND (CAST(Fecha_alta as date)>='" + fechaAltaActualizacion.ToDateTime().ToString("dd/MM/yyyy") + "' OR Fecha_modificacion>='" + fechaAltaActualizacion.ToDateTime().ToString("dd/MM/yyyy") + "')"
                    );
                // The VAT rate comes from the person group and article group crossing, which is
                // left joined, so an article with no match is returned with a null Iva instead of
                // being dropped.
                List <JSonArticulo_HiOffice> retorno= db.ExecuteStoreQuery<JSonArticulo_HiOffice>(query).ToList();

                // A single article without VAT fails the whole export: one error is added per such
                // article and nothing is serialized, so the receiving system never gets a partial
                // catalogue.
                if (retorno != null && retorno.Any(x => x.Iva == null))
                {
                    foreach (var item in retorno.Where(x => x.Iva == null))
                    {
                        ret.LiteralList.AddError($"El artículo {item.CodigoArticulo}-{item.Articulo} no tiene un Iva configurado que se cruce en el grupo de Iva Persona {grupoIvaPersona}");
                    }

                    ret.Estado = false;
                }
                else if (retorno != null && retorno.Any())
                {
                    ret.Serializa(retorno);
                    ret.Estado = true;
                }
                else
                {
                    // An empty result counts as a failure, unlike the client and price exports,
                    // which return an empty list with Estado true.
                    ret.Mensaje = "No se han encontrado artículos que cumplan los criterios.";
                    ret.Estado = false;
                }
            }
            catch (Exception ex)
            {

                ret.Estado = false;
                var ErrorMessage = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);

            }

            return ret;
        }

        public ObjGlobal HIOFFICE_GET_JSON_TARIFAS(Dto_cond_tarifas_hioffice dto)
        {  
            /*---- Descripción: Obtiene datos json de tarifas de articulo a partir de la lista seleccionada y fecha actualización del campo tarifas_act.
            filtradas por fecha  si está informada ------------------------------------------------------
            Parámetros de entrada: Dto con las tarifas seleccionadas y la fecha de actualización ----*/
            //Inicializamos la respuesta suponiendo un error
            ObjGlobal ret=new ObjGlobal() { Estado = false };
            try 
            {
                List<JSonTarifas_HiOffice> retornoCompleto = new List<JSonTarifas_HiOffice>();
                // A null list of price lists is not an error: the loop is skipped and an empty
                // list is serialized with Estado true.
                if(dto.ListaTarifasSeleccionadas!=null)
                {
                    //Es por cada tarifa hay que hacer un query diferente
                    foreach (var ct in dto.ListaTarifasSeleccionadas)
                    {
                        // Each price list code is written into the column names Tarifa{n} and
                        // Fecha_act_tarifa{n}, so the code must match an existing column suffix.
                        // That is why each list needs its own query.
                        string query = string.Format(@" select 
                                 Codigo as codArticle
                                 ,{0} as codTarifa
                                 ,ISNULL(CAST(Tarifa{1} AS decimal(15,6)),0) as precio
                                 from articulos A where A.Estado_tpv=0 {2}", ct, ct, !dto.FechaAltaActualizacion.HasValue ? "" : string.Format(" AND CAST(A.Fecha_act_tarifa{0} as date)>= '{1}'", ct ,dto.FechaAltaActualizacion.ToDateTime().ToString("dd-MM-yyyy")));
               
                        // Rows for every list are added to one list; the same article appears once
                        // per selected price list, told apart by codTarifa.
                        List<JSonTarifas_HiOffice> retornoParcial = db.ExecuteStoreQuery<JSonTarifas_HiOffice>(query).ToList();
                        //Si una tarifa no tiene actualizaciones se da por correcta la comunicación como si fueran 0 actualizaciones
                        if (retornoParcial != null) retornoCompleto.AddRange(retornoParcial);
                    }
                }
               
                // retornoCompleto is built above and is never null, so this branch always
                // serializes.
                if (retornoCompleto != null)
                {
                    ret.Serializa(retornoCompleto);
                    ret.Estado = true;
                }
                else
                {
                    ret.Estado = false;
                }
            }
            catch (Exception ex)
            {
                ret.Estado = false;
                string id = ex.Message;
                id += ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty;
                ret.Mensaje = id;
            }

            return ret;
        }

        /// <summary>
        /// Valida si un cierre de caja existe en el sistema a partir de su código de cierre externo.
        /// </summary>
        /// <param name="numCierreExterno">Número de cierre externo a buscar</param>
        /// <returns>Resulat de la llamada</returns>
        public ObjGlobal CIERRE_CAJA_EXISTE_BY_NUM_CIERRE_EXTERNO(string numCierreExterno) 
        {  

        ObjGlobal respuesta = new ObjGlobal() { Estado = false };

            try
            {
                // The quote is doubled so that a single quote inside the external number stays
                // inside the string literal. With a null number the filter becomes an empty
                // string.
                string query = "SELECT * FROM Cierres_caja WHERE Num_cierre_externo='" + numCierreExterno?.Replace("'", "''") + "'";
                List<Cierres_caja> ListaCierre = db.ExecuteStoreQuery<Cierres_caja>(query).ToList();

                // The payload and Estado carry the same result, so a caller cannot tell "not
                // found" from a failure without reading Mensaje.
                if (ListaCierre != null && ListaCierre.Any())
                {
                    respuesta.Serializa(true);
                    respuesta.Estado = true;
                }
                else
                {
                    respuesta.Serializa(false);
                    respuesta.Estado = false;
                }
            }
            catch (Exception ex)
            {
                respuesta.Serializa(false);
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                respuesta.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.AddException(ex);
            }

            return respuesta;
        }

        /// <summary>
        /// Llama al query PAGOS_CUENTA_GET_CANTIDADES_LIQ_Y_PAGOS_PARA_LIMITES pasandole como parámetros el Fk_seccion y Fk_campaña
        /// </summary>
        /// <param name="obj">ObjGlobal que tiene serializados los parámetros Fk_seccion y Fk_campaña para la llamada al query</param>
        /// <returns>Respuesta de la llamada. El ObjGlobal que devuelve tiene el objeto serializado.</returns>
        public ObjGlobal PAGOS_CUENTA_GET_CANTIDADES_LIQ_Y_PAGOS_PARA_LIMITES (ObjGlobal obj)
        {
            ObjGlobal respuesta = new ObjGlobal() { Estado = false };
            try
            {
                // The three values are read from the main, second and third streams in that order.
                // A null date removes both date limits, so all settlements and payments are
                // counted.
                int Fk_seccion = obj.DeSerializa <int>();
                int Fk_campanya = obj.DeSerializaAux<int>();
                DateTime? Fecha = obj.DeSerializaAux2<DateTime?>();

                // The FULL OUTER JOIN keeps members who have only settlements or only payments;
                // COALESCE takes their keys from whichever side exists. ISNULL makes the missing
                // side count as zero. For example, settlements of 1000 and no payments give an
                // Importe_limite of 1000.
                string query = string.Format(@"SELECT 
                                    COALESCE(L.Fk_Seccion, P.Fk_seccion) AS Fk_seccion,
                                    COALESCE(L.Fk_Campaña, P.Fk_campanya) AS Fk_campaña,
                                    COALESCE(L.Fk_persona, P.Fk_persona) AS Fk_persona,
                                    L.Importe_base AS Importe_liquidaciones,
                                    P.Importe_base AS Importe_pagos,
	                                ISNULL(L.Importe_base,0)-ISNULL(P.Importe_base,0) as Importe_limite

                                FROM 
                                    (SELECT Fk_Seccion, Fk_Campaña, Fk_persona, SUM(Importe_base) AS Importe_base
                                     FROM Liquidaciones WHERE Clase_liquidacion=1 {0}
                                     AND Fk_seccion={1} AND Fk_Campaña={2}
                                     GROUP BY Fk_Seccion, Fk_Campaña, Fk_persona) L
                                FULL OUTER JOIN 
                                    (SELECT Fk_seccion, Fk_campanya, Fk_persona, SUM(Importe_base) AS Importe_base
                                     FROM Pagos_cuenta WHERE 1=1 {3}
                                     AND Fk_seccion={4} AND Fk_campanya={5}
                                     GROUP BY Fk_seccion, Fk_campanya, Fk_persona) P
                                ON L.Fk_Seccion = P.Fk_seccion AND L.Fk_Campaña = P.Fk_campanya AND L.Fk_persona = P.Fk_persona",
                                Fecha == null? "" : " AND CAST(Fecha as date)<='" + Fecha.ToDateTime().ToString("dd-MM-yyyy") + "'",
                                Fk_seccion,
                                Fk_campanya,
                                Fecha == null ? "" : " AND CAST(Fecha_pago as date)<='" + Fecha.ToDateTime().ToString("dd-MM-yyyy") + "'",
                                Fk_seccion,
                                Fk_campanya);

                var lista = db.ExecuteStoreQuery<DTO_Persona_Seccion_Campaña_Cantidades>(query).ToList();

                if (lista != null && lista.Any())
                {
                    respuesta.Serializa(lista);
                    respuesta.Estado = true;
                }
                else
                {
                    // An empty list is still serialized, so callers can always deserialize a list
                    // when Estado is false without an exception.
                    respuesta.Serializa(lista);
                    respuesta.Estado = false;
                }
            }
            catch (Exception ex)
            {
                respuesta.Serializa(false);
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                respuesta.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.AddException(ex);
            }

            return respuesta;
        }

        /// <summary>
        /// Obtiene las liquidaciones provisionales agrupadas para pago que cumplen las condiciones indicadas
        /// </summary>
        /// <param name="cond">Condiciones de filtrado (fecha fin, campaña, sección y tipo de liquidación)</param>
        /// <returns>Respuesta de la llamada. El ObjGlobal que devuelve tiene el objeto serializado.</returns>
        public ObjGlobal LIQUIDACIONES_GET_LIQUIDACIONES_PROVISIONALES_AGRUPADAS_PARA_PAGO (CosechasCondicion cond)
        {
            //Inicialización de variable de respuesta para cada llamada
            ObjGlobal respuesta = new ObjGlobal() { Estado = false };

            try
            {
                // Only settlements, advances and internal settlements dated up to FechaFin are
                // included, and only those from campaigns that are still open or that close after
                // FechaFin. A null campaign, section or type condition means no filter on that
                // field.
                var listaLiquidaciones = db.Liquidaciones.Include(l => l.Campañas).Include(l => l.Seccione).Where(x => (x.Clase_liquidacion == (int)EnumClaseLiquidacion.LIQUIDACION || x.Clase_liquidacion == (int)EnumClaseLiquidacion.ANTICIPO || x.Clase_liquidacion == (int)EnumClaseLiquidacion.LIQ_INTERNA)
                && (x.Campañas.Fecha_cierre == null || x.Campañas.Fecha_cierre > cond.FechaFin)
                && (x.Fecha <= cond.FechaFin)
                && (cond.campaña == null || x.Fk_Campaña == cond.campaña)
                && (cond.seccion == null || x.Fk_Seccion == cond.seccion)
                && (cond.TipoLiquidacion == null || (int)x.Tipo_liquidacion == (int?)cond.TipoLiquidacion)
                );

                // The grouping runs in the database, and ToList brings the groups into memory
                // before the projection. The enum lookup below cannot be translated to SQL.
                List<LiquidacionAgrupadaDTO> listaGroupLiquidaciones = listaLiquidaciones.
                    GroupBy(z => new { z.Fecha, z.Fk_Seccion, z.Fk_Campaña, DescSeccion = z.Seccione.Descripcion, DescCampaña = z.Campañas.Descripcion, z.Clase_liquidacion, z.Texto })
                    .ToList()
                    .Select(z => new LiquidacionAgrupadaDTO()
                    {
                        Fecha = z.Key.Fecha,
                        Fk_seccion = z.Key.Fk_Seccion.ToInt(),
                        Fk_Campaña = z.Key.Fk_Campaña,
                        DescripcionCampaña = z.Key.DescCampaña,
                        DescripcionSeccion = z.Key.DescSeccion,
                        Texto = z.Key.Texto,
                        ClaseLiquidacion = z.Key.Clase_liquidacion,
                        DescClaseLiquidacion = EnumColecciones.colClasesLiquidacion.FirstOrDefault(x => x.shortCodigo == z.Key.Clase_liquidacion)?.Descripcion,

                        Liquidaciones = z
                    }).ToList();

                if (listaGroupLiquidaciones != null && listaGroupLiquidaciones.Any())
                {
                    respuesta.Serializa(listaGroupLiquidaciones);
                    respuesta.Estado = true;
                }
                else
                {
                    // An empty list is serialized, so the payload type matches the success case.
                    respuesta.Serializa(new List<LiquidacionAgrupadaDTO>());
                    respuesta.Estado = false;
                    respuesta.Mensaje = "No hay ninguna liquidación que cumpla los filtros.";
                }
            }
            catch (Exception ex)
            {
                respuesta.Serializa(false);
                respuesta.Estado = false;
                respuesta.Mensaje = ex.Message;
                respuesta.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                respuesta.AddException(ex);
            }
            return respuesta;
        }

        // Elimina del fichero indicado los campos vacíos conocidos
        // sin importar donde se encuentren.

        public void EliminaMalditosCamposDeLosIncompetentes(string filePath)
        {
            // Lee el archivo completo en una cadena
            string contenido = System.IO.File.ReadAllText(filePath);

            // Lo que eliminamos
            string patron = "\"importedtocab\" : ,|\"importedtoimpincluidoscab\" : ,|\"importedtolineascab\" : ,|\"importedtolineasimpincluidoscab\" : ,";

            // Reemplaza la subcadena exacta por cadena vacía (eliminándola)
            string nuevoContenido = System.Text.RegularExpressions.Regex.Replace(contenido, patron, string.Empty);

            // Sobrescribe el archivo con el contenido corregido
            System.IO.File.WriteAllText(filePath, nuevoContenido);
        }
    }
}
