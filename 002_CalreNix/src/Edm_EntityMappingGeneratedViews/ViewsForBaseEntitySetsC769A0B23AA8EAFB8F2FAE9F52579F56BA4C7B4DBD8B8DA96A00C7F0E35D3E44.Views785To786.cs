/*
 * Supplies precompiled Entity SQL query views that tell the Entity Framework mapping layer how to
 * build two conceptual entity sets from rows of store tables. Each method builds one view text in
 * a StringBuilder and returns it paired with the container-qualified name of the entity set it
 * defines. Both views have the same shape. An inner SELECT renames each selected store column to a
 * bracketed alias prefixed with the entity name, and an outer SELECT VALUE passes those aliases,
 * in order, to the entity type constructor. The methods share no fields, so they can be called in
 * any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Contratos_venta entity set. The query has no WHERE clause, so
        /// each row of the store table yields exactly one entity, and an empty table yields an
        /// empty set rather than an error. The constructor binds its arguments by position, not by
        /// alias name. Adding a property therefore takes two edits: an inner alias line, and a
        /// matching T1 argument placed where the entity type declares that property. Reordering the
        /// T1 arguments without reordering the type would hand each value to the wrong property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView785()
        {
            // The number is only the builder's initial capacity. If the appended text is longer,
            // the builder grows; if it is shorter, the spare room stays unused. Editing the query
            // therefore never truncates or pads the returned string; the capacity only affects how
            // many reallocations happen while the text is appended.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5045);
            // The adjacent literals joined with + are compile-time constants, so each Append
            // receives a single string. The leading -- opens an Entity SQL line comment that runs
            // to the next line break. The \r\n right after Constructing Contratos_venta must stay,
            // or the comment would swallow the constructor and the FROM clause. The brackets
            // around aliases such as [Contratos_venta.Serie] are needed because the alias contains
            // a dot; without them the dot would be read as a member path. For example, T.Serie AS
            // [Contratos_venta.Serie] in the inner query is read back as
            // T1.[Contratos_venta.Serie], the first constructor argument.
            builder.Append("\r\n    SELECT VALUE -- Constructing Contratos_venta\r\n        [SolrelorMo" +
                    "del.Contratos_venta](T1.[Contratos_venta.Serie], T1.[Contratos_venta.Num" +
                    "ero], T1.[Contratos_venta.Fecha_hora], T1.[Contratos_venta.Fecha_hora_rea" +
                    "l], T1.[Contratos_venta.Codigo_persona], T1.[Contratos_venta.Divisa], T1" +
                    ".[Contratos_venta.Forma_pago], T1.[Contratos_venta.Forma_envio], T1.[Con" +
                    "tratos_venta.Dia_pago1], T1.[Contratos_venta.Dia_pago2], T1.[Contratos_v" +
                    "enta.Dia_pago3], T1.[Contratos_venta.Codigo_transportista], T1.[Contrato" +
                    "s_venta.Matricula], T1.[Contratos_venta.Representante1], T1.[Contratos_ve" +
                    "nta.Representante2], T1.[Contratos_venta.Dto_pp], T1.[Contratos_venta.Dt" +
                    "o_esp], T1.[Contratos_venta.Su_referencia], T1.[Contratos_venta.Notas_int" +
                    "ernas], T1.[Contratos_venta.Notas_factura], T1.[Contratos_venta.Bloqueo]," +
                    " T1.[Contratos_venta.Porte], T1.[Contratos_venta.Ivas_modificados], T1.[C" +
                    "ontratos_venta.Impuestos_modificados], T1.[Contratos_venta.Total_factura" +
                    "], T1.[Contratos_venta.Total_cobrar_pagar], T1.[Contratos_venta.Codigo_di" +
                    "reccion_fiscal], T1.[Contratos_venta.Codigo_direccion_envio], T1.[Contrat" +
                    "os_venta.Fk_centro], T1.[Contratos_venta.Id], T1.[Contratos_venta.Cae], T" +
                    "1.[Contratos_venta.Usuario_creacion], T1.[Contratos_venta.Usuario_modific" +
                    "acion], T1.[Contratos_venta.Fecha_creacion], T1.[Contratos_venta.Tarifa]," +
                    " T1.[Contratos_venta.Fecha_prevista_entrega], T1.[Contratos_venta.Valorad" +
                    "o], T1.[Contratos_venta.Tarifa_iva_incluido], T1.[Contratos_venta.Fecha_i" +
                    "nicio], T1.[Contratos_venta.Fecha_fin], T1.[Contratos_venta.Persona_conta" +
                    "cto], T1.[Contratos_venta.Fecha_modificacion], T1.[Contratos_venta.Fk_emp" +
                    "resa], T1.[Contratos_venta.Fk_incoterm], T1.[Contratos_venta.Desc_incoter" +
                    "m_extension], T1.[Contratos_venta.Representante3], T1.[Contratos_venta.Re" +
                    "presentante4], T1.[Contratos_venta.Representante5])\r\n    FROM (\r\n        SELE" +
                    "CT \r\n            T.Serie AS [Contratos_venta.Serie], \r\n            T.Numero " +
                    "AS [Contratos_venta.Numero], \r\n            T.Fecha_hora AS [Contratos_venta.F" +
                    "echa_hora], \r\n            T.Fecha_hora_real AS [Contratos_venta.Fecha_hora_real" +
                    "], \r\n            T.Codigo_persona AS [Contratos_venta.Codigo_persona], \r\n    " +
                    "        T.Divisa AS [Contratos_venta.Divisa], \r\n            T.Forma_pago AS [Co" +
                    "ntratos_venta.Forma_pago], \r\n            T.Forma_envio AS [Contratos_venta.For" +
                    "ma_envio], \r\n            T.Dia_pago1 AS [Contratos_venta.Dia_pago1], \r\n        " +
                    "    T.Dia_pago2 AS [Contratos_venta.Dia_pago2], \r\n            T.Dia_pago3 AS [C" +
                    "ontratos_venta.Dia_pago3], \r\n            T.Codigo_transportista AS [Contratos_ve" +
                    "nta.Codigo_transportista], \r\n            T.Matricula AS [Contratos_venta.Matricu" +
                    "la], \r\n            T.Representante1 AS [Contratos_venta.Representante1], \r\n     " +
                    "       T.Representante2 AS [Contratos_venta.Representante2], \r\n            T.Dt" +
                    "o_pp AS [Contratos_venta.Dto_pp], \r\n            T.Dto_esp AS [Contratos_venta.Dt" +
                    "o_esp], \r\n            T.Su_referencia AS [Contratos_venta.Su_referencia], \r\n   " +
                    "         T.Notas_internas AS [Contratos_venta.Notas_internas], \r\n            T.No" +
                    "tas_factura AS [Contratos_venta.Notas_factura], \r\n            T.Bloqueo AS [Cont" +
                    "ratos_venta.Bloqueo], \r\n            T.Porte AS [Contratos_venta.Porte], \r\n        " +
                    "    T.Ivas_modificados AS [Contratos_venta.Ivas_modificados], \r\n            T.Im" +
                    "puestos_modificados AS [Contratos_venta.Impuestos_modificados], \r\n            T" +
                    ".Total_factura AS [Contratos_venta.Total_factura], \r\n            T.Total_cobrar_p" +
                    "agar AS [Contratos_venta.Total_cobrar_pagar], \r\n            T.Codigo_direccion_fi" +
                    "scal AS [Contratos_venta.Codigo_direccion_fiscal], \r\n            T.Codigo_direccio" +
                    "n_envio AS [Contratos_venta.Codigo_direccion_envio], \r\n            T.Fk_centro AS " +
                    "[Contratos_venta.Fk_centro], \r\n            T.Id AS [Contratos_venta.Id], \r\n        " +
                    "    T.Cae AS [Contratos_venta.Cae], \r\n            T.Usuario_creacion AS [Contrat" +
                    "os_venta.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Contratos_ven" +
                    "ta.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Contratos_venta.Fecha");
            // The split between the two Append calls falls inside one alias. The first call ends
            // with Fecha and this one begins with _creacion], and only together do they form
            // [Contratos_venta.Fecha_creacion]. No text may go between the calls, and their order
            // must not change. The closing ) AS T1 names the subquery; every T1.[...] reference in
            // the constructor depends on that name, so renaming T1 means changing each of those
            // references too.
            builder.Append("_creacion], \r\n            T.Tarifa AS [Contratos_venta.Tarifa], \r\n       " +
                    "     T.Fecha_prevista_entrega AS [Contratos_venta.Fecha_prevista_entrega], \r\n   " +
                    "         T.Valorado AS [Contratos_venta.Valorado], \r\n            T.Tarifa_iva_inc" +
                    "luido AS [Contratos_venta.Tarifa_iva_incluido], \r\n            T.Fecha_inicio AS [C" +
                    "ontratos_venta.Fecha_inicio], \r\n            T.Fecha_fin AS [Contratos_venta.Fecha_" +
                    "fin], \r\n            T.Persona_contacto AS [Contratos_venta.Persona_contacto], \r\n   " +
                    "         T.Fecha_modificacion AS [Contratos_venta.Fecha_modificacion], \r\n            " +
                    "T.Fk_empresa AS [Contratos_venta.Fk_empresa], \r\n            T.Fk_incoterm AS [Con" +
                    "tratos_venta.Fk_incoterm], \r\n            T.Desc_incoterm_extension AS [Contratos_v" +
                    "enta.Desc_incoterm_extension], \r\n            T.Representante3 AS [Contratos_venta.Re" +
                    "presentante3], \r\n            T.Representante4 AS [Contratos_venta.Representante4], \r" +
                    "\n            T.Representante5 AS [Contratos_venta.Representante5], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM SolrelorModelStoreContainer.Contratos_venta AS T\r\n    ) AS" +
                    " T1");
            // Pairs the container-qualified set name Entities.Contratos_venta with the finished
            // query text. ToString produces a new string from the builder's current contents, so
            // the local builder is not needed once this returns. The key is a plain literal, not
            // derived from the query. If the set or the entity type is renamed in the model, this
            // key, the constructor name and the FROM source must all be updated together, because
            // nothing in the method keeps them in step.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Contratos_venta", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the Facturas_simpl_cabecera entity set in the same two-level form as
        /// GetView785. The inner SELECT renames each column of the store table to a bracketed
        /// Facturas_simpl_cabecera.* alias, and the outer SELECT VALUE passes those aliases by
        /// position to the type constructor. Again there is no filter, so each stored row becomes
        /// one entity. Column names keep their store spelling, as in T.num_carnet_aplicador AS
        /// [Facturas_simpl_cabecera.num_carnet_aplicador]. Renaming an alias means changing its
        /// inner definition and its T1 reference together; otherwise the outer query names a column
        /// the subquery does not produce.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView786()
        {
            // As with 5045 in GetView785, 9246 only presizes the buffer. Here the whole query is
            // appended in one call of one constant string, so the capacity decides at most whether
            // that single Append triggers a growth step. It never changes the content, and no
            // split between calls has to be kept intact, unlike in GetView785.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9246);
            // The constructor names the same model namespace as the contract view. It must name
            // the conceptual entity type exactly as the model declares it, or
            // the view fails to resolve. The FROM clause below still reads the store table through
            // the store container.
            builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_simpl_cabecera\r\n        [Solre" +
                    "lorModel.Facturas_simpl_cabecera](T1.[Facturas_simpl_cabecera.Serie], T1." +
                    "[Facturas_simpl_cabecera.Numero], T1.[Facturas_simpl_cabecera.Usuario], T" +
                    "1.[Facturas_simpl_cabecera.Fecha_hora], T1.[Facturas_simpl_cabecera.Fecha" +
                    "_operacion], T1.[Facturas_simpl_cabecera.Tarifa], T1.[Facturas_simpl_cabe" +
                    "cera.Iva_incluido], T1.[Facturas_simpl_cabecera.Terminal], T1.[Facturas_s" +
                    "impl_cabecera.Fk_cliente], T1.[Facturas_simpl_cabecera.Fk_divisa], T1.[Fa" +
                    "cturas_simpl_cabecera.Fk_representante1], T1.[Facturas_simpl_cabecera.Fk_" +
                    "representante2], T1.[Facturas_simpl_cabecera.Dto_pp], T1.[Facturas_simpl_" +
                    "cabecera.Dto_esp], T1.[Facturas_simpl_cabecera.Su_referencia], T1.[Factur" +
                    "as_simpl_cabecera.Notas_internas], T1.[Facturas_simpl_cabecera.Notas_fact" +
                    "ura], T1.[Facturas_simpl_cabecera.Bloqueo], T1.[Facturas_simpl_cabecera.Iv" +
                    "as_modificados], T1.[Facturas_simpl_cabecera.Impuestos_modificados], T1.[" +
                    "Facturas_simpl_cabecera.Total_factura], T1.[Facturas_simpl_cabecera.Ultima" +
                    "_fecha_impresion], T1.[Facturas_simpl_cabecera.Fk_centro], T1.[Facturas_s" +
                    "impl_cabecera.Dev_serie], T1.[Facturas_simpl_cabecera.Dev_numero], T1.[Fac" +
                    "turas_simpl_cabecera.Dev_descripcion], T1.[Facturas_simpl_cabecera.Fk_mot_" +
                    "devolucion], T1.[Facturas_simpl_cabecera.Cerrado_tpv], T1.[Facturas_simpl_" +
                    "cabecera.Fk_cierre_caja], T1.[Facturas_simpl_cabecera.Fk_persona_tpv], T1." +
                    "[Facturas_simpl_cabecera.Importe_total_entregado], T1.[Facturas_simpl_cabe" +
                    "cera.Cambio_entregar], T1.[Facturas_simpl_cabecera.Fecha_cierre_inv], T1.[" +
                    "Facturas_simpl_cabecera.Fecha_consolidacion_inventario], T1.[Facturas_simp" +
                    "l_cabecera.num_carnet_aplicador], T1.[Facturas_simpl_cabecera.Dni_propieta" +
                    "rio_carnet_aplicador], T1.[Facturas_simpl_cabecera.Fk_serie_relacionada], " +
                    "T1.[Facturas_simpl_cabecera.Fk_numero_relacionada], T1.[Facturas_simpl_cab" +
                    "ecera.Fecha_modificacion], T1.[Facturas_simpl_cabecera.Usuario_modificacio" +
                    "n], T1.[Facturas_simpl_cabecera.Nombre_cliente], T1.[Facturas_simpl_cabece" +
                    "ra.Identificacion_cliente], T1.[Facturas_simpl_cabecera.Direccion_complet" +
                    "a], T1.[Facturas_simpl_cabecera.Municipio], T1.[Facturas_simpl_cabecera.Co" +
                    "digo_postal], T1.[Facturas_simpl_cabecera.Provincia], T1.[Facturas_simpl_c" +
                    "abecera.Pais], T1.[Facturas_simpl_cabecera.Serie_factura], T1.[Facturas_si" +
                    "mpl_cabecera.Numero_factura], T1.[Facturas_simpl_cabecera.Fk_empresa], T1." +
                    "[Facturas_simpl_cabecera.Con_fitosanitarios], T1.[Facturas_simpl_cabecera." +
                    "Autoconsumo], T1.[Facturas_simpl_cabecera.Codigo_postal_ticket], T1.[Factu" +
                    "ras_simpl_cabecera.Email_ticket], T1.[Facturas_simpl_cabecera.Notas], T1.[" +
                    "Facturas_simpl_cabecera.Facturado], T1.[Facturas_simpl_cabecera.Vales_desd" +
                    "e], T1.[Facturas_simpl_cabecera.Vales_hasta], T1.[Facturas_simpl_cabecera." +
                    "Telefono_ticket], T1.[Facturas_simpl_cabecera.Otros], T1.[Facturas_simpl_c" +
                    "abecera.Codigo_ropo], T1.[Facturas_simpl_cabecera.Fecha_reto], T1.[Facturas" +
                    "_simpl_cabecera.Telefono], T1.[Facturas_simpl_cabecera.Fecha_exp_anawin]," +
                    " T1.[Facturas_simpl_cabecera.Id], T1.[Facturas_simpl_cabecera.Email], T1.[F" +
                    "acturas_simpl_cabecera.Codigo_transportista], T1.[Facturas_simpl_cabecera." +
                    "Matricula], T1.[Facturas_simpl_cabecera.Conductor_nombre], T1.[Facturas_si" +
                    "mpl_cabecera.Conductor_dni], T1.[Facturas_simpl_cabecera.SII_Fecha], T1.[F" +
                    "acturas_simpl_cabecera.SII_CSV], T1.[Facturas_simpl_cabecera.SII_Estado], " +
                    "T1.[Facturas_simpl_cabecera.Fk_representante3], T1.[Facturas_simpl_cabecera" +
                    ".Fk_representante4], T1.[Facturas_simpl_cabecera.Fk_representante5])\r\n   " +
                    " FROM (\r\n        SELECT \r\n            T.Serie AS [Facturas_simpl_cabecera." +
                    "Serie], \r\n            T.Numero AS [Facturas_simpl_cabecera.Numero], \r\n        " +
                    "    T.Usuario AS [Facturas_simpl_cabecera.Usuario], \r\n            T.Fecha_hora " +
                    "AS [Facturas_simpl_cabecera.Fecha_hora], \r\n            T.Fecha_operacion AS [Fa" +
                    "cturas_simpl_cabecera.Fecha_operacion], \r\n            T.Tarifa AS [Facturas_sim" +
                    "pl_cabecera.Tarifa], \r\n            T.Iva_incluido AS [Facturas_simpl_cabecera.Iva" +
                    "_incluido], \r\n            T.Terminal AS [Facturas_simpl_cabecera.Terminal], \r\n  " +
                    "          T.Fk_cliente AS [Facturas_simpl_cabecera.Fk_cliente], \r\n            T.Fk" +
                    "_divisa AS [Facturas_simpl_cabecera.Fk_divisa], \r\n            T.Fk_representante1" +
                    " AS [Facturas_simpl_cabecera.Fk_representante1], \r\n            T.Fk_representante2" +
                    " AS [Facturas_simpl_cabecera.Fk_representante2], \r\n            T.Dto_pp AS [Factur" +
                    "as_simpl_cabecera.Dto_pp], \r\n            T.Dto_esp AS [Facturas_simpl_cabecera.Dt" +
                    "o_esp], \r\n            T.Su_referencia AS [Facturas_simpl_cabecera.Su_referencia], " +
                    "\r\n            T.Notas_internas AS [Facturas_simpl_cabecera.Notas_internas], \r\n     " +
                    "       T.Notas_factura AS [Facturas_simpl_cabecera.Notas_factura], \r\n            T.Bl" +
                    "oqueo AS [Facturas_simpl_cabecera.Bloqueo], \r\n            T.Ivas_modificados AS [" +
                    "Facturas_simpl_cabecera.Ivas_modificados], \r\n            T.Impuestos_modificados " +
                    "AS [Facturas_simpl_cabecera.Impuestos_modificados], \r\n            T.Total_factura AS" +
                    " [Facturas_simpl_cabecera.Total_factura], \r\n            T.Ultima_fecha_impresion AS" +
                    " [Facturas_simpl_cabecera.Ultima_fecha_impresion], \r\n            T.Fk_centro AS [Fa" +
                    "cturas_simpl_cabecera.Fk_centro], \r\n            T.Dev_serie AS [Facturas_simpl_cabec" +
                    "era.Dev_serie], \r\n            T.Dev_numero AS [Facturas_simpl_cabecera.Dev_numero], \r" +
                    "\n            T.Dev_descripcion AS [Facturas_simpl_cabecera.Dev_descripcion], \r\n     " +
                    "       T.Fk_mot_devolucion AS [Facturas_simpl_cabecera.Fk_mot_devolucion], \r\n       " +
                    "     T.Cerrado_tpv AS [Facturas_simpl_cabecera.Cerrado_tpv], \r\n            T.Fk_cie" +
                    "rre_caja AS [Facturas_simpl_cabecera.Fk_cierre_caja], \r\n            T.Fk_persona_tpv " +
                    "AS [Facturas_simpl_cabecera.Fk_persona_tpv], \r\n            T.Importe_total_entrega" +
                    "do AS [Facturas_simpl_cabecera.Importe_total_entregado], \r\n            T.Cambio_entr" +
                    "egar AS [Facturas_simpl_cabecera.Cambio_entregar], \r\n            T.Fecha_cierre_inv AS" +
                    " [Facturas_simpl_cabecera.Fecha_cierre_inv], \r\n            T.Fecha_consolidacion_inv" +
                    "entario AS [Facturas_simpl_cabecera.Fecha_consolidacion_inventario], \r\n            T.num_c" +
                    "arnet_aplicador AS [Facturas_simpl_cabecera.num_carnet_aplicador], \r\n            T.Dn" +
                    "i_propietario_carnet_aplicador AS [Facturas_simpl_cabecera.Dni_propietario_carnet_apl" +
                    "icador], \r\n            T.Fk_serie_relacionada AS [Facturas_simpl_cabecera.Fk_serie" +
                    "_relacionada], \r\n            T.Fk_numero_relacionada AS [Facturas_simpl_cabecera.Fk_" +
                    "numero_relacionada], \r\n            T.Fecha_modificacion AS [Facturas_simpl_cabecera" +
                    ".Fecha_modificacion], \r\n            T.Usuario_modificacion AS [Facturas_simpl_cabece" +
                    "ra.Usuario_modificacion], \r\n            T.Nombre_cliente AS [Facturas_simpl_cabecera." +
                    "Nombre_cliente], \r\n            T.Identificacion_cliente AS [Facturas_simpl_cabecera." +
                    "Identificacion_cliente], \r\n            T.Direccion_completa AS [Facturas_simpl_cabe" +
                    "cera.Direccion_completa], \r\n            T.Municipio AS [Facturas_simpl_cabecera.Muni" +
                    "cipio], \r\n            T.Codigo_postal AS [Facturas_simpl_cabecera.Codigo_postal], " +
                    "\r\n            T.Provincia AS [Facturas_simpl_cabecera.Provincia], \r\n            T.P" +
                    "ais AS [Facturas_simpl_cabecera.Pais], \r\n            T.Serie_factura AS [Facturas_" +
                    "simpl_cabecera.Serie_factura], \r\n            T.Numero_factura AS [Facturas_simpl_cab" +
                    "ecera.Numero_factura], \r\n            T.Fk_empresa AS [Facturas_simpl_cabecera.Fk_em" +
                    "presa], \r\n            T.Con_fitosanitarios AS [Facturas_simpl_cabecera.Con_fitosanita" +
                    "rios], \r\n            T.Autoconsumo AS [Facturas_simpl_cabecera.Autoconsumo], \r\n        " +
                    "    T.Codigo_postal_ticket AS [Facturas_simpl_cabecera.Codigo_postal_ticket], \r\n      " +
                    "      T.Email_ticket AS [Facturas_simpl_cabecera.Email_ticket], \r\n            T.No" +
                    "tas AS [Facturas_simpl_cabecera.Notas], \r\n            T.Facturado AS [Facturas_sim" +
                    "pl_cabecera.Facturado], \r\n            T.Vales_desde AS [Facturas_simpl_cabecera.Vale" +
                    "s_desde], \r\n            T.Vales_hasta AS [Facturas_simpl_cabecera.Vales_hasta], \r\n     " +
                    "       T.Telefono_ticket AS [Facturas_simpl_cabecera.Telefono_ticket], \r\n            " +
                    "T.Otros AS [Facturas_simpl_cabecera.Otros], \r\n            T.Codigo_ropo AS [Factura" +
                    "s_simpl_cabecera.Codigo_ropo], \r\n            T.Fecha_reto AS [Facturas_simpl_cabecera" +
                    ".Fecha_reto], \r\n            T.Telefono AS [Facturas_simpl_cabecera.Telefono], \r\n      " +
                    "      T.Fecha_exp_anawin AS [Facturas_simpl_cabecera.Fecha_exp_anawin], \r\n          " +
                    "  T.Id AS [Facturas_simpl_cabecera.Id], \r\n            T.Email AS [Facturas_simpl_cab" +
                    "ecera.Email], \r\n            T.Codigo_transportista AS [Facturas_simpl_cabecera.Codig" +
                    "o_transportista], \r\n            T.Matricula AS [Facturas_simpl_cabecera.Matricula], " +
                    "\r\n            T.Conductor_nombre AS [Facturas_simpl_cabecera.Conductor_nombre], \r\n " +
                    "           T.Conductor_dni AS [Facturas_simpl_cabecera.Conductor_dni], \r\n            T" +
                    ".SII_Fecha AS [Facturas_simpl_cabecera.SII_Fecha], \r\n            T.SII_CSV AS [Facturas" +
                    "_simpl_cabecera.SII_CSV], \r\n            T.SII_Estado AS [Facturas_simpl_cabecera.SII" +
                    "_Estado], \r\n            T.Fk_representante3 AS [Facturas_simpl_cabecera.Fk_representant" +
                    "e3], \r\n            T.Fk_representante4 AS [Facturas_simpl_cabecera.Fk_representante4], " +
                    "\r\n            T.Fk_representante5 AS [Facturas_simpl_cabecera.Fk_representante5], \r\n     " +
                    "       True AS _from0\r\n        FROM SolrelorModelStoreContainer.Facturas_simpl_cabec" +
                    "era AS T\r\n    ) AS T1");
            // Returns Entities.Facturas_simpl_cabecera with the finished query. The key names the
            // set, while the constructor inside the text names the entity type. Both are literals
            // written out separately, so a rename in the model needs the same edit in the key, in
            // the constructor name and in the FROM source. A mismatch between them would not be
            // caught by this method, since it only concatenates and returns strings.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Facturas_simpl_cabecera", builder.ToString());
        }
    }
}
