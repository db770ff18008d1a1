/*
 * Supplies Entity Framework with pregenerated mapping views for two store entity sets of the
 * SolrelorModel store container, purchase contracts and sales contracts, as part of a partial view
 * container class. Each method returns a key/value pair: the key is the store-side set name and
 * the value is an Entity SQL query that builds store rows from the matching set in the Entities
 * container. The two methods share no state and can be called in either order. Each query reads
 * all rows of one set, with no filter or join, and copies every property unchanged into the store
 * type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : System.Data.Mapping.EntityViewContainer
    {

        /// <summary>
        /// Builds the view for the purchase contract store set. The inner SELECT renames each
        /// column of Entities.Contratos_compra to an alias prefixed with the set name. The outer
        /// SELECT VALUE passes those aliases, 56 of them, as positional arguments to the
        /// SolrelorModel.Store.Contratos_compra constructor, giving one store row per entity row.
        /// Because the mapping is a straight copy, a null or edited value in an entity reaches its
        /// store column as is. The key string must equal the store set name exactly, since it is
        /// what ties this query to that set.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView364()  // SolrelorModelStoreContainer.Contratos_compra
        {
            // The order of arguments in the constructor call must follow the property order of the
            // store type SolrelorModel.Store.Contratos_compra. Each alias in the inner SELECT must
            // match a name read by the outer constructor, so adding, renaming or removing a column
            // in the model means changing both lists here together. Compared with sales, purchase
            // contracts also carry the destination party and address, price type, contract type
            // and state, quality, section and campaign. The constant _from0 column is never read
            // by the outer constructor; it is part of the shape Entity Framework uses for views
            // built from a single source set. If the model or mapping changes and these views are
            // not regenerated, they no longer agree with the model; the container's hash is meant
            // to detect that at load time instead of letting a mismatched query run.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_compra", @"
    SELECT VALUE -- Constructing Contratos_compra
        [SolrelorModel.Store.Contratos_compra](T1.[Contratos_compra.Serie], T1.[Contratos_compra.Numero], T1.[Contratos_compra.Fecha_hora], T1.[Contratos_compra.Fecha_hora_real], T1.[Contratos_compra.Codigo_persona], T1.[Contratos_compra.Divisa], T1.[Contratos_compra.Forma_pago], T1.[Contratos_compra.Forma_envio], T1.[Contratos_compra.Dia_pago1], T1.[Contratos_compra.Dia_pago2], T1.[Contratos_compra.Dia_pago3], T1.[Contratos_compra.Codigo_transportista], T1.[Contratos_compra.Matricula], T1.[Contratos_compra.Representante1], T1.[Contratos_compra.Representante2], T1.[Contratos_compra.Dto_pp], T1.[Contratos_compra.Dto_esp], T1.[Contratos_compra.Su_referencia], T1.[Contratos_compra.Notas_internas], T1.[Contratos_compra.Notas_factura], T1.[Contratos_compra.Bloqueo], T1.[Contratos_compra.Porte], T1.[Contratos_compra.Ivas_modificados], T1.[Contratos_compra.Impuestos_modificados], T1.[Contratos_compra.Total_factura], T1.[Contratos_compra.Total_cobrar_pagar], T1.[Contratos_compra.Codigo_direccion_fiscal], T1.[Contratos_compra.Codigo_direccion_envio], T1.[Contratos_compra.Fk_centro], T1.[Contratos_compra.Id], T1.[Contratos_compra.Cae], T1.[Contratos_compra.Usuario_creacion], T1.[Contratos_compra.Usuario_modificacion], T1.[Contratos_compra.Fecha_creacion], T1.[Contratos_compra.Tarifa], T1.[Contratos_compra.Fecha_prevista_entrega], T1.[Contratos_compra.Valorado], T1.[Contratos_compra.Tarifa_iva_incluido], T1.[Contratos_compra.Codigo_persona_destino], T1.[Contratos_compra.Tipo_precio], T1.[Contratos_compra.Codigo_direccion_destino], T1.[Contratos_compra.Fk_incoterm], T1.[Contratos_compra.Desc_incoterm_extension], T1.[Contratos_compra.Fecha_inicio], T1.[Contratos_compra.Fecha_fin], T1.[Contratos_compra.Persona_contacto], T1.[Contratos_compra.Fecha_modificacion], T1.[Contratos_compra.Fk_empresa], T1.[Contratos_compra.Tipo_contrato], T1.[Contratos_compra.Estado_contrato], T1.[Contratos_compra.Fk_calidad], T1.[Contratos_compra.Fk_seccion], T1.[Contratos_compra.Fk_campanya], T1.[Contratos_compra.Representante3], T1.[Contratos_compra.Representante4], T1.[Contratos_compra.Representante5])
    FROM (
        SELECT 
            T.Serie AS [Contratos_compra.Serie], 
            T.Numero AS [Contratos_compra.Numero], 
            T.Fecha_hora AS [Contratos_compra.Fecha_hora], 
            T.Fecha_hora_real AS [Contratos_compra.Fecha_hora_real], 
            T.Codigo_persona AS [Contratos_compra.Codigo_persona], 
            T.Divisa AS [Contratos_compra.Divisa], 
            T.Forma_pago AS [Contratos_compra.Forma_pago], 
            T.Forma_envio AS [Contratos_compra.Forma_envio], 
            T.Dia_pago1 AS [Contratos_compra.Dia_pago1], 
            T.Dia_pago2 AS [Contratos_compra.Dia_pago2], 
            T.Dia_pago3 AS [Contratos_compra.Dia_pago3], 
            T.Codigo_transportista AS [Contratos_compra.Codigo_transportista], 
            T.Matricula AS [Contratos_compra.Matricula], 
            T.Representante1 AS [Contratos_compra.Representante1], 
            T.Representante2 AS [Contratos_compra.Representante2], 
            T.Dto_pp AS [Contratos_compra.Dto_pp], 
            T.Dto_esp AS [Contratos_compra.Dto_esp], 
            T.Su_referencia AS [Contratos_compra.Su_referencia], 
            T.Notas_internas AS [Contratos_compra.Notas_internas], 
            T.Notas_factura AS [Contratos_compra.Notas_factura], 
            T.Bloqueo AS [Contratos_compra.Bloqueo], 
            T.Porte AS [Contratos_compra.Porte], 
            T.Ivas_modificados AS [Contratos_compra.Ivas_modificados], 
            T.Impuestos_modificados AS [Contratos_compra.Impuestos_modificados], 
            T.Total_factura AS [Contratos_compra.Total_factura], 
            T.Total_cobrar_pagar AS [Contratos_compra.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Contratos_compra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Contratos_compra.Codigo_direccion_envio], 
            T.Fk_centro AS [Contratos_compra.Fk_centro], 
            T.Id AS [Contratos_compra.Id], 
            T.Cae AS [Contratos_compra.Cae], 
            T.Usuario_creacion AS [Contratos_compra.Usuario_creacion], 
            T.Usuario_modificacion AS [Contratos_compra.Usuario_modificacion], 
            T.Fecha_creacion AS [Contratos_compra.Fecha_creacion], 
            T.Tarifa AS [Contratos_compra.Tarifa], 
            T.Fecha_prevista_entrega AS [Contratos_compra.Fecha_prevista_entrega], 
            T.Valorado AS [Contratos_compra.Valorado], 
            T.Tarifa_iva_incluido AS [Contratos_compra.Tarifa_iva_incluido], 
            T.Codigo_persona_destino AS [Contratos_compra.Codigo_persona_destino], 
            T.Tipo_precio AS [Contratos_compra.Tipo_precio], 
            T.Codigo_direccion_destino AS [Contratos_compra.Codigo_direccion_destino], 
            T.Fk_incoterm AS [Contratos_compra.Fk_incoterm], 
            T.Desc_incoterm_extension AS [Contratos_compra.Desc_incoterm_extension], 
            T.Fecha_inicio AS [Contratos_compra.Fecha_inicio], 
            T.Fecha_fin AS [Contratos_compra.Fecha_fin], 
            T.Persona_contacto AS [Contratos_compra.Persona_contacto], 
            T.Fecha_modificacion AS [Contratos_compra.Fecha_modificacion], 
            T.Fk_empresa AS [Contratos_compra.Fk_empresa], 
            T.Tipo_contrato AS [Contratos_compra.Tipo_contrato], 
            T.Estado_contrato AS [Contratos_compra.Estado_contrato], 
            T.Fk_calidad AS [Contratos_compra.Fk_calidad], 
            T.Fk_seccion AS [Contratos_compra.Fk_seccion], 
            T.Fk_campanya AS [Contratos_compra.Fk_campanya], 
            T.Representante3 AS [Contratos_compra.Representante3], 
            T.Representante4 AS [Contratos_compra.Representante4], 
            T.Representante5 AS [Contratos_compra.Representante5], 
            True AS _from0
        FROM Entities.Contratos_compra AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the view for the sales contract store set in the same way as the purchase view:
        /// aliases read from Entities.Contratos_venta feed the SolrelorModel.Store.Contratos_venta
        /// constructor by position, one store row per entity row. It passes 48 values. That is the
        /// purchase list without eight columns: the destination party, price type, destination
        /// address, contract type, contract state, quality, section and campaign. Here Fk_incoterm
        /// and Desc_incoterm_extension follow Fk_empresa rather than Codigo_direccion_destino, so a
        /// column list copied position for position from the purchase view would put values in the
        /// wrong slots.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView365()  // SolrelorModelStoreContainer.Contratos_venta
        {
            // The query keeps two lists in step, traced here from both ends. The first constructor
            // argument, T1.[Contratos_venta.Serie], reads the alias that the inner SELECT gives to
            // T.Serie. The last argument, Representante5, reads the alias just before the constant
            // _from0 column. If an alias is missing or misspelled, the outer call names a column
            // the inner SELECT does not produce. A new column has to be added both as an inner
            // alias and as an outer argument, at the place the store type's property order calls
            // for.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta", @"
    SELECT VALUE -- Constructing Contratos_venta
        [SolrelorModel.Store.Contratos_venta](T1.[Contratos_venta.Serie], T1.[Contratos_venta.Numero], T1.[Contratos_venta.Fecha_hora], T1.[Contratos_venta.Fecha_hora_real], T1.[Contratos_venta.Codigo_persona], T1.[Contratos_venta.Divisa], T1.[Contratos_venta.Forma_pago], T1.[Contratos_venta.Forma_envio], T1.[Contratos_venta.Dia_pago1], T1.[Contratos_venta.Dia_pago2], T1.[Contratos_venta.Dia_pago3], T1.[Contratos_venta.Codigo_transportista], T1.[Contratos_venta.Matricula], T1.[Contratos_venta.Representante1], T1.[Contratos_venta.Representante2], T1.[Contratos_venta.Dto_pp], T1.[Contratos_venta.Dto_esp], T1.[Contratos_venta.Su_referencia], T1.[Contratos_venta.Notas_internas], T1.[Contratos_venta.Notas_factura], T1.[Contratos_venta.Bloqueo], T1.[Contratos_venta.Porte], T1.[Contratos_venta.Ivas_modificados], T1.[Contratos_venta.Impuestos_modificados], T1.[Contratos_venta.Total_factura], T1.[Contratos_venta.Total_cobrar_pagar], T1.[Contratos_venta.Codigo_direccion_fiscal], T1.[Contratos_venta.Codigo_direccion_envio], T1.[Contratos_venta.Fk_centro], T1.[Contratos_venta.Id], T1.[Contratos_venta.Cae], T1.[Contratos_venta.Usuario_creacion], T1.[Contratos_venta.Usuario_modificacion], T1.[Contratos_venta.Fecha_creacion], T1.[Contratos_venta.Tarifa], T1.[Contratos_venta.Fecha_prevista_entrega], T1.[Contratos_venta.Valorado], T1.[Contratos_venta.Tarifa_iva_incluido], T1.[Contratos_venta.Fecha_inicio], T1.[Contratos_venta.Fecha_fin], T1.[Contratos_venta.Persona_contacto], T1.[Contratos_venta.Fecha_modificacion], T1.[Contratos_venta.Fk_empresa], T1.[Contratos_venta.Fk_incoterm], T1.[Contratos_venta.Desc_incoterm_extension], T1.[Contratos_venta.Representante3], T1.[Contratos_venta.Representante4], T1.[Contratos_venta.Representante5])
    FROM (
        SELECT 
            T.Serie AS [Contratos_venta.Serie], 
            T.Numero AS [Contratos_venta.Numero], 
            T.Fecha_hora AS [Contratos_venta.Fecha_hora], 
            T.Fecha_hora_real AS [Contratos_venta.Fecha_hora_real], 
            T.Codigo_persona AS [Contratos_venta.Codigo_persona], 
            T.Divisa AS [Contratos_venta.Divisa], 
            T.Forma_pago AS [Contratos_venta.Forma_pago], 
            T.Forma_envio AS [Contratos_venta.Forma_envio], 
            T.Dia_pago1 AS [Contratos_venta.Dia_pago1], 
            T.Dia_pago2 AS [Contratos_venta.Dia_pago2], 
            T.Dia_pago3 AS [Contratos_venta.Dia_pago3], 
            T.Codigo_transportista AS [Contratos_venta.Codigo_transportista], 
            T.Matricula AS [Contratos_venta.Matricula], 
            T.Representante1 AS [Contratos_venta.Representante1], 
            T.Representante2 AS [Contratos_venta.Representante2], 
            T.Dto_pp AS [Contratos_venta.Dto_pp], 
            T.Dto_esp AS [Contratos_venta.Dto_esp], 
            T.Su_referencia AS [Contratos_venta.Su_referencia], 
            T.Notas_internas AS [Contratos_venta.Notas_internas], 
            T.Notas_factura AS [Contratos_venta.Notas_factura], 
            T.Bloqueo AS [Contratos_venta.Bloqueo], 
            T.Porte AS [Contratos_venta.Porte], 
            T.Ivas_modificados AS [Contratos_venta.Ivas_modificados], 
            T.Impuestos_modificados AS [Contratos_venta.Impuestos_modificados], 
            T.Total_factura AS [Contratos_venta.Total_factura], 
            T.Total_cobrar_pagar AS [Contratos_venta.Total_cobrar_pagar], 
            T.Codigo_direccion_fiscal AS [Contratos_venta.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [Contratos_venta.Codigo_direccion_envio], 
            T.Fk_centro AS [Contratos_venta.Fk_centro], 
            T.Id AS [Contratos_venta.Id], 
            T.Cae AS [Contratos_venta.Cae], 
            T.Usuario_creacion AS [Contratos_venta.Usuario_creacion], 
            T.Usuario_modificacion AS [Contratos_venta.Usuario_modificacion], 
            T.Fecha_creacion AS [Contratos_venta.Fecha_creacion], 
            T.Tarifa AS [Contratos_venta.Tarifa], 
            T.Fecha_prevista_entrega AS [Contratos_venta.Fecha_prevista_entrega], 
            T.Valorado AS [Contratos_venta.Valorado], 
            T.Tarifa_iva_incluido AS [Contratos_venta.Tarifa_iva_incluido], 
            T.Fecha_inicio AS [Contratos_venta.Fecha_inicio], 
            T.Fecha_fin AS [Contratos_venta.Fecha_fin], 
            T.Persona_contacto AS [Contratos_venta.Persona_contacto], 
            T.Fecha_modificacion AS [Contratos_venta.Fecha_modificacion], 
            T.Fk_empresa AS [Contratos_venta.Fk_empresa], 
            T.Fk_incoterm AS [Contratos_venta.Fk_incoterm], 
            T.Desc_incoterm_extension AS [Contratos_venta.Desc_incoterm_extension], 
            T.Representante3 AS [Contratos_venta.Representante3], 
            T.Representante4 AS [Contratos_venta.Representante4], 
            T.Representante5 AS [Contratos_venta.Representante5], 
            True AS _from0
        FROM Entities.Contratos_venta AS T
    ) AS T1");
        }
    }
}
