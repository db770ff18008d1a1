/*
 * Applies a series of SQL Server schema changes, one public method per step, each tagged with a
 * FechaActualizacion attribute. Every step sends fixed T-SQL text through the class's db field
 * with ExecuteStoreCommand and an empty parameter array, so nothing is bound and each statement
 * runs exactly as written. Inside a method the statements depend on their order: constraints are
 * dropped before the keys or columns they guard, and tables and columns are created before the
 * keys, foreign keys and descriptions that name them. The methods share only db and never call one
 * another. Alb_liq is extended by two separate steps.
 */
namespace ZaldeVel.Services.Actualizaciones;

/// <summary>
/// Actualizaciones de la base de datos
/// </summary>
public partial class BBDD
{
    /// <summary>
    /// Actualizado 4/05/2017 - borrar foreing key de articulos a codigos de barras -
    /// </summary>
    [FechaActualizacion("04/05/2017")]
    public void Actualizacion_2017_05_04()
    {
        // The two foreign keys on FT_ARticulos are removed before the primary key is dropped,
        // because SQL Server refuses to drop a primary key that any foreign key still references.
        // Neither constraint is recreated in this method, so both are gone once it finishes.
        db.ExecuteStoreCommand("ALTER TABLE dbo.FT_ARticulos DROP CONSTRAINT FK_FT_articulos_Articulos_codigos_barras_GTIN13", []);
        // This second drop must also succeed before the primary-key drop can go through.
        db.ExecuteStoreCommand("ALTER TABLE dbo.FT_ARticulos DROP CONSTRAINT FK_FT_articulos_Articulos_codigos_barras_GTIN14", []);
        // The old key is dropped so it can be rebuilt with a different column set. SQL Server
        // allows only one primary key per table, so the new one can't be added while this one
        // exists.
        db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos_codigos_barras DROP CONSTRAINT PK_Articulos_codigos_barras", []);
        // The new clustered key is on the pair (Codigo, Fk_articulo), so the same code may belong
        // to several articles while each pair stays unique. For example, code X for articles 1 and
        // 2 is accepted, but code X twice for article 1 is rejected. Creation fails if either
        // column is nullable or if existing rows already repeat a pair. IGNORE_DUP_KEY = OFF makes
        // a duplicate insert raise an error instead of being silently discarded, and clustering
        // stores rows ordered by Codigo, then Fk_articulo.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos_codigos_barras ADD CONSTRAINT
	                                PK_Articulos_codigos_barras PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo,
	                                Fk_articulo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]", []);
    }
    /// <summary>
    /// Actualizado 5/05/2017 - albaranes de compra creados por la propia entidad
    /// </summary>
    [FechaActualizacion("05/05/2017")]
    public void Actualizacion_2017_05_05()
    {
        // The new flag is nullable with no default, so it can be added to a populated table. Every
        // existing row then reads NULL rather than 0, and code reading the column meets NULL, not
        // false, for old rows.
        db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq ADD Visto_web bit NULL", []);
    }

    /// <summary>
    /// Actualizado 6/05/2017 - Quitar en su momento Grado oficial de alb_compras
    /// </summary>
    [FechaActualizacion("06/05/2017")]
    public void Actualizacion_2017_05_06()
    {
        // The INFORMATION_SCHEMA check makes the drop conditional. If Grado_oficial is already
        // gone, the statement does nothing instead of failing, so the step can run whether or not
        // the column exists.
        db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM   INFORMATION_SCHEMA.COLUMNS WHERE  TABLE_NAME = 'Alb_compra_lineas'
                 AND COLUMN_NAME = 'Grado_oficial') ALTER TABLE dbo.Alb_compra_lineas DROP COLUMN Grado_oficial", []);
    }

    /// <summary>
    /// Actualizado 7/05/2017 - no sumar cantidades para cepages en tipos de liquidación
    /// </summary>
    [FechaActualizacion("07/05/2017")]
    public  void Actualizacion_2017_05_07()
    {
        // Adds a nullable bit flag to Articulos under the name No_sumar_cantidades_en_copages.
        // Code reading it sees NULL for every article that existed before this step.
        db.ExecuteStoreCommand(
@"ALTER TABLE dbo.Articulos ADD No_sumar_cantidades_en_copages bit NULL", []);
    }

    /// <summary>
    /// Actualizado 08/05/2017 - obligatorio observaciones
    /// </summary>
    [FechaActualizacion("08/05/2017")]
    public  void Actualizacion_2017_05_08()
    {
        // Adds a nullable bit to Motivos_devolucion. Each existing row starts as NULL until a
        // value is stored.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Motivos_devolucion ADD Obligatorio_observaciones bit NULL",[]);
    }

    /// <summary>
    /// 09/05/2017
    /// </summary>
    [FechaActualizacion("09/05/2017")]
    public void Actualizacion_2017_05_09()
    {
        // Drops the whole table along with its rows. The table has to exist, since there is no
        // existence check, and SQL Server also rejects the drop while another table's foreign key
        // still references it.
        db.ExecuteStoreCommand("DROP TABLE[dbo].[Escandallo_linea_FT]", []);
    }

    /// <summary>
    /// 10/05/2017
    /// </summary>
    [FechaActualizacion("10/05/2017")]
    public void Actualizacion_2017_05_10()
    {
        // The foreign key is dropped first because SQL Server won't drop a column that a
        // constraint depends on. Swapping these two statements would make the column drop fail.
        db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_linea   DROP CONSTRAINT FK_Escandallo_linea_FT_articulos", []);
        // Dropping the column removes its values from every Escandallo_linea row, and no later
        // statement here restores them.
        db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_linea   DROP COLUMN Fk_ft_art_principal", []);
    }
    /// <summary>
    /// 11/05/2017
    /// </summary>
    [FechaActualizacion("11/05/2017")]
    public void Actualizacion_2017_05_11()
    {
        // decimal(16,3) keeps 16 digits with 3 after the point, so values up to 9999999999999.999
        // fit; for example, 1250.5 is stored as 1250.500. Existing inventory lines get NULL.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Inventario_linea ADD Cantidad_estoc_teorica decimal(16,3) NULL", []);
    }

    /// <summary>
    /// 12/05/2017
    /// </summary>
    [FechaActualizacion("12/05/2017")]
    public  void Actualizacion_2017_05_12()
    {

    }

    /// <summary>
    /// 13/05/2017
    /// </summary>
    [FechaActualizacion("13/05/2017")]
    public void Actualizacion_2017_05_13()
    {
        // Adds a nullable bit to Campañas; every existing campaign reads NULL until a value is
        // written.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Campañas ADD Mostrar_web bit NULL", []);
    }

    /// <summary>
    /// Adds a tinyint column to Libros_color. tinyint holds whole numbers from 0 to 255, so SQL
    /// Server rejects any value outside that range when it is written, and existing rows start as
    /// NULL.
    /// </summary>
    [FechaActualizacion("14/05/2017")]
    public void Actualizacion_2017_05_14()
    {
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Libros_color ADD n_col_ventas_emcs tinyint NULL", []);
    }

    /// <summary>
    /// Builds a header table, its primary key and five foreign keys, then a detail table, its key
    /// and the detail-to-header link. The order matters: a foreign key can only reference columns
    /// covered by a primary key or unique constraint, so each table's key is added before anything
    /// points at it.
    /// </summary>
    [FechaActualizacion("15/05/2017")]
    public void Actualizacion_2017_05_15()
    {
        // Every column except Id is nullable, so a row can be saved with only Id filled in. Id has
        // no default, so the inserting code must supply the uniqueidentifier. decimal(15,3) allows
        // 12 digits before the point and 3 after, e.g. 123456789012.345. Most destination prefixes
        // come as a group of _VE_com, _aux1_com, _aux2_com and _total columns, followed later by
        // _VE_preu, _aux1_preu and _aux2_preu columns with no total. The table is created without
        // a key; the key is added next.
        db.ExecuteStoreCommand(@"CREATE TABLE dbo.Declaracio_resum_collita
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Entitat nvarchar(15) NULL,
	                                Campaña int NULL,
                                    Data datetime NULL,
	                                Total_kg_entrats_moli decimal(15, 3) NULL,
	                                Produccio_total_oli decimal(15, 3) NULL,
	                                Produccio_total_primera_declaracio decimal(15, 3) NULL,
	                                Motu_diferencia_primera nvarchar(700) NULL,
	                                Produccio_total_oli_certificada decimal(15, 3) NULL,
	                                Oli_maquina decimal(15, 3) NULL,
	                                Oli_premsa decimal(15, 3) NULL,
	                                Oli_bassetes decimal(15, 3) NULL,
	                                Acidesa_mitja_maquina decimal(15, 3) NULL,
	                                Acidesa_mitja_premsa decimal(15, 3) NULL,
	                                Venut_dojo decimal(15, 3) NULL,
	                                Venut_envasat_productors decimal(15, 3) NULL,
	                                Venut_envasat_clients decimal(15, 3) NULL,
	                                Venut_envasat_5l decimal(15, 3) NULL,
	                                Venut_envasat_2l decimal(15, 3) NULL,
	                                Venut_envasat_1l decimal(15, 3) NULL,
	                                Venut_envasat_750ml decimal(15, 3) NULL,
	                                Venut_envasat_750ml_DOP decimal(15, 3) NULL,
	                                Venut_envasat_500ml decimal(15, 3) NULL,
	                                Venut_envasat_altres decimal(15, 3) NULL,
	                                Venut_envasat_total decimal(15, 3) NULL,
	                                Existencies_oli decimal(15, 3) NULL,
	                                Segells_utilitzats int NULL,
	                                Segells_pendents int NULL,
	                                Total_olives_entregades decimal(15, 3) NULL,
	                                Total_olives_rebudes decimal(15, 3) NULL,
	                                Total_oli_entregat_envasat decimal(15, 3) NULL,
	                                Total_oli_rebut decimal(15, 3) NULL,
	                                Entitat_reb nvarchar(15) NULL,
	                                No_elabora_pero_ven bit NULL,
	                                Entitat_no_elabora_ven nvarchar(15) NULL,
	                                Quantitat_no_elavora_pero_ven decimal(15, 3) NULL,
	                                Inclou_oli_altra_entitat bit NULL,
	                                Quantitat_altra_entitat decimal(15, 3) NULL,
	                                Altra_entitat nvarchar(15) NULL,
	                                DE_VE_com decimal(15, 3) NULL,
	                                DE_aux1_com decimal(15, 3) NULL,
	                                DE_aux2_com decimal(15, 3) NULL,
	                                DE_total decimal(15, 3) NULL,
	                                AT_VE_com decimal(15, 3) NULL,
	                                AT_aux1_com decimal(15, 3) NULL,
	                                AT_aux2_com decimal(15, 3) NULL,
	                                AT_total decimal(15, 3) NULL,
	                                BE_VE_com decimal(15, 3) NULL,
	                                BE_aux1_com decimal(15, 3) NULL,
	                                BE_aux2_com decimal(15, 3) NULL,
                                    BE_total decimal(15, 3) NULL,
	                                DK_VE_com decimal(15, 3) NULL,
	                                DK_aux1_com decimal(15, 3) NULL,
	                                DK_aux2_com decimal(15, 3) NULL,
                                    DK_total decimal(15, 3) NULL,
	                                FI_VE_com decimal(15, 3) NULL,
	                                FI_aux1_com decimal(15, 3) NULL,
	                                FI_aux2_com decimal(15, 3) NULL,
                                    FI_total decimal(15, 3) NULL,
	                                FR_VE_com decimal(15, 3) NULL,
	                                FR_aux1_com decimal(15, 3) NULL,
	                                FR_aux2_com decimal(15, 3) NULL,
                                    FR_total decimal(15, 3) NULL,
	                                GR_VE_com decimal(15, 3) NULL,
	                                GR_aux1_com decimal(15, 3) NULL,
	                                GR_aux2_com decimal(15, 3) NULL,
                                    GR_total decimal(15, 3) NULL,
	                                NL_VE_com decimal(15, 3) NULL,
	                                NL_aux1_com decimal(15, 3) NULL,
	                                NL_aux2_com decimal(15, 3) NULL,
                                    NL_total decimal(15, 3) NULL,
	                                IE_VE_com decimal(15, 3) NULL,
	                                IE_aux1_com decimal(15, 3) NULL,
	                                IE_aux2_com decimal(15, 3) NULL,
                                    IE_total decimal(15, 3) NULL,
	                                IT_VE_com decimal(15, 3) NULL,
	                                IT_aux1_com decimal(15, 3) NULL,
	                                IT_aux2_com decimal(15, 3) NULL,
                                    IT_total decimal(15, 3) NULL,
	                                LU_VE_com decimal(15, 3) NULL,
	                                LU_aux1_com decimal(15, 3) NULL,
	                                LU_aux2_com decimal(15, 3) NULL,
                                    LU_total decimal(15, 3) NULL,
	                                PT_VE_com decimal(15, 3) NULL,
	                                PT_aux1_com decimal(15, 3) NULL,
	                                PT_aux2_com decimal(15, 3) NULL,
                                    PT_total decimal(15, 3) NULL,
	                                GB_VE_com decimal(15, 3) NULL,
	                                GB_aux1_com decimal(15, 3) NULL,
	                                GB_aux2_com decimal(15, 3) NULL,
                                    GB_total decimal(15, 3) NULL,
	                                SE_VE_com decimal(15, 3) NULL,
	                                SE_aux1_com decimal(15, 3) NULL,
	                                SE_aux2_com decimal(15, 3) NULL,
                                    SE_total decimal(15, 3) NULL,
	                                UE_VE_com decimal(15, 3) NULL,
	                                UE_aux1_com decimal(15, 3) NULL,
	                                UE_aux2_com decimal(15, 3) NULL,
                                    UE_total decimal(15, 3) NULL,
	                                NO_VE_com decimal(15, 3) NULL,
	                                NO_aux1_com decimal(15, 3) NULL,
	                                NO_aux2_com decimal(15, 3) NULL,
                                    NO_total decimal(15, 3) NULL,
	                                CH_VE_com decimal(15, 3) NULL,
	                                CH_aux1_com decimal(15, 3) NULL,
	                                CH_aux2_com decimal(15, 3) NULL,
                                    CH_total decimal(15, 3) NULL,
	                                RU_VE_com decimal(15, 3) NULL,
	                                RU_aux1_com decimal(15, 3) NULL,
	                                RU_aux2_com decimal(15, 3) NULL,
                                    RU_total decimal(15, 3) NULL,
	                                Resta_UE_VE_com decimal(15, 3) NULL,
	                                Resta_UE_aux1_com decimal(15, 3) NULL,
	                                Resta_UE_aux2_com decimal(15, 3) NULL,
                                    Resta_UE_total decimal(15, 3) NULL,
	                                AR_VE_com decimal(15, 3) NULL,
	                                AR_aux1_com decimal(15, 3) NULL,
	                                AR_aux2_com decimal(15, 3) NULL,
                                    AR_total decimal(15, 3) NULL,
	                                BR_VE_com decimal(15, 3) NULL,
	                                BR_aux1_com decimal(15, 3) NULL,
	                                BR_aux2_com decimal(15, 3) NULL,
                                    BR_total decimal(15, 3) NULL,
	                                CA_VE_com decimal(15, 3) NULL,
	                                CA_aux1_com decimal(15, 3) NULL,
	                                CA_aux2_com decimal(15, 3) NULL,
	                                MX_VE_com decimal(15, 3) NULL,
	                                MX_aux1_com decimal(15, 3) NULL,
	                                MX_aux2_com decimal(15, 3) NULL,
                                    MX_total decimal(15, 3) NULL,
	                                Resta_America_VE_com decimal(15, 3) NULL,
	                                Resta_America_aux1_com decimal(15, 3) NULL,
	                                Resta_America_aux2_com decimal(15, 3) NULL,
                                    Resta_America_total decimal(15, 3) NULL,
	                                TW_VE_com decimal(15, 3) NULL,
	                                TW_aux1_com decimal(15, 3) NULL,
	                                TW_aux2_com decimal(15, 3) NULL,
                                    TW_total decimal(15, 3) NULL,
	                                CN_VE_com decimal(15, 3) NULL,
	                                CN_aux1_com decimal(15, 3) NULL,
	                                CN_aux2_com decimal(15, 3) NULL,
                                    CN_total decimal(15, 3) NULL,
	                                Resta_Asia_VE_com decimal(15, 3) NULL,
	                                Resta_Asia_aux1_com decimal(15, 3) NULL,
	                                Resta_Asia_aux2_com decimal(15, 3) NULL,
                                    Resta_Asia_total decimal(15, 3) NULL,
	                                AU_VE_com decimal(15, 3) NULL,
	                                AU_aux1_com decimal(15, 3) NULL,
	                                AU_aux2_com decimal(15, 3) NULL,
                                    AU_total decimal(15, 3) NULL,
	                                Resta_Oceania_VE_com decimal(15, 3) NULL,
	                                Resta_Oceania_aux1_com decimal(15, 3) NULL,
	                                Resta_Oceania_aux2_com decimal(15, 3) NULL,
                                    Resta_Oceania_total decimal(15, 3) NULL,
	                                Altres_VE_com decimal(15, 3) NULL,
	                                Altres_aux1_com decimal(15, 3) NULL,
	                                Altres_aux2_com decimal(15, 3) NULL,
                                    Altres_total decimal(15, 3) NULL,
	                                DE_VE_preu decimal(15, 3) NULL,
	                                DE_aux1_preu decimal(15, 3) NULL,
	                                DE_aux2_preu decimal(15, 3) NULL,
	                                AT_VE_preu decimal(15, 3) NULL,
	                                AT_aux1_preu decimal(15, 3) NULL,
	                                AT_aux2_preu decimal(15, 3) NULL,
	                                BE_VE_preu decimal(15, 3) NULL,
	                                BE_aux1_preu decimal(15, 3) NULL,
	                                BE_aux2_preu decimal(15, 3) NULL,
	                                DK_VE_preu decimal(15, 3) NULL,
	                                DK_aux1_preu decimal(15, 3) NULL,
	                                DK_aux2_preu decimal(15, 3) NULL,
	                                FI_VE_preu decimal(15, 3) NULL,
	                                FI_aux1_preu decimal(15, 3) NULL,
	                                FI_aux2_preu decimal(15, 3) NULL,
	                                FR_VE_preu decimal(15, 3) NULL,
	                                FR_aux1_preu decimal(15, 3) NULL,
	                                FR_aux2_preu decimal(15, 3) NULL,
	                                GR_VE_preu decimal(15, 3) NULL,
	                                GR_aux1_preu decimal(15, 3) NULL,
	                                GR_aux2_preu decimal(15, 3) NULL,
	                                NL_VE_preu decimal(15, 3) NULL,
	                                NL_aux1_preu decimal(15, 3) NULL,
	                                NL_aux2_preu decimal(15, 3) NULL,
	                                IE_VE_preu decimal(15, 3) NULL,
	                                IE_aux1_preu decimal(15, 3) NULL,
	                                IE_aux2_preu decimal(15, 3) NULL,
	                                IT_VE_preu decimal(15, 3) NULL,
	                                IT_aux1_preu decimal(15, 3) NULL,
	                                IT_aux2_preu decimal(15, 3) NULL,
	                                LU_VE_preu decimal(15, 3) NULL,
	                                LU_aux1_preu decimal(15, 3) NULL,
	                                LU_aux2_preu decimal(15, 3) NULL,
	                                PT_VE_preu decimal(15, 3) NULL,
	                                PT_aux1_preu decimal(15, 3) NULL,
	                                PT_aux2_preu decimal(15, 3) NULL,
	                                GB_VE_preu decimal(15, 3) NULL,
	                                GB_aux1_preu decimal(15, 3) NULL,
	                                GB_aux2_preu decimal(15, 3) NULL,
	                                SE_VE_preu decimal(15, 3) NULL,
	                                SE_aux1_preu decimal(15, 3) NULL,
	                                SE_aux2_preu decimal(15, 3) NULL,
	                                UE_VE_preu decimal(15, 3) NULL,
	                                UE_aux1_preu decimal(15, 3) NULL,
	                                UE_aux2_preu decimal(15, 3) NULL,
	                                NO_VE_preu decimal(15, 3) NULL,
	                                NO_aux1_preu decimal(15, 3) NULL,
	                                NO_aux2_preu decimal(15, 3) NULL,
	                                CH_VE_preu decimal(15, 3) NULL,
	                                CH_aux1_preu decimal(15, 3) NULL,
	                                CH_aux2_preu decimal(15, 3) NULL,
	                                RU_VE_preu decimal(15, 3) NULL,
	                                RU_aux1_preu decimal(15, 3) NULL,
	                                RU_aux2_preu decimal(15, 3) NULL,
	                                Resta_UE_VE_preu decimal(15, 3) NULL,
	                                Resta_UE_aux1_preu decimal(15, 3) NULL,
	                                Resta_UE_aux2_preu decimal(15, 3) NULL,
	                                AR_VE_preu decimal(15, 3) NULL,
	                                AR_aux1_preu decimal(15, 3) NULL,
	                                AR_aux2_preu decimal(15, 3) NULL,
	                                BR_VE_preu decimal(15, 3) NULL,
	                                BR_aux1_preu decimal(15, 3) NULL,
	                                BR_aux2_preu decimal(15, 3) NULL,
	                                CA_VE_preu decimal(15, 3) NULL,
	                                CA_aux1_preu decimal(15, 3) NULL,
	                                CA_aux2_preu decimal(15, 3) NULL,
	                                MX_VE_preu decimal(15, 3) NULL,
	                                MX_aux1_preu decimal(15, 3) NULL,
	                                MX_aux2_preu decimal(15, 3) NULL,
	                                Resta_America_VE_preu decimal(15, 3) NULL,
	                                Resta_America_aux1_preu decimal(15, 3) NULL,
	                                Resta_America_aux2_preu decimal(15, 3) NULL,
	                                TW_VE_preu decimal(15, 3) NULL,
	                                TW_aux1_preu decimal(15, 3) NULL,
	                                TW_aux2_preu decimal(15, 3) NULL,
	                                CN_VE_preu decimal(15, 3) NULL,
	                                CN_aux1_preu decimal(15, 3) NULL,
	                                CN_aux2_preu decimal(15, 3) NULL,
	                                Resta_Asia_VE_preu decimal(15, 3) NULL,
	                                Resta_Asia_aux1_preu decimal(15, 3) NULL,
	                                Resta_Asia_aux2_preu decimal(15, 3) NULL,
	                                AU_VE_preu decimal(15, 3) NULL,
	                                AU_aux1_preu decimal(15, 3) NULL,
	                                AU_aux2_preu decimal(15, 3) NULL,
	                                Resta_Oceania_VE_preu decimal(15, 3) NULL,
	                                Resta_Oceania_aux1_preu decimal(15, 3) NULL,
	                                Resta_Oceania_aux2_preu decimal(15, 3) NULL,
	                                Altres_VE_preu decimal(15, 3) NULL,
	                                Altres_aux1_preu decimal(15, 3) NULL,
	                                Altres_aux2_preu decimal(15, 3) NULL
	                                )  ON [PRIMARY]", []);
        // Id was declared NOT NULL above, which SQL Server requires for primary key columns.
        // Clustering orders the stored rows by this uniqueidentifier.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                PK_Declaracio_resum_collita PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]", []);
        // Entitat must match an existing Personas.Codigo; both are nvarchar(15). A NULL Entitat
        // skips the check, so rows without an entity are allowed. NO ACTION on update and delete
        // means SQL Server rejects changing or deleting a Personas code that any declaration still
        // uses.
        db.ExecuteStoreCommand(@" ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas FOREIGN KEY
	                                (
	                                Entitat
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION", []);
        // A second link to Personas. Constraint names must be unique within the schema, hence the
        // numeric suffixes on this and the next two Personas keys. Entitat_no_elabora_ven follows
        // the same NULL and NO ACTION rules.
        db.ExecuteStoreCommand(@" ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas1 FOREIGN KEY
	                                (
	                                Entitat_no_elabora_ven
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION", []);
        // A third Personas link, for Entitat_reb, with the same NULL and NO ACTION rules.
        db.ExecuteStoreCommand(@" ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas2 FOREIGN KEY
	                                (
	                                Entitat_reb
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ", []);
        // Campaña, an int, must match Campañas.Codigo. For example, a declaration with Campaña 5
        // can only be saved if Campañas has a row with Codigo 5, and that campaign then can't be
        // deleted while the declaration exists.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Campañas FOREIGN KEY
	                                (
	                                Campaña
	                                ) REFERENCES dbo.Campañas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION", []);
        // A fourth Personas link, for Altra_entitat, with the same rules as the other three.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas3 FOREIGN KEY
	                                (
	                                Altra_entitat
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION", []);
        // The detail table: each row stores an entity code and a quantity, and its
        // Declaracio_resum_collita column holds the Id of the header row it belongs to. As with
        // the header, Id has no default and must be supplied on insert.
        db.ExecuteStoreCommand(@"CREATE TABLE dbo.Declaracio_resum_collita_entitats
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Entitat nvarchar(15) NULL,
	                                Quantitat decimal(15, 3) NULL,
	                                Declaracio_resum_collita uniqueidentifier NULL
	                                )  ON [PRIMARY]", []);
        // Uses the same key layout as the header: clustered on a NOT NULL uniqueidentifier. It is
        // added before the detail foreign key, though that key points the other way, at the
        // header.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Declaracio_resum_collita_entitats ADD CONSTRAINT 
                                    PK_Declaracio_resum_collita_entitats PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]", []);
        // Links each detail row to its header. With NO ACTION on delete, a header can't be deleted
        // while detail rows point at it, so the detail rows must be deleted first. A detail row
        // whose Declaracio_resum_collita is NULL is not checked.
        db.ExecuteStoreCommand(@" ALTER TABLE dbo.Declaracio_resum_collita_entitats ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_entitats_Declaracio_resum_collita FOREIGN KEY
	                                (
	                                Declaracio_resum_collita
	                                ) REFERENCES dbo.Declaracio_resum_collita
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ", []);
    }
    /// <summary>
    /// 16/05/2017
    /// </summary>
    [FechaActualizacion("16/05/2017")]
    public void Actualizacion_2017_05_16()
    {
        // Changes the stored type in place. Existing values are converted to two decimals and
        // rounded, so 3.456 becomes 3.46, and any value with more than 8 digits before the point
        // makes the whole statement fail with an arithmetic overflow.
        db.ExecuteStoreCommand("ALTER TABLE Alb_venta_lineas ALTER COLUMN  Cantidad_por_bulto decimal(10,2)", []);
    }
    /// <summary>
    /// 17/05/2017
    /// </summary>
    [FechaActualizacion("17/05/2017")]
    public void Actualizacion_2017_05_17()
    {
        // One ALTER adds both columns, so either both appear or neither does. smallint holds
        // -32768 to 32767, which bounds Num_lin_mov, and both columns start as NULL on existing
        // rows.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calidad ADD Id_lin_mov uniqueidentifier NULL, Num_lin_mov smallint NULL", []);
    }
    /// <summary>
    /// 18/05/2017
    /// </summary>
    [FechaActualizacion("18/05/2017")]
    public void Actualizacion_2017_05_18()
    {
        // SQL Server only allows a NOT NULL column like Tipo on a populated table if a default is
        // given. The named default DF_Alb_liq_Tipo fills every existing row with 0 and also
        // applies to later inserts that omit Tipo. The two parent columns must have the same types
        // as Serie and Numero, or the foreign key added below fails.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD
	        Tipo tinyint NOT NULL CONSTRAINT DF_Alb_liq_Tipo DEFAULT 0,
	        Fk_serie_padre nvarchar(6) NULL,
	        Fk_numero_padre bigint NULL", []);
        // Stores a description on the Tipo column as the MS_Description extended property,
        // recording 0 as Directo_o_contenedor and 1 as Individual_desglosado. The value goes
        // through a sql_variant variable because that is the type sp_addextendedproperty takes for
        // the value. This must run after the column is added, and it raises an error if the
        // property already exists on that column.
        db.ExecuteStoreCommand(@"DECLARE @v sql_variant 
            SET @v = N'Directo_o_contenedor:0  Individual_desglosado:1'
            EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Alb_liq', N'COLUMN', N'Tipo'", []);
        // A self-referencing composite key: a row with a parent (Fk_serie_padre, Fk_numero_padre)
        // must point at an existing Alb_liq row with that Serie and Numero, and those columns must
        // form a primary key or unique constraint. For example, a row naming parent ('A', 12) is
        // saved only if ('A', 12) exists. If either parent column is NULL the check is skipped, so
        // rows without a parent stay valid. NO ACTION blocks deleting a parent while child rows
        // refer to it.
        db.ExecuteStoreCommand(@"ALTER TABLE dbo.Alb_liq ADD CONSTRAINT
	        FK_Alb_liq_desglosado_Alb_liq_directo_contenedor FOREIGN KEY
	        (
	        Fk_serie_padre,
	        Fk_numero_padre
	        ) REFERENCES dbo.Alb_liq
	        (
	        Serie,
	        Numero
	        ) ON UPDATE  NO ACTION 
	         ON DELETE  NO ACTION ", []);
    }
}
