/*
 * Empties a company's transactional data, and optionally its articles and persons, in one database
 * transaction. Each group of DELETE/UPDATE statements runs as a named step through
 * EjecutarSuboperacionAsync. Any step that reports false sets a shared failure flag. Every step
 * shares dapperConn and the same transaction, and the order of steps follows table dependencies:
 * child and line tables first, then links are cleared with UPDATE ... = NULL, and the master table
 * is deleted last. At the end, a single decision either commits everything or rolls back
 * everything, and the outcome is always returned inside an ApiResp.
 */
using BelteFen;
using AgrocoopNetCoreDataContext;
using AgrocoopNetCoreFunciones;
using Dapper;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using System.Data;
using System.Security.Claims;
using System;
using System.Threading.Tasks;

namespace ZaldeVel.Controllers
{
    public partial class OperacionesEspecialesController : ControllerBase
    {
        /// <summary>
        /// POST endpoint that always answers HTTP 200 with an ApiResp. The caller has to read its
        /// Error flag and messages, not the status code, to know whether anything was deleted.
        /// </summary>
        [HttpPost("INICIALIZAR_EMPRESA")]
        [ProducesResponseType(typeof(ApiResp), 200)]
        public async Task<ActionResult<ApiResp>> INICIALIZAR_EMPRESA([FromBody] InicializarEmpresaOpciones opciones)
        {
            // Collects the errors and info messages from every step. The same instance is returned
            // on the rejection path, the commit or rollback path and the general exception path.
            ApiResp resp = new ApiResp();
            try
            {
                // A missing body does not abort the call. It falls back to a default-constructed
                // options object, and that object's flag values then decide which optional blocks
                // run.
                if (opciones == null) opciones = new InicializarEmpresaOpciones();

                // The option check runs before the connection is opened or a transaction begun, so
                // rejected option combinations touch nothing. For example, BorrarArticulos=true
                // with NoBorrarAlbCompra=true returns here.
                if (opciones.BorrarArticulos && opciones.NoBorrarAlbCompra)
                {
                    // The rejection still returns Ok, with Error set, which matches the response
                    // style of the other paths.
                    resp.Error = true;
                    resp.AddError("Opciones incompatibles: no se pueden conservar los albaranes de entrada si se borran los artículos (sus líneas referencian artículos).");
                    return Ok(resp);
                }

                // BeginTransaction needs an open connection. An already open connection is reused
                // as it is, not reopened.
                if (dapperConn.State != ConnectionState.Open) await dapperConn.OpenAsync();

                // falla starts false and is only ever OR-ed with later results, so a single failed
                // step keeps it true up to the final decision. Because the right-hand side of |=
                // is always evaluated, the remaining steps still execute after a failure, in the
                // same transaction.
                bool falla = false;

                // Every ExecuteAsync below passes this transaction, so all statements of all steps
                // belong to one unit of work that is committed or rolled back together at the end.
                using (var transaction = dapperConn.BeginTransaction())
                {
                    // =====================================================
                    // 1) MOVIMIENTOS / OPERACIONES / CONTRATOS / LOTES
                    // =====================================================
                    falla |= !(await EjecutarSuboperacionAsync(resp, "Movimientos / Operaciones / Contratos / Lotes", async () =>
                    {
                        // The whole block is sent as one batch. Each DELETE has no WHERE, so it
                        // empties the table entirely. The commandTimeout is in seconds, so each
                        // command may run up to one hour before timing out.
                        await dapperConn.ExecuteAsync(@"
                            DELETE FROM Copages;
                            DELETE FROM Inventario_cabecera;
                            DELETE FROM Movimientos;
                            DELETE FROM Op_componentes_lotes_real;
                            DELETE FROM Op_cierres;
                            DELETE FROM Op_componentes_lotes;
                            DELETE FROM Op_componentes;
                            DELETE FROM Op;
                            DELETE FROM Contratos_compra;
                            DELETE FROM Contratos_venta;
                            DELETE FROM Pres_venta;
                            DELETE FROM Traspasos;
                            DELETE FROM Alb_venta;
                            DELETE FROM Hoja_carga_cabecera;
                            DELETE FROM Cargas_descargas;
                            DELETE FROM Ped_venta;
                            DELETE FROM Actualizacion_tarifas_articulo;
                            DELETE FROM lotes_analisis_lineas;
                            DELETE FROM lotes_analisis;
                            DELETE FROM lotes_añadas;
                            DELETE FROM lotes_manipulaciones;
                            DELETE FROM lotes_tratamientos;
                            DELETE FROM lotes_variedades;
                            DELETE FROM lotes;", transaction: transaction, commandTimeout: 3600);
                    }));

                    // ===== ALBARANES DE COMPRA =====
                    falla |= !(await EjecutarSuboperacionAsync(resp, "Albaranes de compra", async () =>
                    {
                        // With NoBorrarAlbCompra the purchase delivery notes are kept, but their
                        // Fk_calidad is cleared first, because Calidad is emptied a few statements
                        // later in this same step.
                        if (!opciones.NoBorrarAlbCompra)
                            await dapperConn.ExecuteAsync("DELETE FROM Alb_compra", transaction: transaction, commandTimeout: 3600);
                        else
                            await dapperConn.ExecuteAsync("UPDATE Alb_compra SET Fk_calidad=NULL", transaction: transaction, commandTimeout: 3600);

                        // These run in both branches, so pre-delivery notes, purchase orders and
                        // Calidad are always emptied, whatever the NoBorrarAlbCompra flag says.
                        await dapperConn.ExecuteAsync(@"
                            DELETE FROM Alb_compra_previo;
                            DELETE FROM Ped_compra;
                            DELETE FROM Calidad;", transaction: transaction, commandTimeout: 3600);
                    }));

                    // ===== FACTURAS SIMPLIFICADAS =====
                    falla |= !(await EjecutarSuboperacionAsync(resp, "Facturas simplificadas", async () =>
                    {
                        // Lines, VAT and payment-method rows go first. Then the cabecera's
                        // related-invoice columns are set to NULL so that rows pointing at other
                        // rows of the same table do not hold back the final DELETE of the headers.
                        await dapperConn.ExecuteAsync(@"
                            DELETE FROM Facturas_simpl_lineas;
                            DELETE FROM Facturas_simpl_ivas;
                            DELETE FROM Facturas_simpl_formas_pago;
                            UPDATE Facturas_simpl_cabecera SET Fk_serie_relacionada=NULL, Fk_numero_relacionada=NULL;
                            DELETE FROM Facturas_simpl_cabecera;", transaction: transaction, commandTimeout: 3600);
                    }));

                    // ===== FACTURAS DE VENTA =====
                    falla |= !(await EjecutarSuboperacionAsync(resp, "Facturas de venta", async () =>
                    {
                        // The order runs from the most detailed tables (line lots and line taxes)
                        // through repartos, lines and totals, down to the Facturas_venta headers
                        // last.
                        await dapperConn.ExecuteAsync(@"
                            DELETE FROM Facturas_venta_lineas_lotes;
                            DELETE FROM Facturas_venta_lineas_impuestos;
                            DELETE FROM Facturas_venta_repartos;
                            DELETE FROM Facturas_venta_lineas;
                            DELETE FROM Facturas_venta_ivas;
                            DELETE FROM Facturas_venta_impuestos;
                            DELETE FROM Facturas_venta_fp;
                            DELETE FROM Facturas_venta;", transaction: transaction, commandTimeout: 3600);
                    }));

                    // ===== FACTURAS DE COMPRA =====
                    falla |= !(await EjecutarSuboperacionAsync(resp, "Facturas de compra", async () =>
                    {
                        // Activos rows are kept, but their Fk_serie_libro/Fk_numero_libro are
                        // cleared before the Fac_compra tables are emptied. The purchase-invoice
                        // tables are then removed from line detail up to the header.
                        await dapperConn.ExecuteAsync(@"
                            UPDATE Activos SET Fk_serie_libro=NULL, Fk_numero_libro=NULL;
                            DELETE FROM Fac_compra_lineas_lotes;
                            DELETE FROM Fac_compra_lineas_impuestos;
                            DELETE FROM Fac_compra_repartos;
                            DELETE FROM Fac_compra_lineas;
                            DELETE FROM Fac_compra_ivas;
                            DELETE FROM Fac_compra_impuestos;
                            DELETE FROM Fac_compra;", transaction: transaction, commandTimeout: 3600);
                    }));

                    // ===== LIQUIDACIONES =====
                    falla |= !(await EjecutarSuboperacionAsync(resp, "Liquidaciones y albaranes de liquidación", async () =>
                    {
                        // Settlement parameters and lines are removed before Liquidaciones itself.
                        // Inside the Alb_liq group, line tables go first, then the parent columns
                        // are cleared so the headers that point at each other can be deleted.
                        await dapperConn.ExecuteAsync(@"
                            DELETE FROM Liquidaciones_parametros;
                            DELETE FROM Liquidaciones_lineas_repartos;
                            DELETE FROM Liquidaciones_lineas_param;
                            DELETE FROM Liquidaciones_lineas;
                            DELETE FROM Alb_liq_lin_param;
                            DELETE FROM Alb_liq_lin_part;
                            DELETE FROM Alb_liq_lin;
                            UPDATE Alb_liq SET Fk_serie_padre=NULL, Fk_numero_padre=NULL;
                            DELETE FROM Alb_liq;
                            DELETE FROM Liquidaciones_terceros_lineas;
                            DELETE FROM Liquidaciones_terceros;
                            DELETE FROM Liquidaciones_pagos_asociados;
                            DELETE FROM Liquidaciones_retenciones;
                            DELETE FROM Liquidaciones_ivas;
                            DELETE FROM Liquidaciones;", transaction: transaction, commandTimeout: 3600);
                    }));

                    // ===== VENCIMIENTOS =====
                    falla |= !(await EjecutarSuboperacionAsync(resp, "Vencimientos", async () =>
                    {
                        // Cash and contribution movements are deleted before cartera_vencimientos.
                        // Fk_venc_origen is nulled first so that due dates derived from other due
                        // dates do not hold back the DELETE.
                        await dapperConn.ExecuteAsync(@"
                            DELETE FROM Movimientos_caja;
                            DELETE FROM Movimientos_aportaciones;
                            UPDATE cartera_vencimientos SET Fk_venc_origen=NULL;
                            DELETE FROM cartera_vencimientos;", transaction: transaction, commandTimeout: 3600);
                    }));

                    // ===== DOCUMENTACIÓN / INCIDENCIAS =====
                    falla |= !(await EjecutarSuboperacionAsync(resp, "Documentación", async () =>
                    {
                        // This is its own step, so a failure here is reported under its own label,
                        // separately from Incidencias, but it still sets falla.
                        await dapperConn.ExecuteAsync("DELETE FROM Documentacion;", transaction: transaction, commandTimeout: 3600);
                    }));

                    // Actions are deleted first. Then the Fk_incidencia link between incidents is
                    // cleared before all Incidencia rows are deleted.
                    falla |= !(await EjecutarSuboperacionAsync(resp, "Incidencias", async () =>
                    {
                        await dapperConn.ExecuteAsync(@"
                            DELETE FROM Incidencia_acciones;
                            UPDATE Incidencia SET Fk_incidencia=NULL;
                            DELETE FROM Incidencia;", transaction: transaction, commandTimeout: 3600);
                    }));

                    // ===== OPCIONAL: BORRAR ARTÍCULOS (+ tablas que cuelgan y no se toquen fuera) =====
                    if (opciones.BorrarArticulos)
                    {
                        // The person–article cross-reference tables are emptied here only when
                        // articles are deleted. When only persons are deleted, the persons block
                        // empties the same set instead, so each run clears them exactly once.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Cross-refs personas-artículos", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Personas_articulos;
                                DELETE FROM Personas_terceros_articulos;
                                DELETE FROM Personas_grupos_articulos;
                                DELETE FROM Articulos_referencia_persona;
                                DELETE FROM Dtos_articulo_persona;
                                DELETE FROM Tarifas_articulo_persona;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // Per-article detail tables (groupings, barcodes, descriptions, images,
                        // taxes, kits, machines and so on) are emptied ahead of the final DELETE
                        // FROM Articulos.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Tablas Articulos_* (datos de artículo)", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Articulos_agrupaciones;
                                DELETE FROM Articulos_campos_usuario;
                                DELETE FROM Articulos_centros;
                                DELETE FROM Articulos_codigos_barras;
                                DELETE FROM Articulos_costes_conf;
                                DELETE FROM Articulos_desc_idioma;
                                DELETE FROM Articulos_empresas;
                                DELETE FROM Articulos_etiquetas;
                                DELETE FROM Articulos_grupos_contables;
                                DELETE FROM Articulos_grupos_desc_idioma;
                                DELETE FROM Articulos_imagenes;
                                DELETE FROM Articulos_impuestos;
                                DELETE FROM Articulos_kits;
                                DELETE FROM Articulos_maquinas;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // The sector extension tables for articles are emptied in full before
                        // Articulos.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Tablas Art_* (extensiones sectoriales)", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Art_almazara;
                                DELETE FROM Art_bodega;
                                DELETE FROM Art_fruta_dulce;
                                DELETE FROM Art_fruta_seca;
                                DELETE FROM Art_huerta;
                                DELETE FROM Art_suministros;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // Line tables whose header tables were already emptied in the first steps
                        // are only deleted in this optional block. Without BorrarArticulos these
                        // line tables keep their rows.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Líneas de docs ya borrados (FK a Artículos)", async () =>
                        {
                            // Albaran venta/compra previo, Contratos, Copages, Ped compra/venta, Pres venta, Traspasos, Calidad, Inventario
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Alb_venta_lineas;
                                DELETE FROM Alb_compra_previo_lineas;
                                DELETE FROM Contratos_compra_lineas;
                                DELETE FROM Contratos_venta_lineas;
                                DELETE FROM Copages_lineas;
                                DELETE FROM Ped_compra_lineas;
                                DELETE FROM Ped_venta_lineas;
                                DELETE FROM Pres_venta_lineas;
                                DELETE FROM Traspasos_lineas;
                                DELETE FROM Calidad_lineas;
                                DELETE FROM Inventario_linea;
                                DELETE FROM Inventario_previo_lineas;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // Costing, production, quality and temporary-movement tables that depend
                        // on articles. Escandallo goes from oper/comp to lines to cabecera, so
                        // each child is cleared before its parent.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Tablas con FK a Artículos (producción/escandallo)", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Escandallo_oper_comp;
                                DELETE FROM Escandallo_linea;
                                DELETE FROM Escandallo_cabecera;
                                DELETE FROM Op_lotes_cargados;
                                DELETE FROM Op_operaciones_comp;
                                DELETE FROM Primas_articulo_maquina;
                                DELETE FROM Ps_calidad_lineas;
                                DELETE FROM Ps_calidad;
                                DELETE FROM Movimientos_temporales;
                                DELETE FROM Param_analisi_automatismos;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // Plantillas_calidad_lineas is deleted and
                        // Parametros.Fk_plantilla_almacenes_vacios cleared before
                        // Plantillas_calidad. The same sequence appears again in the persons
                        // block, and when both blocks run the second pass just finds empty tables.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Tablas con FK a Artículos (comercial/precios)", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Precios_campañas_lineas;
                                DELETE FROM Plantilla_precios_liquidacion;
                                DELETE FROM Liq_plantillas_lineas;
                                DELETE FROM Patron_lineas;
                                DELETE FROM Ofertas_lineas;
                                DELETE FROM Ofertas;
                                DELETE FROM Palets_lineas;
                                DELETE FROM Palets;
                                DELETE FROM Pagos_cuenta_lineas;
                                DELETE FROM Dav_lineas;
                                DELETE FROM FT_articulos;
                                DELETE FROM Ped_compra_previo_lineas;
                                DELETE FROM Ped_venta_previo_lineas;
                                DELETE FROM Previsiones_lineas;
                                DELETE FROM Proyectos_articulos;
                                DELETE FROM OP_control_pesos_cabecera;
                                DELETE FROM Plantillas_calidad_lineas;
                                UPDATE Parametros SET Fk_plantilla_almacenes_vacios=NULL;
                                DELETE FROM Plantillas_calidad;
                                DELETE FROM Solsavik;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // Some tables here (Docs_firmar, Boletines, Alb_entrada_socios and others)
                        // are also emptied by the persons block. Running both blocks only means
                        // repeated DELETEs on tables that are already empty.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Tablas con FK a Artículos (fincas/DO/varios)", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Archivo_RVC;
                                DELETE FROM Denom_origen_art;
                                DELETE FROM Fincas_cultivos;
                                DELETE FROM Plantilla_alb_liq_per_sec_camp;
                                DELETE FROM Firmas_digitales_docs;
                                DELETE FROM Docs_firmar;
                                DELETE FROM Boletines;
                                DELETE FROM Alb_entrada_socios;
                                DELETE FROM Art_num_serie_requerido;
                                DELETE FROM CRM_Oportunidades_Lineas;", transaction: transaction, commandTimeout: 3600);

                            // Grupo C: UPDATE antes del DELETE Articulos
                            await dapperConn.ExecuteAsync(@"
                                UPDATE Envases SET Fk_articulo_asociado=NULL;
                                UPDATE Fincas_parcelas SET Fk_variedad=NULL;
                                UPDATE Fincas_parcelas_operaciones SET Fk_articulo=NULL;
                                UPDATE Libros_movimientos SET Fk_variedad=NULL, Fk_art_agrocoop=NULL;
                                UPDATE Emcs SET Fk_art_partida1=NULL;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // Grupo D: self-reference de Articulos
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Self-references de Artículos", async () =>
                        {
                            // Articulos rows reference other Articulos rows through these columns.
                            // Clearing them all first lets one unconditional DELETE remove the
                            // whole table.
                            await dapperConn.ExecuteAsync(@"
                                UPDATE Articulos SET Fk_articulo_agrupacion=NULL, Fk_art_agrup_autoconsumo=NULL,
                                    Fk_art_agrup_calc_primas=NULL, Fk_articulo_referencia_coste=NULL, Fk_envase=NULL;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // The last article step: it runs after every dependent table above has
                        // been emptied or unlinked. Parametros and Almacenes rows survive, with
                        // their article columns set to NULL.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "DELETE Artículos (+ desvincular Parametros/Almacenes)", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                UPDATE Parametros SET Fk_art_auto_prod_aceite=NULL, Fk_art_principal_prod_aceite=NULL,
                                    Fk_art_ove_conv=NULL, Fk_art_ove_eco=NULL, Fk_articulo_acreedores_generico=NULL,
                                    Fk_articulo_gasoil_bonificado=NULL, Fk_articulo_envase_habitual_bigbag=NULL,
                                    Vd_art_gastos_envio=NULL;
                                UPDATE Almacenes SET Fk_articulo_envase_asociado=NULL;
                                DELETE FROM Articulos;", transaction: transaction, commandTimeout: 3600);
                        }));
                    }

                    // =====================================================
                    // 3) OPCIONAL: BORRAR PERSONAS
                    //   Orden: primero las que dependen de Personas (hojas), luego Productores/Usuario_persona,
                    //   luego las tablas maestras de Personas (Fincas, Marca, Users, etc.), luego Personas.
                    // =====================================================
                    if (opciones.BorrarPersonas)
                    {
                        // Si se ha borrado Articulos, los cross-refs ya se han borrado; si no, aquí.
                        if (!opciones.BorrarArticulos)
                        {
                            // Runs only when the articles block was skipped. When articles are
                            // deleted, the same cross-reference tables were already emptied there,
                            // so this condition stops them from being handled twice.
                            falla |= !(await EjecutarSuboperacionAsync(resp, "Cross-refs personas-artículos (sin borre artículos)", async () =>
                            {
                                await dapperConn.ExecuteAsync(@"
                                    DELETE FROM Personas_articulos;
                                    DELETE FROM Personas_terceros_articulos;
                                    DELETE FROM Personas_grupos_articulos;
                                    DELETE FROM Articulos_referencia_persona;
                                    DELETE FROM Dtos_articulo_persona;
                                    DELETE FROM Tarifas_articulo_persona;", transaction: transaction, commandTimeout: 3600);
                            }));
                        }

                        // Per-person detail tables (addresses, contacts, accounts, cards, third
                        // parties and so on) are emptied before the person master rows.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Tablas Personas_* (datos de persona)", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Personas_agrupaciones;
                                DELETE FROM Personas_anotaciones;
                                DELETE FROM Personas_campos_usuario;
                                DELETE FROM Personas_colaboradores;
                                DELETE FROM Personas_contactos;
                                DELETE FROM Personas_cuentas;
                                DELETE FROM Personas_direcciones;
                                DELETE FROM Personas_empresas;
                                DELETE FROM Personas_imagenes;
                                DELETE FROM Personas_impuestos_excluidos;
                                DELETE FROM Personas_mensajes;
                                DELETE FROM Personas_tarjetas;
                                DELETE FROM Personas_terceros;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // Person relation tables, Productores and Usuario_persona are cleared
                        // here, before the master tables that link to persons are unlinked further
                        // down.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Tablas Persona_* y relaciones", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Persona_certificado_do;
                                DELETE FROM Persona_marca;
                                DELETE FROM Persona_socio;
                                DELETE FROM Relacion_personas;
                                DELETE FROM Representante_visita;
                                DELETE FROM Productores;
                                DELETE FROM Usuario_persona;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // Tablas con FK directa a Personas que hay que vaciar antes de borrar Personas
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Tablas con FK a Personas (documentos/expedientes)", async () =>
                        {
                            // Each child goes before its parent within this batch:
                            // Previsiones_lineas before Previsiones, and Proyectos_articulos and
                            // Proyectos_personas before Proyecto.
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Docs_firmar;
                                DELETE FROM Firmas_digitales_docs;
                                DELETE FROM Doc_transporte;
                                DELETE FROM Expediente_tecnico;
                                DELETE FROM Expediente;
                                DELETE FROM Previsiones_lineas;
                                DELETE FROM Previsiones;
                                DELETE FROM Proyectos_articulos;
                                DELETE FROM Proyectos_personas;
                                DELETE FROM Proyecto;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // Movement, withholding, clock-in and quality tables tied to persons.
                        // Plantillas_calidad again follows its lines and the Parametros unlink,
                        // just as in the articles block.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Tablas con FK a Personas (operaciones/movimientos)", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Movs_monedero;
                                DELETE FROM Boletines;
                                DELETE FROM Pagos_cuenta;
                                DELETE FROM Retenciones;
                                DELETE FROM Irpf_externos;
                                DELETE FROM Rendimientos_industriales;
                                DELETE FROM Fichajes;
                                DELETE FROM Procesos_tiquets;
                                DELETE FROM Solsavik;
                                DELETE FROM Libros_movimientos;
                                DELETE FROM Ps_calidad;
                                DELETE FROM Plantillas_calidad_lineas;
                                UPDATE Parametros SET Fk_plantilla_almacenes_vacios=NULL;
                                DELETE FROM Plantillas_calidad;
                                DELETE FROM OP_control_pesos_cabecera;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // Commercial and logistics tables tied to persons. Each line table (CRM,
                        // Palets, Ofertas) comes before its header in this batch.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Tablas con FK a Personas (comercial/logística)", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                DELETE FROM Alb_entrada_socios;
                                DELETE FROM CRM_Oportunidades_Lineas;
                                DELETE FROM CRM_Oportunidades;
                                DELETE FROM Dav;
                                DELETE FROM Emcs;
                                DELETE FROM Etiquetas_palets;
                                DELETE FROM Palets_lineas;
                                DELETE FROM Palets;
                                DELETE FROM Ofertas_lineas;
                                DELETE FROM Ofertas;
                                DELETE FROM FT_articulos;
                                DELETE FROM Patron;
                                DELETE FROM Ped_compra_previo;
                                DELETE FROM Ped_venta_previo;
                                DELETE FROM Plantilla_alb_liq_per_sec_camp;
                                DELETE FROM Declaracion_cosecha_primera;
                                DELETE FROM Declaracio_resum_collita;", transaction: transaction, commandTimeout: 3600);
                        }));

                        // The tables in this step keep their rows. Only their person columns are
                        // set to NULL, so these master tables survive the later DELETE FROM
                        // Personas.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "Desvincular tablas maestras de Personas", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                UPDATE Activos SET Fk_persona=NULL, Fk_persona_gestor_activo=NULL, Entidad_ordenante_subvencion=NULL;
                                UPDATE Parametros SET Fk_persona_publico_buzon=NULL;
                                UPDATE Fincas SET Fk_entidad=NULL;
                                UPDATE Fincas_parcelas_operaciones SET Fk_usuario_creacion=NULL;
                                UPDATE Marca SET Persona_envasadora=NULL, Persona_propietaria=NULL;
                                UPDATE Maquinas_operaciones SET Fk_externo_habitual=NULL;
                                UPDATE Contacto SET Fk_representante=NULL;
                                UPDATE Users SET Fk_persona=NULL;", transaction: transaction, commandTimeout: 3600);

                            // Artículos que quedan en BD: se desvinculan sus refs a Personas
                            if (!opciones.BorrarArticulos)
                            {
                                // Only when articles survive the run: their habitual customer and
                                // supplier columns would otherwise still point at persons about to
                                // be deleted. For example, with BorrarArticulos=false and
                                // BorrarPersonas=true, this UPDATE runs.
                                await dapperConn.ExecuteAsync("UPDATE Articulos SET Fk_cliente_habitual=NULL, Fk_proveedor_habitual=NULL;", transaction: transaction, commandTimeout: 3600);
                            }
                        }));

                        // The last person step. Self-links between persons (representatives,
                        // carrier, admin contact, grouped carrier) are cleared first.
                        falla |= !(await EjecutarSuboperacionAsync(resp, "DELETE Personas", async () =>
                        {
                            await dapperConn.ExecuteAsync(@"
                                UPDATE Personas SET
                                    Fk_representante1=NULL, Fk_representante2=NULL, Fk_representante3=NULL,
                                    Fk_representante4=NULL, Fk_representante5=NULL,
                                    Fk_transportista_habitual=NULL, Fk_contacto_admin=NULL,
                                    Fk_codigo_transportista_agrupado=NULL;", transaction: transaction, commandTimeout: 3600);
                            // This DELETE is issued as a separate command after the self-link
                            // UPDATE, so every row is already unlinked from the others when the
                            // table is emptied.
                            await dapperConn.ExecuteAsync("DELETE FROM Personas;", transaction: transaction, commandTimeout: 3600);
                        }));
                    }

                    // =====================================================
                    // 4) DECISIÓN FINAL: o todo o ROLLBACK completo
                    // =====================================================
                    if (falla)
                    {
                        // Any failed step makes the whole run fail. Nothing is kept partially:
                        // work done by steps that succeeded is undone as well.
                        resp.Error = true;
                        // If Rollback itself throws, the message says the server finishes the
                        // rollback in the background. Either way Error is already true and nothing
                        // is reported as deleted.
                        try { transaction.Rollback(); resp.AddError("Se ha realizado ROLLBACK completo. No se ha borrado nada."); }
                        catch (Exception rbEx) { resp.AddError($"ROLLBACK iniciado pero el cliente no ha esperado a que termine ({rbEx.Message}). SQL Server completará el rollback en segundo plano: no se habrá borrado nada."); }
                    }
                    else
                    {
                        // Commit happens only when every executed step returned true. Only then is
                        // the success info message added.
                        transaction.Commit();
                        resp.AddInfo("Empresa inicializada correctamente");
                    }
                }

                // Reached after either commit or rollback, and in both cases it returns 200.
                // Whether the run worked is carried only by resp.Error and the messages.
                return Ok(resp);
            }
            catch (Exception er)
            {
                // This catch handles exceptions raised outside the steps, such as opening the
                // connection, beginning the transaction or committing.
                resp.Error = true;
                resp.AddError("Error general al inicializar empresa: " + er.Message);
                // The inner exception's message is added as a separate error entry, when there is
                // one, so the underlying cause stays visible next to the general message.
                if (er.InnerException != null) resp.AddError(er.InnerException.Message);
                return Ok(resp);
            }
        }
    }
}
