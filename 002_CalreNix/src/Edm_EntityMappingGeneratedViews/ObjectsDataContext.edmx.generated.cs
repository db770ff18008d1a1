/*
 * Supplies Entity Framework mapping views as ready-made Entity SQL text, held in a partial class
 * that derives from EntityViewContainer. Each method returns a pair: the key names an entity set
 * and the value is the Entity SQL that defines it. GetView1057 reads the store set
 * SolrelorModelStoreContainer.V_OpOperacionesPendientes and constructs conceptual
 * V_OpOperacionesPendientes entities. GetView1058 goes the other way, from
 * Entities.ContratosCompras to SolrelorModelStoreContainer.ContratosCompra rows. The methods share
 * no fields and each builds its text from scratch, so they can be called in any order and any
 * number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Mapping;
    using System.Linq;
    
    
    #region Mapping Views
    
    public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the conceptual set Entities.V_OpOperacionesPendientes as one
        /// verbatim literal. The inner SELECT copies each store column under a dotted alias with no
        /// WHERE, so every store row yields exactly one entity. The outer SELECT VALUE passes those
        /// aliases to the type constructor by position. For example, T.Numero is renamed
        /// T1.[V_OpOperacionesPendientes.Numero] and becomes the second constructor argument. The
        /// brackets are needed because the aliases contain a dot.
        /// </summary>
        private KeyValuePair<string, string> GetView1057()
        {
            // The text is a single literal, so the first argument order of the
            // SolrelorModel.V_OpOperacionesPendientes constructor must stay in step with the
            // property order of that type.
            return new KeyValuePair<string, string>("Entities.V_OpOperacionesPendientes", @"
    SELECT VALUE -- Constructing V_OpOperacionesPendientes
        [SolrelorModel.V_OpOperacionesPendientes](T1.[V_OpOperacionesPendientes.Fk_serie], T1.[V_OpOperacionesPendientes.Numero], T1.[V_OpOperacionesPendientes.Orden], T1.[V_OpOperacionesPendientes.Fecha_inicio], T1.[V_OpOperacionesPendientes.Fecha_fin], T1.[V_OpOperacionesPendientes.Fk_operacion], T1.[V_OpOperacionesPendientes.DescOperacion], T1.[V_OpOperacionesPendientes.Fecha_cerrada], T1.[V_OpOperacionesPendientes.Id], T1.[V_OpOperacionesPendientes.Fk_centro], T1.[V_OpOperacionesPendientes.DescCentro], T1.[V_OpOperacionesPendientes.Fk_articulo], T1.[V_OpOperacionesPendientes.DescArticulo], T1.[V_OpOperacionesPendientes.Fk_persona], T1.[V_OpOperacionesPendientes.DescPersona], T1.[V_OpOperacionesPendientes.Id_auxiliar])
    FROM (
        SELECT 
            T.Fk_serie AS [V_OpOperacionesPendientes.Fk_serie], 
            T.Numero AS [V_OpOperacionesPendientes.Numero], 
            T.Orden AS [V_OpOperacionesPendientes.Orden], 
            T.Fecha_inicio AS [V_OpOperacionesPendientes.Fecha_inicio], 
            T.Fecha_fin AS [V_OpOperacionesPendientes.Fecha_fin], 
            T.Fk_operacion AS [V_OpOperacionesPendientes.Fk_operacion], 
            T.DescOperacion AS [V_OpOperacionesPendientes.DescOperacion], 
            T.Fecha_cerrada AS [V_OpOperacionesPendientes.Fecha_cerrada], 
            T.Id AS [V_OpOperacionesPendientes.Id], 
            T.Fk_centro AS [V_OpOperacionesPendientes.Fk_centro], 
            T.DescCentro AS [V_OpOperacionesPendientes.DescCentro], 
            T.Fk_articulo AS [V_OpOperacionesPendientes.Fk_articulo], 
            T.DescArticulo AS [V_OpOperacionesPendientes.DescArticulo], 
            T.Fk_persona AS [V_OpOperacionesPendientes.Fk_persona], 
            T.DescPersona AS [V_OpOperacionesPendientes.DescPersona], 
            T.Id_auxiliar AS [V_OpOperacionesPendientes.Id_auxiliar], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_OpOperacionesPendientes AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the update view for the store set SolrelorModelStoreContainer.ContratosCompra. It
        /// reads rows from the conceptual set Entities.ContratosCompras and turns them into store
        /// rows, so it is the reverse direction of GetView1057.
        /// </summary>
        private KeyValuePair<string, string> GetView1058()
        {
            // The initial capacity only sets how much buffer is reserved up front. If the appended
            // text runs longer, StringBuilder grows on its own, so changing the view text never
            // requires changing this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13680);
            // The constructor arguments are positional. They must follow the property order of the
            // store type SolrelorModel.Store.ContratosCompra exactly, and there must be as many of
            // them as the type has properties. A shifted argument binds a value to the wrong
            // column, or makes the view fail validation when the type does not match.
            builder.Append(@"
    SELECT VALUE -- Constructing ContratosCompra
        [SolrelorModel.Store");
            // The literal is cut into fixed-width pieces with no regard for token boundaries. For
            // example, "T1.Contra" here and "tosCompra_Id" on the next line join into
            // T1.ContratosCompra_Id. Any edit must be made against the joined text, or an
            // identifier can end up split or doubled across two Append calls.
            builder.Append(@".ContratosCompra](T1.ContratosCompra_Serie, T1.ContratosCompra_Numero, T1.Contra");
            builder.Append(@"tosCompra_Id, T1.[ContratosCompra.Fecha_hora], T1.[ContratosCompra.Fecha_hora_re");
            // Divisa is referenced as T1.ContratosCompra_Divisa, with an underscore and no
            // brackets, while its neighbours use bracketed dotted names. Each outer reference has
            // to be spelled exactly like the alias the inner SELECT gives it, so renaming an alias
            // in one place means renaming it in the other.
            builder.Append(@"al], T1.[ContratosCompra.Codigo_persona], T1.ContratosCompra_Divisa, T1.[Contrat");
            builder.Append(@"osCompra.Forma_pago], T1.[ContratosCompra.Forma_envio], T1.[ContratosCompra.Dia_");
            builder.Append(@"pago1], T1.[ContratosCompra.Dia_pago2], T1.[ContratosCompra.Dia_pago3], T1.[Cont");
            builder.Append(@"ratosCompra.Codigo_direccion_fiscal], T1.[ContratosCompra.Codigo_direccion_envio");
            // The five Representante columns follow one another and all use the underscore alias
            // form. Swapping two of them would still pass type checks, because they sit side by
            // side, but it would silently store each value under the wrong representative column.
            builder.Append(@"], T1.[ContratosCompra.Codigo_transportista], T1.ContratosCompra_Representante1,");
            builder.Append(@" T1.ContratosCompra_Representante2, T1.ContratosCompra_Representante3, T1.Contra");
            builder.Append(@"tosCompra_Representante4, T1.ContratosCompra_Representante5, T1.[ContratosCompra");
            builder.Append(@".Dto_pp], T1.[ContratosCompra.Dto_esp], T1.[ContratosCompra.Su_referencia], T1.[");
            builder.Append(@"ContratosCompra.Notas_internas], T1.[ContratosCompra.Notas_factura], T1.Contrato");
            // Bloqueo uses the underscore form, and the Dir_fiscal_ group starts after it. These
            // are the store-side fiscal address fields, copied straight from the entity with no
            // transformation or defaulting in this view.
            builder.Append(@"sCompra_Bloqueo, T1.[ContratosCompra.Dir_fiscal_desc], T1.[ContratosCompra.Dir_f");
            builder.Append(@"iscal_via], T1.[ContratosCompra.Dir_fiscal_direccion], T1.[ContratosCompra.Dir_f");
            builder.Append(@"iscal_numero], T1.[ContratosCompra.Dir_fiscal_piso], T1.[ContratosCompra.Dir_fis");
            builder.Append(@"cal_puerta], T1.[ContratosCompra.Dir_fiscal_municipio], T1.[ContratosCompra.Dir_");
            builder.Append(@"fiscal_cp], T1.[ContratosCompra.Dir_fiscal_comarca], T1.[ContratosCompra.Dir_fis");
            builder.Append(@"cal_provincia], T1.[ContratosCompra.Dir_fiscal_pais], T1.[ContratosCompra.Desc_f");
            builder.Append(@"orma_pago], T1.[ContratosCompra.Desc_divisa], T1.[ContratosCompra.Decimales_prec");
            builder.Append(@"io], T1.[ContratosCompra.Desc_forma_envio], T1.ContratosCompra_Matricula, T1.[Co");
            builder.Append(@"ntratosCompra.Nombre_cliente], T1.[ContratosCompra.Nombre_transportista], T1.[Co");
            builder.Append(@"ntratosCompra.Nombre_representante1], T1.[ContratosCompra.Nombre_representante2]");
            builder.Append(@", T1.[ContratosCompra.Nombre_representante3], T1.[ContratosCompra.Nombre_represe");
            builder.Append(@"ntante4], T1.[ContratosCompra.Nombre_representante5], T1.[ContratosCompra.Total_");
            builder.Append(@"factura], T1.[ContratosCompra.Identificacion_cliente], T1.[ContratosCompra.Dir_e");
            // Direccion_envio breaks the Dir_envio_ naming pattern but still sits between
            // Dir_envio_via and Dir_envio_numero. Binding follows position in this list, not name
            // similarity, so it must stay in this slot.
            builder.Append(@"nvio_desc], T1.[ContratosCompra.Dir_envio_via], T1.[ContratosCompra.Direccion_en");
            builder.Append(@"vio], T1.[ContratosCompra.Dir_envio_numero], T1.[ContratosCompra.Dir_envio_piso]");
            builder.Append(@", T1.[ContratosCompra.Dir_envio_puerta], T1.[ContratosCompra.Dir_envio_cp], T1.[");
            builder.Append(@"ContratosCompra.Dir_envio_municipio], T1.[ContratosCompra.Dir_envio_comarca], T1");
            builder.Append(@".[ContratosCompra.Dir_envio_provincia], T1.[ContratosCompra.Dir_envio_pais], T1.");
            builder.Append(@"[ContratosCompra.Dir_envio_warehouse], T1.[ContratosCompra.Dir_envio_rc], T1.[Co");
            builder.Append(@"ntratosCompra.Dir_envio_cae], T1.[ContratosCompra.Nuestro_cod_cliente], T1.[Cont");
            builder.Append(@"ratosCompra.Tags_cliente], T1.[ContratosCompra.Desc_centro], T1.[ContratosCompra");
            // Fk_centro is followed by the Centros_/Centro_ columns, whose prefixes are mixed.
            // Each one is passed through under its own name, so the spelling here must match the
            // inner SELECT exactly rather than follow a pattern.
            builder.Append(@".Desc_serie], T1.[ContratosCompra.Fk_centro], T1.[ContratosCompra.Centros_via_pu");
            builder.Append(@"blica], T1.[ContratosCompra.Centros_direccion], T1.[ContratosCompra.Centro_direc");
            builder.Append(@"cion_numero], T1.[ContratosCompra.Centros_puerta], T1.[ContratosCompra.Centro_mu");
            builder.Append(@"nicipio], T1.[ContratosCompra.Centro_codigo_postal], T1.[ContratosCompra.Centro_");
            builder.Append(@"provincia], T1.[ContratosCompra.Centro_pais], T1.[ContratosCompra.Centro_telefon");
            builder.Append(@"o1], T1.[ContratosCompra.Centro_telefono2], T1.[ContratosCompra.Centro_movil], T");
            builder.Append(@"1.[ContratosCompra.Centro_email1], T1.[ContratosCompra.Centro_email2], T1.[Contr");
            builder.Append(@"atosCompra.Centro_piso], T1.[ContratosCompra.Fecha_prevista_entrega], T1.Contrat");
            // Valorado and Cantidad use the underscore form, while Precio_medio right after them
            // is bracketed. A missing or extra bracket here makes the reference fail to resolve
            // when the view is parsed.
            builder.Append(@"osCompra_Valorado, T1.ContratosCompra_Cantidad, T1.[ContratosCompra.Precio_medio");
            builder.Append(@"], T1.[ContratosCompra.Numero_lineas], T1.[ContratosCompra.Importe_bruto], T1.[C");
            builder.Append(@"ontratosCompra.Importe_dto1], T1.[ContratosCompra.Importe_dto2], T1.[ContratosCo");
            builder.Append(@"mpra.Importe_comision1], T1.[ContratosCompra.Importe_comision2], T1.[ContratosCo");
            builder.Append(@"mpra.Importe_comision3], T1.[ContratosCompra.Importe_comision4], T1.[ContratosCo");
            builder.Append(@"mpra.Importe_comision5], T1.[ContratosCompra.Importe_base], T1.[ContratosCompra.");
            builder.Append(@"Importe_iva], T1.[ContratosCompra.Importe_recargo], T1.[ContratosCompra.Importe_");
            // desc_portes keeps its lowercase spelling both in the inner alias and here.
            // Estado_asociado just before it is also copied as is, since this view applies no
            // computed values.
            builder.Append(@"irpf], T1.[ContratosCompra.Estado_asociado], T1.[ContratosCompra.desc_portes], T");
            builder.Append(@"1.[ContratosCompra.Fecha_inicio], T1.[ContratosCompra.Fecha_fin], T1.[ContratosC");
            builder.Append(@"ompra.Tipo_precio], T1.[ContratosCompra.Tipo_precio_descripcion], T1.[ContratosC");
            builder.Append(@"ompra.Persona_contacto], T1.[ContratosCompra.Fecha_modificacion], T1.[ContratosC");
            builder.Append(@"ompra.Usuario_creacion], T1.[ContratosCompra.Usuario_modificacion], T1.[Contrato");
            builder.Append(@"sCompra.Fecha_creacion], T1.[ContratosCompra.Fk_empresa], T1.[ContratosCompra.De");
            // Desc_incoterm_extension, Fk_incoterm and Desc_incoterm keep the store type's
            // property order rather than grouping the key before its descriptions. That order is
            // what the positional constructor call needs.
            builder.Append(@"sc_incoterm_extension], T1.[ContratosCompra.Fk_incoterm], T1.[ContratosCompra.De");
            builder.Append(@"sc_incoterm], T1.[ContratosCompra.Idioma_reportes], T1.[ContratosCompra.Tipo_con");
            // Tipo_contrato and Estado_contrato are followed by three separate firma counters and
            // Firma_completa. The view copies all of them as stored; it does not check whether
            // they agree with one another.
            builder.Append(@"trato], T1.[ContratosCompra.Estado_contrato], T1.[ContratosCompra.Num_firmas_rea");
            builder.Append(@"lizadas], T1.[ContratosCompra.Num_firmas_necesarias], T1.[ContratosCompra.Num_fi");
            builder.Append(@"rmas_pendientes], T1.[ContratosCompra.Firma_completa], T1.[ContratosCompra.Fk_se");
            builder.Append(@"ccion], T1.[ContratosCompra.Desc_seccion], T1.[ContratosCompra.Fk_campanya], T1.");
            // This piece closes the constructor argument list. The rest of the literal is the
            // inner SELECT over Entities.ContratosCompras, which has no WHERE, so every entity
            // produces one store row. Its constant column True AS _from0 is projected but never
            // read by the outer constructor. T.[Desc_campaña] carries a non-ASCII character inside
            // the string, so the source file must be saved in an encoding that keeps it.
            builder.Append(@"[ContratosCompra.Desc_campaña])
    FROM (
        SELECT 
            T.Serie AS ContratosCompra_Serie, 
            T.Numero AS ContratosCompra_Numero, 
            T.Id AS ContratosCompra_Id, 
            T.Fecha_hora AS [ContratosCompra.Fecha_hora], 
            T.Fecha_hora_real AS [ContratosCompra.Fecha_hora_real], 
            T.Codigo_persona AS [ContratosCompra.Codigo_persona], 
            T.Divisa AS ContratosCompra_Divisa, 
            T.Forma_pago AS [ContratosCompra.Forma_pago], 
            T.Forma_envio AS [ContratosCompra.Forma_envio], 
            T.Dia_pago1 AS [ContratosCompra.Dia_pago1], 
            T.Dia_pago2 AS [ContratosCompra.Dia_pago2], 
            T.Dia_pago3 AS [ContratosCompra.Dia_pago3], 
            T.Codigo_direccion_fiscal AS [ContratosCompra.Codigo_direccion_fiscal], 
            T.Codigo_direccion_envio AS [ContratosCompra.Codigo_direccion_envio], 
            T.Codigo_transportista AS [ContratosCompra.Codigo_transportista], 
            T.Representante1 AS ContratosCompra_Representante1, 
            T.Representante2 AS ContratosCompra_Representante2, 
            T.Representante3 AS ContratosCompra_Representante3, 
            T.Representante4 AS ContratosCompra_Representante4, 
            T.Representante5 AS ContratosCompra_Representante5, 
            T.Dto_pp AS [ContratosCompra.Dto_pp], 
            T.Dto_esp AS [ContratosCompra.Dto_esp], 
            T.Su_referencia AS [ContratosCompra.Su_referencia], 
            T.Notas_internas AS [ContratosCompra.Notas_internas], 
            T.Notas_factura AS [ContratosCompra.Notas_factura], 
            T.Bloqueo AS ContratosCompra_Bloqueo, 
            T.Dir_fiscal_desc AS [ContratosCompra.Dir_fiscal_desc], 
            T.Dir_fiscal_via AS [ContratosCompra.Dir_fiscal_via], 
            T.Dir_fiscal_direccion AS [ContratosCompra.Dir_fiscal_direccion], 
            T.Dir_fiscal_numero AS [ContratosCompra.Dir_fiscal_numero], 
            T.Dir_fiscal_piso AS [ContratosCompra.Dir_fiscal_piso], 
            T.Dir_fiscal_puerta AS [ContratosCompra.Dir_fiscal_puerta], 
            T.Dir_fiscal_municipio AS [ContratosCompra.Dir_fiscal_municipio], 
            T.Dir_fiscal_cp AS [ContratosCompra.Dir_fiscal_cp], 
            T.Dir_fiscal_comarca AS [ContratosCompra.Dir_fiscal_comarca], 
            T.Dir_fiscal_provincia AS [ContratosCompra.Dir_fiscal_provincia], 
            T.Dir_fiscal_pais AS [ContratosCompra.Dir_fiscal_pais], 
            T.Desc_forma_pago AS [ContratosCompra.Desc_forma_pago], 
            T.Desc_divisa AS [ContratosCompra.Desc_divisa], 
            T.Decimales_precio AS [ContratosCompra.Decimales_precio], 
            T.Desc_forma_envio AS [ContratosCompra.Desc_forma_envio], 
            T.Matricula AS ContratosCompra_Matricula, 
            T.Nombre_cliente AS [ContratosCompra.Nombre_cliente], 
            T.Nombre_transportista AS [ContratosCompra.Nombre_transportista], 
            T.Nombre_representante1 AS [ContratosCompra.Nombre_representante1], 
            T.Nombre_representante2 AS [ContratosCompra.Nombre_representante2], 
            T.Nombre_representante3 AS [ContratosCompra.Nombre_representante3], 
            T.Nombre_representante4 AS [ContratosCompra.Nombre_representante4], 
            T.Nombre_representante5 AS [ContratosCompra.Nombre_representante5], 
            T.Total_factura AS [ContratosCompra.Total_factura], 
            T.Identificacion_cliente AS [ContratosCompra.Identificacion_cliente], 
            T.Dir_envio_desc AS [ContratosCompra.Dir_envio_desc], 
            T.Dir_envio_via AS [ContratosCompra.Dir_envio_via], 
            T.Direccion_envio AS [ContratosCompra.Direccion_envio], 
            T.Dir_envio_numero AS [ContratosCompra.Dir_envio_numero], 
            T.Dir_envio_piso AS [ContratosCompra.Dir_envio_piso], 
            T.Dir_envio_puerta AS [ContratosCompra.Dir_envio_puerta], 
            T.Dir_envio_cp AS [ContratosCompra.Dir_envio_cp], 
            T.Dir_envio_municipio AS [ContratosCompra.Dir_envio_municipio], 
            T.Dir_envio_comarca AS [ContratosCompra.Dir_envio_comarca], 
            T.Dir_envio_provincia AS [ContratosCompra.Dir_envio_provincia], 
            T.Dir_envio_pais AS [ContratosCompra.Dir_envio_pais], 
            T.Dir_envio_warehouse AS [ContratosCompra.Dir_envio_warehouse], 
            T.Dir_envio_rc AS [ContratosCompra.Dir_envio_rc], 
            T.Dir_envio_cae AS [ContratosCompra.Dir_envio_cae], 
            T.Nuestro_cod_cliente AS [ContratosCompra.Nuestro_cod_cliente], 
            T.Tags_cliente AS [ContratosCompra.Tags_cliente], 
            T.Desc_centro AS [ContratosCompra.Desc_centro], 
            T.Desc_serie AS [ContratosCompra.Desc_serie], 
            T.Fk_centro AS [ContratosCompra.Fk_centro], 
            T.Centros_via_publica AS [ContratosCompra.Centros_via_publica], 
            T.Centros_direccion AS [ContratosCompra.Centros_direccion], 
            T.Centro_direccion_numero AS [ContratosCompra.Centro_direccion_numero], 
            T.Centros_puerta AS [ContratosCompra.Centros_puerta], 
            T.Centro_municipio AS [ContratosCompra.Centro_municipio], 
            T.Centro_codigo_postal AS [ContratosCompra.Centro_codigo_postal], 
            T.Centro_provincia AS [ContratosCompra.Centro_provincia], 
            T.Centro_pais AS [ContratosCompra.Centro_pais], 
            T.Centro_telefono1 AS [ContratosCompra.Centro_telefono1], 
            T.Centro_telefono2 AS [ContratosCompra.Centro_telefono2], 
            T.Centro_movil AS [ContratosCompra.Centro_movil], 
            T.Centro_email1 AS [ContratosCompra.Centro_email1], 
            T.Centro_email2 AS [ContratosCompra.Centro_email2], 
            T.Centro_piso AS [ContratosCompra.Centro_piso], 
            T.Fecha_prevista_entrega AS [ContratosCompra.Fecha_prevista_entrega], 
            T.Valorado AS ContratosCompra_Valorado, 
            T.Cantidad AS ContratosCompra_Cantidad, 
            T.Precio_medio AS [ContratosCompra.Precio_medio], 
            T.Numero_lineas AS [ContratosCompra.Numero_lineas], 
            T.Importe_bruto AS [ContratosCompra.Importe_bruto], 
            T.Importe_dto1 AS [ContratosCompra.Importe_dto1], 
            T.Importe_dto2 AS [ContratosCompra.Importe_dto2], 
            T.Importe_comision1 AS [ContratosCompra.Importe_comision1], 
            T.Importe_comision2 AS [ContratosCompra.Importe_comision2], 
            T.Importe_comision3 AS [ContratosCompra.Importe_comision3], 
            T.Importe_comision4 AS [ContratosCompra.Importe_comision4], 
            T.Importe_comision5 AS [ContratosCompra.Importe_comision5], 
            T.Importe_base AS [ContratosCompra.Importe_base], 
            T.Importe_iva AS [ContratosCompra.Importe_iva], 
            T.Importe_recargo AS [ContratosCompra.Importe_recargo], 
            T.Importe_irpf AS [ContratosCompra.Importe_irpf], 
            T.Estado_asociado AS [ContratosCompra.Estado_asociado], 
            T.desc_portes AS [ContratosCompra.desc_portes], 
            T.Fecha_inicio AS [ContratosCompra.Fecha_inicio], 
            T.Fecha_fin AS [ContratosCompra.Fecha_fin], 
            T.Tipo_precio AS [ContratosCompra.Tipo_precio], 
            T.Tipo_precio_descripcion AS [ContratosCompra.Tipo_precio_descripcion], 
            T.Persona_contacto AS [ContratosCompra.Persona_contacto], 
            T.Fecha_modificacion AS [ContratosCompra.Fecha_modificacion], 
            T.Usuario_creacion AS [ContratosCompra.Usuario_creacion], 
            T.Usuario_modificacion AS [ContratosCompra.Usuario_modificacion], 
            T.Fecha_creacion AS [ContratosCompra.Fecha_creacion], 
            T.Fk_empresa AS [ContratosCompra.Fk_empresa], 
            T.Desc_incoterm_extension AS [ContratosCompra.Desc_incoterm_extension], 
            T.Fk_incoterm AS [ContratosCompra.Fk_incoterm], 
            T.Desc_incoterm AS [ContratosCompra.Desc_incoterm], 
            T.Idioma_reportes AS [ContratosCompra.Idioma_reportes], 
            T.Tipo_contrato AS [ContratosCompra.Tipo_contrato], 
            T.Estado_contrato AS [ContratosCompra.Estado_contrato], 
            T.Num_firmas_realizadas AS [ContratosCompra.Num_firmas_realizadas], 
            T.Num_firmas_necesarias AS [ContratosCompra.Num_firmas_necesarias], 
            T.Num_firmas_pendientes AS [ContratosCompra.Num_firmas_pendientes], 
            T.Firma_completa AS [ContratosCompra.Firma_completa], 
            T.Fk_seccion AS [ContratosCompra.Fk_seccion], 
            T.Desc_seccion AS [ContratosCompra.Desc_seccion], 
            T.Fk_campanya AS [ContratosCompra.Fk_campanya], 
            T.[Desc_campaña] AS [ContratosCompra.Desc_campaña], 
            True AS _from0
        FROM Entities.ContratosCompras AS T
    ) AS T1");
            // Pairs the store set name with the assembled text. Because the builder is local, each
            // call builds and returns a new string, and nothing is cached between calls.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.ContratosCompra", builder.ToString());
        }
    }
    
    #endregion
}
