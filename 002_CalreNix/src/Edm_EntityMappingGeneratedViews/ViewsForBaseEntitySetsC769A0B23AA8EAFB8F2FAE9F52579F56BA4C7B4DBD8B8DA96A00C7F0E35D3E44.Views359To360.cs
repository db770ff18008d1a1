/*
 * Supplies Entity Framework with two Entity SQL views, each returned as a pair of store entity-set
 * name and query text. The views rebuild rows of the store types Contratos_venta and
 * Facturas_simpl_cabecera from the same-named sets of the Entities container. Every column is
 * copied one to one, with no filter, join or conversion, so each source entity corresponds to
 * exactly one store row. The two methods build their text independently and share no state, so the
 * order in which they are called does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Infrastructure;

    public sealed partial class ViewsForBaseEntitySetsC769A0B23AA8EAFB8F2FAE9F52579F56BA4C7B4DBD8B8DA96A00C7F0E35D3E44 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for the Contratos_venta store set. The inner SELECT renames each of the
        /// 48 columns of Entities.Contratos_venta with a prefixed alias, and the outer SELECT VALUE
        /// feeds those aliases into the store type's constructor. For example, the Serie and Numero
        /// read from T come out unchanged in the first two constructor slots, and Id lands in the
        /// thirtieth slot. Adding or removing a column means editing both lists at the matching
        /// position. A mismatch in count breaks the constructor call, and a mismatch in order can
        /// put values into the wrong properties.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView359()
        {
            // The number only presizes the buffer. StringBuilder grows past it when the appended
            // text is longer, so editing the query never requires changing this value, and the
            // returned string is the same whatever capacity is given. The query is a verbatim
            // literal, so its line breaks and indentation become part of the text. Entity SQL
            // reads them as whitespace, and it reads the text after the double dash as a comment.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(5032);
            // Columns are passed to the type constructor by position. The order of the T1
            // arguments must therefore follow the property order of
            // SolrelorModel.Store.Contratos_venta, not the order that looks natural. Each inner
            // alias carries the "Contratos_venta." prefix so the outer constructor can refer to it
            // unambiguously. The constant column _from0 is the marker the view generator adds to
            // record which source a row came from. With a single source it is always True and is
            // never passed to the constructor.
            queryBuilder.Append(@"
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

            // The key names the target set inside SolrelorModelStoreContainer, while the query
            // reads from the Entities container. Both refer to the set Contratos_venta, but they
            // sit on opposite sides of the mapping and must not be swapped. ToString runs once,
            // after the single Append, so the whole query is returned as one string.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta", queryBuilder.ToString());
        }
        /// <summary>
        /// Returns the view for the Facturas_simpl_cabecera store set, in the same shape as
        /// GetView359. The 76 columns of Entities.Facturas_simpl_cabecera are aliased with the
        /// Facturas_simpl_cabecera prefix in the inner SELECT. They are then passed in that same
        /// order to the store type's constructor. For example, Serie and Numero fill the first two
        /// slots and Id the sixty-fifth, so when the list changes, positions must be counted rather
        /// than assumed. Nothing is filtered, so every entity in the source set yields one row of
        /// the store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView360()
        {
            // Again, this is only the starting size of the buffer. If the appended query exceeds
            // it, StringBuilder enlarges itself, and the resulting text does not change.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(9233);
            // The argument order of the SolrelorModel.Store.Facturas_simpl_cabecera constructor is
            // positional and must keep the declared property order of the store type. That is why
            // Id appears in the middle of the list and not first. Column names are copied as they
            // stand in the model, including the lowercase num_carnet_aplicador, and are compared
            // exactly when the mapping is validated. The constant _from0 marks the only source of
            // the rows and is not part of the constructed entity.
            queryBuilder.Append(@"
    SELECT VALUE -- Constructing Facturas_simpl_cabecera
        [SolrelorModel.Store.Facturas_simpl_cabecera](T1.[Facturas_simpl_cabecera.Serie], T1.[Facturas_simpl_cabecera.Numero], T1.[Facturas_simpl_cabecera.Usuario], T1.[Facturas_simpl_cabecera.Fecha_hora], T1.[Facturas_simpl_cabecera.Fecha_operacion], T1.[Facturas_simpl_cabecera.Tarifa], T1.[Facturas_simpl_cabecera.Iva_incluido], T1.[Facturas_simpl_cabecera.Terminal], T1.[Facturas_simpl_cabecera.Fk_cliente], T1.[Facturas_simpl_cabecera.Fk_divisa], T1.[Facturas_simpl_cabecera.Fk_representante1], T1.[Facturas_simpl_cabecera.Fk_representante2], T1.[Facturas_simpl_cabecera.Dto_pp], T1.[Facturas_simpl_cabecera.Dto_esp], T1.[Facturas_simpl_cabecera.Su_referencia], T1.[Facturas_simpl_cabecera.Notas_internas], T1.[Facturas_simpl_cabecera.Notas_factura], T1.[Facturas_simpl_cabecera.Bloqueo], T1.[Facturas_simpl_cabecera.Ivas_modificados], T1.[Facturas_simpl_cabecera.Impuestos_modificados], T1.[Facturas_simpl_cabecera.Total_factura], T1.[Facturas_simpl_cabecera.Ultima_fecha_impresion], T1.[Facturas_simpl_cabecera.Fk_centro], T1.[Facturas_simpl_cabecera.Dev_serie], T1.[Facturas_simpl_cabecera.Dev_numero], T1.[Facturas_simpl_cabecera.Dev_descripcion], T1.[Facturas_simpl_cabecera.Fk_mot_devolucion], T1.[Facturas_simpl_cabecera.Cerrado_tpv], T1.[Facturas_simpl_cabecera.Fk_cierre_caja], T1.[Facturas_simpl_cabecera.Fk_persona_tpv], T1.[Facturas_simpl_cabecera.Importe_total_entregado], T1.[Facturas_simpl_cabecera.Cambio_entregar], T1.[Facturas_simpl_cabecera.Fecha_cierre_inv], T1.[Facturas_simpl_cabecera.Fecha_consolidacion_inventario], T1.[Facturas_simpl_cabecera.num_carnet_aplicador], T1.[Facturas_simpl_cabecera.Dni_propietario_carnet_aplicador], T1.[Facturas_simpl_cabecera.Fk_serie_relacionada], T1.[Facturas_simpl_cabecera.Fk_numero_relacionada], T1.[Facturas_simpl_cabecera.Fecha_modificacion], T1.[Facturas_simpl_cabecera.Usuario_modificacion], T1.[Facturas_simpl_cabecera.Nombre_cliente], T1.[Facturas_simpl_cabecera.Identificacion_cliente], T1.[Facturas_simpl_cabecera.Direccion_completa], T1.[Facturas_simpl_cabecera.Municipio], T1.[Facturas_simpl_cabecera.Codigo_postal], T1.[Facturas_simpl_cabecera.Provincia], T1.[Facturas_simpl_cabecera.Pais], T1.[Facturas_simpl_cabecera.Serie_factura], T1.[Facturas_simpl_cabecera.Numero_factura], T1.[Facturas_simpl_cabecera.Fk_empresa], T1.[Facturas_simpl_cabecera.Con_fitosanitarios], T1.[Facturas_simpl_cabecera.Autoconsumo], T1.[Facturas_simpl_cabecera.Codigo_postal_ticket], T1.[Facturas_simpl_cabecera.Email_ticket], T1.[Facturas_simpl_cabecera.Notas], T1.[Facturas_simpl_cabecera.Facturado], T1.[Facturas_simpl_cabecera.Vales_desde], T1.[Facturas_simpl_cabecera.Vales_hasta], T1.[Facturas_simpl_cabecera.Telefono_ticket], T1.[Facturas_simpl_cabecera.Otros], T1.[Facturas_simpl_cabecera.Codigo_ropo], T1.[Facturas_simpl_cabecera.Fecha_reto], T1.[Facturas_simpl_cabecera.Telefono], T1.[Facturas_simpl_cabecera.Fecha_exp_anawin], T1.[Facturas_simpl_cabecera.Id], T1.[Facturas_simpl_cabecera.Email], T1.[Facturas_simpl_cabecera.Codigo_transportista], T1.[Facturas_simpl_cabecera.Matricula], T1.[Facturas_simpl_cabecera.Conductor_nombre], T1.[Facturas_simpl_cabecera.Conductor_dni], T1.[Facturas_simpl_cabecera.SII_Fecha], T1.[Facturas_simpl_cabecera.SII_CSV], T1.[Facturas_simpl_cabecera.SII_Estado], T1.[Facturas_simpl_cabecera.Fk_representante3], T1.[Facturas_simpl_cabecera.Fk_representante4], T1.[Facturas_simpl_cabecera.Fk_representante5])
    FROM (
        SELECT 
            T.Serie AS [Facturas_simpl_cabecera.Serie], 
            T.Numero AS [Facturas_simpl_cabecera.Numero], 
            T.Usuario AS [Facturas_simpl_cabecera.Usuario], 
            T.Fecha_hora AS [Facturas_simpl_cabecera.Fecha_hora], 
            T.Fecha_operacion AS [Facturas_simpl_cabecera.Fecha_operacion], 
            T.Tarifa AS [Facturas_simpl_cabecera.Tarifa], 
            T.Iva_incluido AS [Facturas_simpl_cabecera.Iva_incluido], 
            T.Terminal AS [Facturas_simpl_cabecera.Terminal], 
            T.Fk_cliente AS [Facturas_simpl_cabecera.Fk_cliente], 
            T.Fk_divisa AS [Facturas_simpl_cabecera.Fk_divisa], 
            T.Fk_representante1 AS [Facturas_simpl_cabecera.Fk_representante1], 
            T.Fk_representante2 AS [Facturas_simpl_cabecera.Fk_representante2], 
            T.Dto_pp AS [Facturas_simpl_cabecera.Dto_pp], 
            T.Dto_esp AS [Facturas_simpl_cabecera.Dto_esp], 
            T.Su_referencia AS [Facturas_simpl_cabecera.Su_referencia], 
            T.Notas_internas AS [Facturas_simpl_cabecera.Notas_internas], 
            T.Notas_factura AS [Facturas_simpl_cabecera.Notas_factura], 
            T.Bloqueo AS [Facturas_simpl_cabecera.Bloqueo], 
            T.Ivas_modificados AS [Facturas_simpl_cabecera.Ivas_modificados], 
            T.Impuestos_modificados AS [Facturas_simpl_cabecera.Impuestos_modificados], 
            T.Total_factura AS [Facturas_simpl_cabecera.Total_factura], 
            T.Ultima_fecha_impresion AS [Facturas_simpl_cabecera.Ultima_fecha_impresion], 
            T.Fk_centro AS [Facturas_simpl_cabecera.Fk_centro], 
            T.Dev_serie AS [Facturas_simpl_cabecera.Dev_serie], 
            T.Dev_numero AS [Facturas_simpl_cabecera.Dev_numero], 
            T.Dev_descripcion AS [Facturas_simpl_cabecera.Dev_descripcion], 
            T.Fk_mot_devolucion AS [Facturas_simpl_cabecera.Fk_mot_devolucion], 
            T.Cerrado_tpv AS [Facturas_simpl_cabecera.Cerrado_tpv], 
            T.Fk_cierre_caja AS [Facturas_simpl_cabecera.Fk_cierre_caja], 
            T.Fk_persona_tpv AS [Facturas_simpl_cabecera.Fk_persona_tpv], 
            T.Importe_total_entregado AS [Facturas_simpl_cabecera.Importe_total_entregado], 
            T.Cambio_entregar AS [Facturas_simpl_cabecera.Cambio_entregar], 
            T.Fecha_cierre_inv AS [Facturas_simpl_cabecera.Fecha_cierre_inv], 
            T.Fecha_consolidacion_inventario AS [Facturas_simpl_cabecera.Fecha_consolidacion_inventario], 
            T.num_carnet_aplicador AS [Facturas_simpl_cabecera.num_carnet_aplicador], 
            T.Dni_propietario_carnet_aplicador AS [Facturas_simpl_cabecera.Dni_propietario_carnet_aplicador], 
            T.Fk_serie_relacionada AS [Facturas_simpl_cabecera.Fk_serie_relacionada], 
            T.Fk_numero_relacionada AS [Facturas_simpl_cabecera.Fk_numero_relacionada], 
            T.Fecha_modificacion AS [Facturas_simpl_cabecera.Fecha_modificacion], 
            T.Usuario_modificacion AS [Facturas_simpl_cabecera.Usuario_modificacion], 
            T.Nombre_cliente AS [Facturas_simpl_cabecera.Nombre_cliente], 
            T.Identificacion_cliente AS [Facturas_simpl_cabecera.Identificacion_cliente], 
            T.Direccion_completa AS [Facturas_simpl_cabecera.Direccion_completa], 
            T.Municipio AS [Facturas_simpl_cabecera.Municipio], 
            T.Codigo_postal AS [Facturas_simpl_cabecera.Codigo_postal], 
            T.Provincia AS [Facturas_simpl_cabecera.Provincia], 
            T.Pais AS [Facturas_simpl_cabecera.Pais], 
            T.Serie_factura AS [Facturas_simpl_cabecera.Serie_factura], 
            T.Numero_factura AS [Facturas_simpl_cabecera.Numero_factura], 
            T.Fk_empresa AS [Facturas_simpl_cabecera.Fk_empresa], 
            T.Con_fitosanitarios AS [Facturas_simpl_cabecera.Con_fitosanitarios], 
            T.Autoconsumo AS [Facturas_simpl_cabecera.Autoconsumo], 
            T.Codigo_postal_ticket AS [Facturas_simpl_cabecera.Codigo_postal_ticket], 
            T.Email_ticket AS [Facturas_simpl_cabecera.Email_ticket], 
            T.Notas AS [Facturas_simpl_cabecera.Notas], 
            T.Facturado AS [Facturas_simpl_cabecera.Facturado], 
            T.Vales_desde AS [Facturas_simpl_cabecera.Vales_desde], 
            T.Vales_hasta AS [Facturas_simpl_cabecera.Vales_hasta], 
            T.Telefono_ticket AS [Facturas_simpl_cabecera.Telefono_ticket], 
            T.Otros AS [Facturas_simpl_cabecera.Otros], 
            T.Codigo_ropo AS [Facturas_simpl_cabecera.Codigo_ropo], 
            T.Fecha_reto AS [Facturas_simpl_cabecera.Fecha_reto], 
            T.Telefono AS [Facturas_simpl_cabecera.Telefono], 
            T.Fecha_exp_anawin AS [Facturas_simpl_cabecera.Fecha_exp_anawin], 
            T.Id AS [Facturas_simpl_cabecera.Id], 
            T.Email AS [Facturas_simpl_cabecera.Email], 
            T.Codigo_transportista AS [Facturas_simpl_cabecera.Codigo_transportista], 
            T.Matricula AS [Facturas_simpl_cabecera.Matricula], 
            T.Conductor_nombre AS [Facturas_simpl_cabecera.Conductor_nombre], 
            T.Conductor_dni AS [Facturas_simpl_cabecera.Conductor_dni], 
            T.SII_Fecha AS [Facturas_simpl_cabecera.SII_Fecha], 
            T.SII_CSV AS [Facturas_simpl_cabecera.SII_CSV], 
            T.SII_Estado AS [Facturas_simpl_cabecera.SII_Estado], 
            T.Fk_representante3 AS [Facturas_simpl_cabecera.Fk_representante3], 
            T.Fk_representante4 AS [Facturas_simpl_cabecera.Fk_representante4], 
            T.Fk_representante5 AS [Facturas_simpl_cabecera.Fk_representante5], 
            True AS _from0
        FROM Entities.Facturas_simpl_cabecera AS T
    ) AS T1");

            // The key must be the qualified name of the Facturas_simpl_cabecera entity set within
            // SolrelorModelStoreContainer. If the key does not match, the container does not
            // associate this view with the set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_simpl_cabecera", queryBuilder.ToString());
        }
    }
}
