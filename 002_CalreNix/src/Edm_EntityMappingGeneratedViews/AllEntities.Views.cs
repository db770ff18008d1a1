/*
 * Holds Entity SQL mapping views for an Entity Framework EntityViewContainer, one view per entity
 * set of the Entities container. Each private GetViewNNN method returns a pair whose key is the
 * qualified entity set name and whose value is query text. An inner SELECT reads one table of a
 * store container and renames every column it uses to an alias. An outer SELECT VALUE passes those
 * aliases positionally to the constructor of the conceptual entity type. The methods share no
 * fields and can run in any order, and each call builds its string anew.
 */
namespace Edm_EntityMappingGeneratedViews
{
using System.Data.Entity;
	using System.Data.Mapping;
	using System.Collections.Generic;
	using System.Data.Metadata.Edm;
	using System.Linq;

	#pragma warning disable 1591

	public sealed partial class ViewsForBaseEntitySetsBC8FAE182A9F8E5B342D0FDC06F90B6280B3F2E3BBF883A4E985BE972EBA8203 : EntityViewContainer
	{
		/// <summary>
		/// Builds the view for Entities.Expedientes from the Expediente store table. The text is
		/// long, so it is assembled in three parts through a StringBuilder: a header, the
		/// constructor call, and the FROM subquery. All three parts must agree on alias spelling.
		/// For example, T.Fecha_apertura is renamed [Expediente.Fecha_apertura] in the subquery and
		/// read back as T1.[Expediente.Fecha_apertura], the fourth constructor argument.
		/// </summary>
		private KeyValuePair<string, string> GetView645()
		{
			// 4502 is only the starting capacity. If the appended text runs longer, the builder
			// grows and the returned string is the same. A wrong value changes allocations, not
			// the result.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(4502);
			// The "--" text is an Entity SQL comment that runs to the end of its line. The
			// trailing "\r\n" ends that comment, so the constructor appended next is still parsed
			// as query text.
			builder.Append("\r\n    SELECT VALUE -- Constructing Expedientes\r\n");
			// Constructor arguments bind by position, not by name. The order here must follow the
			// Expediente type's property order. Moving, adding or removing a column means editing
			// this list and the matching alias in the subquery together. Plain aliases such as
			// Expediente_Id and bracketed dotted ones such as [Expediente.Fk_persona] both work
			// only because the subquery defines exactly those names.
			builder.Append("        [SolrelorModel.Expediente](T1.Expediente_Id, T1.Expediente_Serie, T1.Expe" +
					"diente_Numero, T1.[Expediente.Fecha_apertura], T1.[Expediente.Fecha_finalizacion]" +
					", T1.[Expediente.Fk_tipo_expediente], T1.[Expediente.Fk_persona], T1.[Expediente" +
					".Fk_representante1], T1.[Expediente.Fk_representante2], T1.[Expediente.Fk_estado" +
					"], T1.[Expediente.Fk_do], T1.Expediente_Notas, T1.Expediente_Volumen, T1.[Expedi" +
					"ente.Tiene_otras_referencias], T1.[Expediente.Notas_internas], T1.[Expediente.Id" +
					"_alternativo], T1.[Expediente.Numero_certificado], T1.[Expediente.Fecha_caducidad" +
					"], T1.[Expediente.Fecha_limite_cierre], T1.[Expediente.Fk_expediente_relacionado" +
					"], T1.[Expediente.Fecha_emision_certificado], T1.[Expediente.Fecha_proxima_renov" +
					"acion], T1.[Expediente.Fecha_auditoria], T1.[Expediente.Tiempo_estimado], T1.[Exp" +
					"ediente.Nombre_representante_empresa], T1.[Expediente.Fk_direccion], T1.[Expedien" +
					"te.Fecha_prevista_auditoria], T1.[Expediente.Fecha_contracte_us_marca], T1.[Exped" +
					"iente.Fecha_comite_certificacion], T1.[Expediente.Fecha_plan_auditoria], T1.[Expe" +
					"diente.Volumen_granel], T1.Expediente_Conforme, T1.[Expediente.Motivo_resolucion" +
					"], T1.[Expediente.Fecha_modificacion], T1.[Expediente.Usiario_modificacion], T1.[" +
					"Expediente.Texto_revision], T1.[Expediente.Informe_fq], T1.[Expediente.Informe_or" +
					"g], T1.[Expediente.Vigencia_informe_fq], T1.[Expediente.Vigencia_informe_org], T1" +
					".[Expediente.Trazas_adicionales], T1.[Expediente.Notas_cierre], T1.[Expediente.Fe" +
					"cha_inicio_certificado])\r\n");
			// The subquery reads each row of SolrelorModelStoreContainer.Expediente as T and gives
			// every column the alias the constructor expects. The whole derived table is then
			// named T1, which is the prefix used by the constructor arguments.
			builder.Append("    FROM (\r\n        SELECT \r\n            T.Id AS Expediente_Id, \r\n        " +
					"    T.Serie AS Expediente_Serie, \r\n            T.Numero AS Expediente_Numero, " +
					"\r\n            T.Fecha_apertura AS [Expediente.Fecha_apertura], \r\n            T." +
					"Fecha_finalizacion AS [Expediente.Fecha_finalizacion], \r\n            T.Fk_tipo_ex" +
					"pediente AS [Expediente.Fk_tipo_expediente], \r\n            T.Fk_persona AS [Expe" +
					"diente.Fk_persona], \r\n            T.Fk_representante1 AS [Expediente.Fk_representa" +
					"nte1], \r\n            T.Fk_representante2 AS [Expediente.Fk_representante2], \r\n   " +
					"         T.Fk_estado AS [Expediente.Fk_estado], \r\n            T.Fk_do AS [Expedien" +
					"te.Fk_do], \r\n            T.Notas AS Expediente_Notas, \r\n            T.Volumen AS " +
					"Expediente_Volumen, \r\n            T.Tiene_otras_referencias AS [Expedien" +
					"te.Tiene_otras_referencias], \r\n            T.Notas_internas AS [Expediente.Notas_inter" +
					"nas], \r\n            T.Id_alternativo AS [Expediente.Id_alternativo], \r\n            " +
					"T.Numero_certificado AS [Expediente.Numero_certificado], \r\n            T.Fecha_cad" +
					"ucidad AS [Expediente.Fecha_caducidad], \r\n            T.Fecha_limite_cierre AS [E" +
					"xpediente.Fecha_limite_cierre], \r\n            T.Fk_expediente_relacionado AS [Expedie" +
					"nte.Fk_expediente_relacionado], \r\n            T.Fecha_emision_certificado AS [Expedi" +
					"ente.Fecha_emision_certificado], \r\n            T.Fecha_proxima_renovacion AS [Expedie" +
					"nte.Fecha_proxima_renovacion], \r\n            T.Fecha_auditoria AS [Expediente.Fecha_" +
					"auditoria], \r\n            T.Tiempo_estimado AS [Expediente.Tiempo_estimado], \r\n       " +
					"     T.Nombre_representante_empresa AS [Expediente.Nombre_representante_empresa]," +
					" \r\n            T.Fk_direccion AS [Expediente.Fk_direccion], \r\n            T.Fecha_pr" +
					"evista_auditoria AS [Expediente.Fecha_prevista_auditoria], \r\n            T.Fec" +
					"ha_contracte_us_marca AS [Expediente.Fecha_contracte_us_marca], \r\n            T.Fec" +
					"ha_comite_certificacion AS [Expediente.Fecha_comite_certificacion], \r\n            T" +
					".Fecha_plan_auditoria AS [Expediente.Fecha_plan_auditoria], \r\n            T.Volumen" +
					"_granel AS [Expediente.Volumen_granel], \r\n            T.Conforme AS Expediente_Confo" +
					"rme, \r\n            T.Motivo_resolucion AS [Expediente.Motivo_resolucion], \r\n       " +
					"     T.Fecha_modificacion AS [Expediente.Fecha_modificacion], \r\n            T.Usia" +
					"rio_modificacion AS [Expediente.Usiario_modificacion], \r\n            T.Texto_revis" +
					"ion AS [Expediente.Texto_revision], \r\n            T.Informe_fq AS [Expediente.Informe" +
					"_fq], \r\n            T.Informe_org AS [Expediente.Informe_org], \r\n            T.Vigen" +
					"cia_informe_fq AS [Expediente.Vigencia_informe_fq], \r\n            T.Vigencia_informe_o" +
					"rg AS [Expediente.Vigencia_informe_org], \r\n            T.Trazas_adicionales AS [Expedie" +
					"nte.Trazas_adicionales], \r\n            T.Notas_cierre AS [Expediente.Notas_cierre], " +
					"\r\n            T.Fecha_inicio_certificado AS [Expediente.Fecha_inicio_certificado], \r" +
					"\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Expediente " +
					"AS T\r\n    ) AS T1");
			// The key pairs the finished text with the Entities.Expedientes set. It must match
			// that entity set's name for the view to belong to it.
			return new KeyValuePair<string, string>("Entities.Expedientes", builder.ToString());
		}
		/// <summary>
		/// Returns the Expediente_marca view as a single string literal, with no builder. The
		/// concatenation of its constant pieces is resolved at compile time.
		/// </summary>
		private KeyValuePair<string, string> GetView646()
		{
			// A store row flows straight through the view. For example, a row with Fk_expediente
			// 10 and Fk_marca 3 becomes an Expediente_marca entity whose first two constructor
			// arguments are 10 and 3. The other columns follow in the listed order.
			return new KeyValuePair<string, string>("Entities.Expediente_marca", "\r\n    SELECT VALUE -- Constructing Expediente_marca\r\n        [SolrelorMod" +
					"el.Expediente_marca](T1.[Expediente_marca.Fk_expediente], T1.[Expediente_marca.F" +
					"k_marca], T1.[Expediente_marca.Volumen_expediente], T1.[Expediente_marca.Volumen_" +
					"expediente_granel], T1.[Expediente_marca.Estado], T1.[Expediente_marca.Fecha_esta" +
					"do], T1.[Expediente_marca.Usuario_estado])\r\n    FROM (\r\n        SELECT \r\n        " +
					"    T.Fk_expediente AS [Expediente_marca.Fk_expediente], \r\n            T.Fk_marca " +
					"AS [Expediente_marca.Fk_marca], \r\n            T.Volumen_expediente AS [Expediente" +
					"_marca.Volumen_expediente], \r\n            T.Volumen_expediente_granel AS [Expediente_" +
					"marca.Volumen_expediente_granel], \r\n            T.Estado AS [Expediente_marca.Estado" +
					"], \r\n            T.Fecha_estado AS [Expediente_marca.Fecha_estado], \r\n            T" +
					".Usuario_estado AS [Expediente_marca.Usuario_estado], \r\n            True AS _from0" +
					"\r\n        FROM SolrelorModelStoreContainer.Expediente_marca AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Builds the Entities.Almacenes view from the Almacenes table. It uses the same header,
		/// constructor and subquery split as the Expedientes view, and the entity type here is
		/// named Almacene.
		/// </summary>
		private KeyValuePair<string, string> GetView647()
		{
			// 2092 is only an initial capacity hint for the builder. Longer text still appends
			// correctly.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(2092);
			// The header comment ends at its "\r\n", so the constructor that follows is live query
			// text. Its argument order must match the Almacene type, so Codigo stays first and
			// Mostrar_estoc_tpv stays last unless the type changes too.
			builder.Append("\r\n    SELECT VALUE -- Constructing Almacenes\r\n        [SolrelorModel.Almacene](T" +
					"1.Almacene_Codigo, T1.Almacene_Descripcion, T1.Almacene_Capacidad, T1.Almacene_M" +
					"ultiproducto, T1.[Almacene.Fk_centro], T1.[Almacene.Excluir_de_excel_prod], T1.[" +
					"Almacene.Tipo_almacen], T1.[Almacene.Clasificacion_ECO], T1.[Almacene.Fk_almacen" +
					"_libros], T1.[Almacene.Tipo_almacen_analitico], T1.[Almacene.No_incluir_calculos" +
					"_planificacion], T1.[Almacene.No_fifo_ops], T1.[Almacene.No_fifo_hojas_carga], T" +
					"1.[Almacene.ubicacion_variable], T1.[Almacene.formato_almacen], T1.Almacene_Tara" +
					", T1.[Almacene.Fk_unidad_tara], T1.[Almacene.Fk_articulo_envase_asociado], T1.[A" +
					"lmacene.Estado_almacen], T1.[Almacene.Mostrar_estoc_tpv])\r\n");
			// Columns keep their store names except for the alias. For example, T.Tara becomes
			// Almacene_Tara and T.Fk_unidad_tara becomes [Almacene.Fk_unidad_tara]. The
			// constructor reads back each of these names exactly.
			builder.Append("    FROM (\r\n        SELECT \r\n            T.Codigo AS Almacene_Codigo, \r" +
					"\n            T.Descripcion AS Almacene_Descripcion, \r\n            T.Capacidad AS " +
					"Almacene_Capacidad, \r\n            T.Multiproducto AS Almacene_Multiproducto, \r\n    " +
					"        T.Fk_centro AS [Almacene.Fk_centro], \r\n            T.Excluir_de_excel_prod" +
					" AS [Almacene.Excluir_de_excel_prod], \r\n            T.Tipo_almacen AS [Almacene.Tipo" +
					"_almacen], \r\n            T.Clasificacion_ECO AS [Almacene.Clasificacion_ECO], \r\n    " +
					"        T.Fk_almacen_libros AS [Almacene.Fk_almacen_libros], \r\n            T.Tipo_al" +
					"macen_analitico AS [Almacene.Tipo_almacen_analitico], \r\n            T.No_incluir_cal" +
					"culos_planificacion AS [Almacene.No_incluir_calculos_planificacion], \r\n            T." +
					"No_fifo_ops AS [Almacene.No_fifo_ops], \r\n            T.No_fifo_hojas_carga AS [Alma" +
					"cene.No_fifo_hojas_carga], \r\n            T.ubicacion_variable AS [Almacene.ubicacion" +
					"_variable], \r\n            T.formato_almacen AS [Almacene.formato_almacen], \r\n       " +
					"     T.Tara AS Almacene_Tara, \r\n            T.Fk_unidad_tara AS [Almacene.Fk_unida" +
					"d_tara], \r\n            T.Fk_articulo_envase_asociado AS [Almacene.Fk_articulo_enva" +
					"se_asociado], \r\n            T.Estado_almacen AS [Almacene.Estado_almacen], \r\n       " +
					"     T.Mostrar_estoc_tpv AS [Almacene.Mostrar_estoc_tpv], \r\n            True AS _fro" +
					"m0\r\n        FROM SolrelorModelStoreContainer.Almacenes AS T\r\n    ) AS T1");
			// Pairs the assembled text with the Entities.Almacenes entity set.
			return new KeyValuePair<string, string>("Entities.Almacenes", builder.ToString());
		}
		/// <summary>
		/// Maps the Escandallo_oper_comp table to its entity type. Every alias is in the bracketed
		/// dotted form, so each constructor argument is the same name read back from T1.
		/// </summary>
		private KeyValuePair<string, string> GetView648()
		{
			// The argument order runs Id, Fk_escandallo_operaciones, Fk_articulo_operacion,
			// Cantidad, Orden and Observaciones. The subquery lists the same columns in that
			// order, which makes positional mismatches easy to spot.
			return new KeyValuePair<string, string>("Entities.Escandallo_oper_comp", "\r\n    SELECT VALUE -- Constructing Escandallo_oper_comp\r\n        [SolrelorMo" +
					"del.Escandallo_oper_comp](T1.[Escandallo_oper_comp.Id], T1.[Escandallo_oper_comp" +
					".Fk_escandallo_operaciones], T1.[Escandallo_oper_comp.Fk_articulo_operacion], T1." +
					"[Escandallo_oper_comp.Cantidad], T1.[Escandallo_oper_comp.Orden], T1.[Escandallo_" +
					"oper_comp.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Es" +
					"candallo_oper_comp.Id], \r\n            T.Fk_escandallo_operaciones AS [Escandallo_ope" +
					"r_comp.Fk_escandallo_operaciones], \r\n            T.Fk_articulo_operacion AS [Escanda" +
					"llo_oper_comp.Fk_articulo_operacion], \r\n            T.Cantidad AS [Escandallo_oper_c" +
					"omp.Cantidad], \r\n            T.Orden AS [Escandallo_oper_comp.Orden], \r\n            T" +
					".Observaciones AS [Escandallo_oper_comp.Observaciones], \r\n            True AS _from0" +
					"\r\n        FROM SolrelorModelStoreContainer.Escandallo_oper_comp AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Maps the Escandallo_operaciones table, including Minutos and Tipo_tiempo and the
		/// modification date and user, to its entity type.
		/// </summary>
		private KeyValuePair<string, string> GetView649()
		{
			// Reordering the subquery columns alone changes nothing, because the constructor picks
			// values by alias. The order of arguments inside the constructor is what decides which
			// property receives each value.
			return new KeyValuePair<string, string>("Entities.Escandallo_operaciones", "\r\n    SELECT VALUE -- Constructing Escandallo_operaciones\r\n        [SolrelorM" +
					"odel.Escandallo_operaciones](T1.[Escandallo_operaciones.Id], T1.[Escandallo_opera" +
					"ciones.Fk_escandallo_cabecera], T1.[Escandallo_operaciones.Fk_operacion], T1.[Esc" +
					"andallo_operaciones.Desc_escandallo_operacion], T1.[Escandallo_operaciones.Orden]" +
					", T1.[Escandallo_operaciones.Observaciones], T1.[Escandallo_operaciones.Minutos]," +
					" T1.[Escandallo_operaciones.Tipo_tiempo], T1.[Escandallo_operaciones.Fecha_modifi" +
					"cacion], T1.[Escandallo_operaciones.Usuario_modificacion])\r\n    FROM (\r\n        S" +
					"ELECT \r\n            T.Id AS [Escandallo_operaciones.Id], \r\n            T.Fk_escand" +
					"allo_cabecera AS [Escandallo_operaciones.Fk_escandallo_cabecera], \r\n            T.Fk" +
					"_operacion AS [Escandallo_operaciones.Fk_operacion], \r\n            T.Desc_escandallo" +
					"_operacion AS [Escandallo_operaciones.Desc_escandallo_operacion], \r\n            T.Or" +
					"den AS [Escandallo_operaciones.Orden], \r\n            T.Observaciones AS [Escandallo_" +
					"operaciones.Observaciones], \r\n            T.Minutos AS [Escandallo_operaciones.Minut" +
					"os], \r\n            T.Tipo_tiempo AS [Escandallo_operaciones.Tipo_tiempo], \r\n        " +
					"    T.Fecha_modificacion AS [Escandallo_operaciones.Fecha_modificacion], \r\n         " +
					"   T.Usuario_modificacion AS [Escandallo_operaciones.Usuario_modificacion], \r\n      " +
					"      True AS _from0\r\n        FROM SolrelorModelStoreContainer.Escandallo_operaci" +
					"ones AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Maps the Op_operaciones table to its entity type. It carries the Fk_op link, the
		/// operation, its description, order, notes, minutes, time type and closing date.
		/// </summary>
		private KeyValuePair<string, string> GetView650()
		{
			// Each constructor argument names a T1 alias defined in the subquery. For example,
			// T.Fecha_cerrada is exposed as [Op_operaciones.Fecha_cerrada] and passed last.
			return new KeyValuePair<string, string>("Entities.Op_operaciones", "\r\n    SELECT VALUE -- Constructing Op_operaciones\r\n        [SolrelorModel" +
					".Op_operaciones](T1.[Op_operaciones.Id], T1.[Op_operaciones.Fk_op], T1.[Op_opera" +
					"ciones.Fk_operacion], T1.[Op_operaciones.Desc_escandallo_operacion], T1.[Op_opera" +
					"ciones.Orden], T1.[Op_operaciones.Observaciones], T1.[Op_operaciones.Minutos], T1" +
					".[Op_operaciones.Tipo_tiempo], T1.[Op_operaciones.Fecha_cerrada])\r\n    FROM (\r\n " +
					"       SELECT \r\n            T.Id AS [Op_operaciones.Id], \r\n            T.Fk_op AS" +
					" [Op_operaciones.Fk_op], \r\n            T.Fk_operacion AS [Op_operaciones.Fk_operacion" +
					"], \r\n            T.Desc_escandallo_operacion AS [Op_operaciones.Desc_escandallo_oper" +
					"acion], \r\n            T.Orden AS [Op_operaciones.Orden], \r\n            T.Observaci" +
					"ones AS [Op_operaciones.Observaciones], \r\n            T.Minutos AS [Op_operaciones" +
					".Minutos], \r\n            T.Tipo_tiempo AS [Op_operaciones.Tipo_tiempo], \r\n          " +
					"  T.Fecha_cerrada AS [Op_operaciones.Fecha_cerrada], \r\n            True AS _from0" +
					"\r\n        FROM SolrelorModelStoreContainer.Op_operaciones AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Maps the Op_operaciones_comp table, which holds both Cantidad_unitaria and Cantidad as
		/// well as Cantidad_real. Each value is kept as a separate column and passed unchanged.
		/// </summary>
		private KeyValuePair<string, string> GetView651()
		{
			// No value is computed in the view. Every constructor argument is a column copied
			// through its alias, so any arithmetic between these quantities happens elsewhere.
			return new KeyValuePair<string, string>("Entities.Op_operaciones_comp", "\r\n    SELECT VALUE -- Constructing Op_operaciones_comp\r\n        [SolrelorMod" +
					"el.Op_operaciones_comp](T1.[Op_operaciones_comp.Id], T1.[Op_operaciones_comp.Fk_o" +
					"p_operaciones], T1.[Op_operaciones_comp.Fk_articulo_operacion], T1.[Op_operacione" +
					"s_comp.Cantidad_unitaria], T1.[Op_operaciones_comp.Cantidad], T1.[Op_operaciones_" +
					"comp.Orden], T1.[Op_operaciones_comp.Observaciones], T1.[Op_operaciones_comp.Cant" +
					"idad_real])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_operaciones_co" +
					"mp.Id], \r\n            T.Fk_op_operaciones AS [Op_operaciones_comp.Fk_op_operacione" +
					"s], \r\n            T.Fk_articulo_operacion AS [Op_operaciones_comp.Fk_articulo_oper" +
					"acion], \r\n            T.Cantidad_unitaria AS [Op_operaciones_comp.Cantidad_unitaria" +
					"], \r\n            T.Cantidad AS [Op_operaciones_comp.Cantidad], \r\n            T.Ord" +
					"en AS [Op_operaciones_comp.Orden], \r\n            T.Observaciones AS [Op_operaciones" +
					"_comp.Observaciones], \r\n            T.Cantidad_real AS [Op_operaciones_comp.Cantidad" +
					"_real], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Op" +
					"_operaciones_comp AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Maps the Op_operaciones_maquinas table, with its Id, its Fk_op_operaciones link and its
		/// Fk_maquina column, to an entity.
		/// </summary>
		private KeyValuePair<string, string> GetView652()
		{
			// The constructor's type name is written in full inside the query. It has to name a
			// type that exists in the conceptual model for the view to bind.
			return new KeyValuePair<string, string>("Entities.Op_operaciones_maquinas", "\r\n    SELECT VALUE -- Constructing Op_operaciones_maquinas\r\n        [Agroco" +
					"opModel.Op_operaciones_maquinas](T1.[Op_operaciones_maquinas.Id], T1.[Op_operacio" +
					"nes_maquinas.Fk_op_operaciones], T1.[Op_operaciones_maquinas.Fk_maquina])\r\n    F" +
					"ROM (\r\n        SELECT \r\n            T.Id AS [Op_operaciones_maquinas.Id], \r\n      " +
					"      T.Fk_op_operaciones AS [Op_operaciones_maquinas.Fk_op_operaciones], \r\n         " +
					"   T.Fk_maquina AS [Op_operaciones_maquinas.Fk_maquina], \r\n            True AS _from0" +
					"\r\n        FROM SolrelorModelStoreContainer.Op_operaciones_maquinas AS T\r\n    ) AS" +
					" T1");
		}
		/// <summary>
		/// Maps the Op_operaciones_operarios table, with Id, Fk_op_operaciones, Fk_operario, Orden
		/// and Fecha_inicio, to its entity type.
		/// </summary>
		private KeyValuePair<string, string> GetView653()
		{
			// The argument list and the subquery name the same five columns in the same order, one
			// alias per column.
			return new KeyValuePair<string, string>("Entities.Op_operaciones_operarios", "\r\n    SELECT VALUE -- Constructing Op_operaciones_operarios\r\n        " +
					"[SolrelorModel.Op_operaciones_operarios](T1.[Op_operaciones_operarios.Id], T1.[Op" +
					"_operaciones_operarios.Fk_op_operaciones], T1.[Op_operaciones_operarios.Fk_operar" +
					"io], T1.[Op_operaciones_operarios.Orden], T1.[Op_operaciones_operarios.Fecha_inic" +
					"io])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Op_operaciones_operarios" +
					".Id], \r\n            T.Fk_op_operaciones AS [Op_operaciones_operarios.Fk_op_operacio" +
					"nes], \r\n            T.Fk_operario AS [Op_operaciones_operarios.Fk_operario], \r\n    " +
					"        T.Orden AS [Op_operaciones_operarios.Orden], \r\n            T.Fecha_inicio A" +
					"S [Op_operaciones_operarios.Fecha_inicio], \r\n            True AS _from0\r\n        FRO" +
					"M SolrelorModelStoreContainer.Op_operaciones_operarios AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Builds the Entities.Operaciones view from the Operaciones table through a StringBuilder,
		/// in the same three-part layout as the other builder-based views. The entity type is named
		/// Operacione.
		/// </summary>
		private KeyValuePair<string, string> GetView654()
		{
			// 1666 is a starting capacity only. The builder expands if the appended text needs
			// more room.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(1666);
			// Flags such as Exclusiva, Libre, Incidencia and Productiva use underscore aliases,
			// while most other columns use bracketed dotted aliases. Either form works as long as
			// the subquery defines the same spelling.
			builder.Append("\r\n    SELECT VALUE -- Constructing Operaciones\r\n        [SolrelorModel.Operacione](" +
					"T1.Operacione_Codigo, T1.Operacione_Descripcion, T1.[Operacione.Fk_grupo_operacion" +
					"], T1.Operacione_Exclusiva, T1.Operacione_Libre, T1.[Operacione.No_parar_automati" +
					"camente], T1.Operacione_Incidencia, T1.[Operacione.Inicio_automatico], T1.[Operac" +
					"ione.Precio_hora], T1.Operacione_Productiva, T1.[Operacione.Crm_mantenimientos], " +
					"T1.[Operacione.Unidades_hora], T1.[Operacione.No_mostrar_marcajes_fases], T1.Oper" +
					"acione_SerieTipoDoc, T1.Operacione_Serie)\r\n");
			// The last two columns, SerieTipoDoc and Serie, are aliased Operacione_SerieTipoDoc
			// and Operacione_Serie. They are therefore the last two constructor arguments.
			builder.Append("    FROM (\r\n        SELECT \r\n            T.Codigo AS Operacione_Codigo, \r\n " +
					"           T.Descripcion AS Operacione_Descripcion, \r\n            T.Fk_grupo_ope" +
					"racion AS [Operacione.Fk_grupo_operacion], \r\n            T.Exclusiva AS Operacione" +
					"_Exclusiva, \r\n            T.Libre AS Operacione_Libre, \r\n            T.No_parar_auto" +
					"maticamente AS [Operacione.No_parar_automaticamente], \r\n            T.Incidencia AS " +
					"Operacione_Incidencia, \r\n            T.Inicio_automatico AS [Operacione.Inicio_autom" +
					"atico], \r\n            T.Precio_hora AS [Operacione.Precio_hora], \r\n            T.P" +
					"roductiva AS Operacione_Productiva, \r\n            T.Crm_mantenimientos AS [Operacion" +
					"e.Crm_mantenimientos], \r\n            T.Unidades_hora AS [Operacione.Unidades_hora], " +
					"\r\n            T.No_mostrar_marcajes_fases AS [Operacione.No_mostrar_marcajes_fases" +
					"], \r\n            T.SerieTipoDoc AS Operacione_SerieTipoDoc, \r\n            T.Serie A" +
					"S Operacione_Serie, \r\n            True AS _from0\r\n        FROM SolrelorModelStore" +
					"Container.Operaciones AS T\r\n    ) AS T1");
			// Pairs the text with the Entities.Operaciones set.
			return new KeyValuePair<string, string>("Entities.Operaciones", builder.ToString());
		}
		/// <summary>
		/// Maps the Operarios_operaciones table, with its Id, Fk_operario and Fk_operacion columns,
		/// to its entity type.
		/// </summary>
		private KeyValuePair<string, string> GetView655()
		{
			// Both the constructor type name and the FROM container are spelled out in the text.
			// They have to name a conceptual type and a store container that exist for this view
			// to load.
			return new KeyValuePair<string, string>("Entities.Operarios_operaciones", "\r\n    SELECT VALUE -- Constructing Operarios_operaciones\r\n        [Agroc" +
					"oopModel.Operarios_operaciones](T1.[Operarios_operaciones.Id], T1.[Operarios_opera" +
					"ciones.Fk_operario], T1.[Operarios_operaciones.Fk_operacion])\r\n    FROM (\r\n    " +
					"    SELECT \r\n            T.Id AS [Operarios_operaciones.Id], \r\n            T.Fk_ope" +
					"rario AS [Operarios_operaciones.Fk_operario], \r\n            T.Fk_operacion AS [Operar" +
					"ios_operaciones.Fk_operacion], \r\n            True AS _from0\r\n        FROM Agrocoo" +
					"pModelStoreContainer.Operarios_operaciones AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Maps the Operaciones_grupos table, with only Codigo and Descripcion, to its entity type.
		/// </summary>
		private KeyValuePair<string, string> GetView656()
		{
			// With two columns, the constructor receives Codigo first and Descripcion second.
			// Swapping them would put each value into the other property.
			return new KeyValuePair<string, string>("Entities.Operaciones_grupos", "\r\n    SELECT VALUE -- Constructing Operaciones_grupos\r\n        [Agrocoo" +
					"pModel.Operaciones_grupos](T1.[Operaciones_grupos.Codigo], T1.[Operaciones_grupos" +
					".Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Operacione" +
					"s_grupos.Codigo], \r\n            T.Descripcion AS [Operaciones_grupos.Descripcion], " +
					"\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Operacion" +
					"es_grupos AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Maps the Categorias_profesionales table, with Codigo and Descripcion, to its entity
		/// type.
		/// </summary>
		private KeyValuePair<string, string> GetView657()
		{
			// The two aliases read back from T1 must keep the bracketed dotted spelling defined in
			// the inner SELECT.
			return new KeyValuePair<string, string>("Entities.Categorias_profesionales", "\r\n    SELECT VALUE -- Constructing Categorias_profesionales\r\n      " +
					"  [SolrelorModel.Categorias_profesionales](T1.[Categorias_profesionales.Codigo], T1" +
					".[Categorias_profesionales.Descripcion])\r\n    FROM (\r\n        SELECT \r\n          " +
					"  T.Codigo AS [Categorias_profesionales.Codigo], \r\n            T.Descripcion AS [Cat" +
					"egorias_profesionales.Descripcion], \r\n            True AS _from0\r\n        FROM Agro" +
					"coopModelStoreContainer.Categorias_profesionales AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Maps the Op_operaciones_registro table, with the operation link, operator, timestamp,
		/// quantity, minutes and notes, to its entity type.
		/// </summary>
		private KeyValuePair<string, string> GetView658()
		{
			// For example, a row with Cantidad 5 and Minutos 30 yields an entity whose fifth and
			// sixth constructor arguments are 5 and 30. They follow Id, Fk_op_operaciones,
			// Fk_operario and Fecha_hora.
			return new KeyValuePair<string, string>("Entities.Op_operaciones_registro", "\r\n    SELECT VALUE -- Constructing Op_operaciones_registro\r\n        [Agro" +
					"coopModel.Op_operaciones_registro](T1.[Op_operaciones_registro.Id], T1.[Op_operac" +
					"iones_registro.Fk_op_operaciones], T1.[Op_operaciones_registro.Fk_operario], T1.[" +
					"Op_operaciones_registro.Fecha_hora], T1.[Op_operaciones_registro.Cantidad], T1.[O" +
					"p_operaciones_registro.Minutos], T1.[Op_operaciones_registro.Observaciones])\r\n   " +
					" FROM (\r\n        SELECT \r\n            T.Id AS [Op_operaciones_registro.Id], \r\n   " +
					"         T.Fk_op_operaciones AS [Op_operaciones_registro.Fk_op_operaciones], \r\n      " +
					"      T.Fk_operario AS [Op_operaciones_registro.Fk_operario], \r\n  " +
					"          T.Fecha_hora AS [Op_operaciones_registro.Fecha_hora], \r\n            T.Can" +
					"tidad AS [Op_operaciones_registro.Cantidad], \r\n            T.Minutos AS [Op_operacio" +
					"nes_registro.Minutos], \r\n            T.Observaciones AS [Op_operaciones_registro.Ob" +
					"servaciones], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContaine" +
					"r.Op_operaciones_registro AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Maps the Facturas_simpl_ivas table to its entity type, covering tax codes, rates,
		/// amounts, discounts and totals. This is one of the longer views that is still written as
		/// a single literal.
		/// </summary>
		private KeyValuePair<string, string> GetView659()
		{
			// Rates such as Valor_iva and amounts such as Importe_iva are separate stored columns
			// and are copied as they are. The view does not recompute Importe_total or
			// Importe_neto from the other amounts.
			return new KeyValuePair<string, string>("Entities.Facturas_simpl_ivas", "\r\n    SELECT VALUE -- Constructing Facturas_simpl_ivas\r\n        [Agroco" +
					"opModel.Facturas_simpl_ivas](T1.[Facturas_simpl_ivas.Id], T1.[Facturas_simpl_ivas" +
					".Serie], T1.[Facturas_simpl_ivas.Numero], T1.[Facturas_simpl_ivas.Codigo_iva], T1" +
					".[Facturas_simpl_ivas.Importe_base], T1.[Facturas_simpl_ivas.Valor_iva], T1.[Fact" +
					"uras_simpl_ivas.Importe_iva], T1.[Facturas_simpl_ivas.Valor_recargo], T1.[Factura" +
					"s_simpl_ivas.Importe_recargo], T1.[Facturas_simpl_ivas.Valor_irpf], T1.[Facturas_" +
					"simpl_ivas.Importe_irpf], T1.[Facturas_simpl_ivas.Importe_total], T1.[Facturas_si" +
					"mpl_ivas.Imp_dto_esp], T1.[Facturas_simpl_ivas.Imp_dto_pp], T1.[Facturas_simpl_iv" +
					"as.Importe_neto], T1.[Facturas_simpl_ivas.Importe_base_irpf])\r\n    FROM (\r\n       " +
					" SELECT \r\n            T.Id AS [Facturas_simpl_ivas.Id], \r\n            T.Serie AS [Fac" +
					"turas_simpl_ivas.Serie], \r\n            T.Numero AS [Facturas_simpl_ivas.Numero], \r\n  " +
					"          T.Codigo_iva AS [Facturas_simpl_ivas.Codigo_iva], \r\n            T.Importe_" +
					"base AS [Facturas_simpl_ivas.Importe_base], \r\n            T.Valor_iva AS [Facturas_si" +
					"mpl_ivas.Valor_iva], \r\n            T.Importe_iva AS [Facturas_simpl_ivas.Importe_iva]" +
					", \r\n            T.Valor_recargo AS [Facturas_simpl_ivas.Valor_recargo], \r\n          " +
					"  T.Importe_recargo AS [Facturas_simpl_ivas.Importe_recargo], \r\n            T.Valor" +
					"_irpf AS [Facturas_simpl_ivas.Valor_irpf], \r\n            T.Importe_irpf AS [Facturas" +
					"_simpl_ivas.Importe_irpf], \r\n            T.Importe_total AS [Facturas_simpl_ivas.Impo" +
					"rte_total], \r\n            T.Imp_dto_esp AS [Facturas_simpl_ivas.Imp_dto_esp], \r\n     " +
					"       T.Imp_dto_pp AS [Facturas_simpl_ivas.Imp_dto_pp], \r\n            T.Importe_neto" +
					" AS [Facturas_simpl_ivas.Importe_neto], \r\n            T.Importe_base_irpf AS [Fact" +
					"uras_simpl_ivas.Importe_base_irpf], \r\n            True AS _from0\r\n        FROM Ag" +
					"rocoopModelStoreContainer.Facturas_simpl_ivas AS T\r\n    ) AS T1");
		}
		/// <summary>
		/// Builds the Entities.Visitantes view from the Visitantes table through a StringBuilder.
		/// The entity type is named Visitante.
		/// </summary>
		private KeyValuePair<string, string> GetView660()
		{
			// 2048 sets only the builder's starting capacity. It does not limit the size of the
			// view.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(2048);
			// Plantilla_huella and Fecha_firma_LOPD are passed through like any other column.
			// Their position in this list must match the Visitante type.
			builder.Append("\r\n    SELECT VALUE -- Constructing Visitantes\r\n        [SolrelorModel.Visitante](T" +
					"1.Visitante_Id, T1.Visitante_Nombre, T1.Visitante_Identificacion, T1.Visitante_Co" +
					"ntacto, T1.Visitante_Motivo, T1.Visitante_Telefono, T1.Visitante_Empresa, T1.[Vis" +
					"itante.Fecha_alta], T1.[Visitante.Salida_obligada], T1.[Visitante.Plantilla_huell" +
					"a], T1.Visitante_Observaciones, T1.Visitante_Email, T1.[Visitante.Fecha_firma_LOP" +
					"D])\r\n");
			// Aliases such as Visitante_Email and [Visitante.Fecha_firma_LOPD] must match the
			// constructor's names exactly. A mismatch leaves an argument with no source column.
			builder.Append("    FROM (\r\n        SELECT \r\n            T.Id AS Visitante_Id, \r\n         " +
					"   T.Nombre AS Visitante_Nombre, \r\n            T.Identificacion AS Visitante_Identif" +
					"icacion, \r\n            T.Contacto AS Visitante_Contacto, \r\n            T.Motivo AS" +
					" Visitante_Motivo, \r\n            T.Telefono AS Visitante_Telefono, \r\n            T.E" +
					"mpresa AS Visitante_Empresa, \r\n            T.Fecha_alta AS [Visitante.Fecha_alta], \r\n    " +
					"        T.Salida_obligada AS [Visitante.Salida_obligada], \r\n            T.Plantilla_" +
					"huella AS [Visitante.Plantilla_huella], \r\n            T.Observaciones AS Visitante_Ob" +
					"servaciones, \r\n            T.Email AS Visitante_Email, \r\n            T.Fecha_firma_LO" +
					"PD AS [Visitante.Fecha_firma_LOPD], \r\n            True AS _from0\r\n        FROM Ag" +
					"rocoopModelStoreContainer.Visitantes AS T\r\n    ) AS T1");
			// Pairs the assembled text with the Entities.Visitantes entity set.
			return new KeyValuePair<string, string>("Entities.Visitantes", builder.ToString());
		}
	}

	#pragma warning restore 1591
}
