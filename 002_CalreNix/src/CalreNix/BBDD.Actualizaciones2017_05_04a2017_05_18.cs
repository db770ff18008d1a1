/*
 * Brings an existing SQL Server schema forward through a series of public, date-tagged BBDD
 * methods. Each method sends raw T-SQL through the shared db context with ExecuteStoreCommand and
 * an empty parameter array. Inside a method the statements run in the written order because later
 * ones rely on earlier ones: constraints are dropped before the keys or columns they depend on,
 * and new tables get primary keys before foreign keys point at them. One method instead reads an
 * embedded .sql resource and runs it piece by piece. Apart from the INFORMATION_SCHEMA-guarded
 * column drop, the inline statements assume the schema is exactly as earlier steps left it, so the
 * server rejects any that is rerun.
 */
using System;
using System.Linq;
using System.Reflection;
using System.IO;

namespace CalreNix
{
    /*
     Se usa para definir los Scripts que se ejecutan automáticamente.
     En las propiedades del método debe aparecer la fecha del script.

    Los scripts SQL deben guardarse  el el subdirectorio Scripts y ser declarados en el fichero CalreNix.csproj:
      <EmbeddedResource Include="Scripts\Script_indices_fecha_hora_docs.sql" />
    Los mismos scripts pueden también ejecutar como comandos. En este caso se separan por GO
    */
    public partial class BBDD
    {
        #region Actualización de tablas existentes

        /// <summary>
        /// Replaces the primary key of Articulos_codigos_barras with a composite one; the four
        /// statements run in this order because each removes something the next one needs gone.
        /// </summary>
        [DateTime("04/05/2017")]
        public void Actualizacion_2017_05_04()
        {
            // Both FT_ARticulos foreign keys into the barcode table are dropped before its primary
            // key, because SQL Server refuses to drop a key that foreign keys still reference;
            // this method does not add them back.
            db.ExecuteStoreCommand("ALTER TABLE dbo.FT_ARticulos DROP CONSTRAINT FK_FT_articulos_Articulos_codigos_barras_GTIN13", new object[] { });
            db.ExecuteStoreCommand("ALTER TABLE dbo.FT_ARticulos DROP CONSTRAINT FK_FT_articulos_Articulos_codigos_barras_GTIN14", new object[] { });
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos_codigos_barras DROP CONSTRAINT PK_Articulos_codigos_barras", new object[] { });
            // The new clustered key is (Codigo, Fk_articulo), so one barcode may be stored for
            // several articles but not twice for the same one: rows ('X', 1) and ('X', 2) are
            // accepted, and a second ('X', 1) is rejected. With IGNORE_DUP_KEY = OFF such an
            // insert raises an error instead of being skipped, and creating the key fails if
            // existing rows already hold duplicates.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Articulos_codigos_barras ADD CONSTRAINT
	                                PK_Articulos_codigos_barras PRIMARY KEY CLUSTERED 
	                                (
	                                Codigo,
	                                Fk_articulo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]", new object[] { });
        }
        #endregion
        #region 05/05/2017
        [DateTime("05/05/2017")]
        public void Actualizacion_2017_05_05()
        {
            // The new column is nullable, so rows already in Alb_liq read NULL here, not 0, until
            // something sets them.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Alb_liq ADD Visto_web bit NULL", new object[] { });
        }
        #endregion
        #region 06/05/2017
        [DateTime("06/05/2017")]
        public void Actualizacion_2017_05_06()
        {
            // The INFORMATION_SCHEMA.COLUMNS check turns the drop into a no-op when the column is
            // already gone, so this step can run again without error; the drop itself still fails
            // if an index or constraint depends on the column.
            db.ExecuteStoreCommand(@"IF EXISTS(SELECT * FROM   INFORMATION_SCHEMA.COLUMNS WHERE  TABLE_NAME = 'Alb_compra_lineas'
                 AND COLUMN_NAME = 'Grado_oficial') ALTER TABLE dbo.Alb_compra_lineas DROP COLUMN Grado_oficial", new object[] { });

        }
        #endregion
        #region 07/05/2017
        [DateTime("07/05/2017")]
        public void Actualizacion_2017_05_07()
        {
            // Existing articles get NULL for the new flag, so code reading it sees neither true
            // nor false for them.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Articulos ADD No_sumar_cantidades_en_copages bit NULL", new object[] { });
        }
        #endregion
        #region 08/05/2017
        [DateTime("08/05/2017")]
        public void Actualizacion_2017_05_08()
        {
            // Same pattern as the other bit NULL additions: every existing return reason starts
            // with NULL in the new column.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Motivos_devolucion ADD Obligatorio_observaciones bit NULL", new object[] { });
        }
        #endregion
        #region 09/05/2017
        [DateTime("09/05/2017")]
        public void Actualizacion_2017_05_09()
        {
            // Removes the table together with its rows; DROP TABLE fails if the table is missing
            // or if another table's foreign key still references it.
            db.ExecuteStoreCommand("DROP TABLE[dbo].[Escandallo_linea_FT]", new object[] { });

        }
        #endregion
        #region 10/05/2017
        [DateTime("10/05/2017")]
        public void Actualizacion_2017_05_10()
        {
            // The foreign key on Fk_ft_art_principal is removed first because SQL Server will not
            // drop a column that a constraint still uses.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_linea   DROP CONSTRAINT FK_Escandallo_linea_FT_articulos", new object[] { });
            db.ExecuteStoreCommand("ALTER TABLE dbo.Escandallo_linea   DROP COLUMN Fk_ft_art_principal", new object[] { });
        }
        #endregion
        #region 11/05/2017
        [DateTime("11/05/2017")]
        public void Actualizacion_2017_05_11()
        {
            // decimal(16,3) holds up to 13 integer digits and 3 decimals, e.g. 1234567890123.456;
            // existing inventory lines start with NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Inventario_linea ADD Cantidad_estoc_teorica decimal(16,3) NULL", new object[] { });
        }
        #endregion
        #region 12/05/2017
        /// <summary>
        /// The resource name is the default namespace, folder and file joined by dots, matching the
        /// Scripts entry declared in the project file. If no resource has that name,
        /// GetManifestResourceStream returns null and the StreamReader constructor throws before
        /// any SQL is sent.
        /// </summary>
        [DateTime("12/05/2017")]
        public void Actualizacion_2017_05_12()
        {
            // Se añaden índices por fecha y hora  en tablas de documentos

            StreamReader txbComandos = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("CalreNix.Scripts.Script_indices_fecha_hora_docs.sql"));
            // The whole script is read at once because the split below needs the complete text.
            string linea = txbComandos.ReadToEnd();
            // The split runs on whatever QuitaEspaciosFinal returns, so any change to that helper
            // changes where the batches break.
            linea = QuitaEspaciosFinal(linea);
            // GO is a batch separator for client tools, not T-SQL, so the text is cut at each "GO"
            // followed by CRLF and each piece is sent on its own. For "CREATE INDEX a
            // ...\r\nGO\r\nCREATE INDEX b ...\r\nGO\r\n" the result is two commands, and
            // RemoveEmptyEntries drops the empty piece after the last separator. The match is
            // ordinal, so a lower-case go or a script with LF-only line endings is not split
            // there.
            foreach (string comando in linea.Split(new string[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList())
            {
                // Pieces run one after another; if one throws, the exception leaves the loop and
                // the later pieces are not sent.
                db.ExecuteStoreCommand(comando, new object[] { });
            }
            // The reader, and the resource stream under it, are released only after every piece
            // has been sent.
            txbComandos.Close();
            txbComandos.Dispose();
        }
        #endregion
        #region 13/05/2017
        [DateTime("13/05/2017")]
        public void Actualizacion_2017_05_13()
        {
            // The new campaign column is nullable, so existing campaigns read NULL rather than 0.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Campañas ADD Mostrar_web bit NULL", new object[] { });
        }
        #endregion
        #region 14/05/2017
        [DateTime("14/05/2017")]
        public void Actualizacion_2017_05_14()
        {
            // tinyint accepts 0 to 255; existing rows start with NULL.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Libros_color ADD n_col_ventas_emcs tinyint NULL", new object[] { });
        }
        #endregion
        #region 15/05/2017
        /// <summary>
        /// Creates Declaracio_resum_collita and a child table of per-entity quantities, then wires
        /// their keys. Each table exists before its primary key is added, and the parent's key
        /// exists before the child's foreign key references it.
        /// </summary>
        [DateTime("15/05/2017")]
        public void Actualizacion_2017_05_15()
        {
            // Every column except Id is nullable, so a row can be saved with only its Id set.
            // Amounts are decimal(15,3), up to 12 integer digits and 3 decimals, e.g.
            // 123456789012.345. Most region prefixes repeat a block of _VE_com, _aux1_com,
            // _aux2_com and _total columns, and further down the same prefixes appear again with
            // _VE_preu, _aux1_preu and _aux2_preu.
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
	                                )  ON [PRIMARY]", new object[] { });
            // Id is NOT NULL and has no default, so every insert must supply the uniqueidentifier;
            // it also becomes the clustered key that orders the table.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                PK_Declaracio_resum_collita PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]", new object[] { });
            // When Entitat is set it must match an existing Personas.Codigo, while NULL is not
            // checked; with ON DELETE NO ACTION, deleting a referenced person fails instead of
            // cascading.
            db.ExecuteStoreCommand(
                @" ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas FOREIGN KEY
	                                (
	                                Entitat
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION", new object[] { });
            // Constraint names must be unique within the schema, which is why the four references
            // to Personas carry the suffixes none, 1, 2 and 3.
            db.ExecuteStoreCommand(
                @" ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas1 FOREIGN KEY
	                                (
	                                Entitat_no_elabora_ven
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION", new object[] { });
            // Entitat_reb follows the same rule: it must name an existing person or be NULL.
            db.ExecuteStoreCommand(
                @" ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas2 FOREIGN KEY
	                                (
	                                Entitat_reb
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ", new object[] { });
            // A declaration's Campaña must exist in Campañas.Codigo, and that campaign cannot be
            // deleted while declarations still reference it.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Campañas FOREIGN KEY
	                                (
	                                Campaña
	                                ) REFERENCES dbo.Campañas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION", new object[] { });
            // Altra_entitat is the fourth column tied to Personas.Codigo, with the same NULL and
            // delete behaviour as the others.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Declaracio_resum_collita ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_Personas3 FOREIGN KEY
	                                (
	                                Altra_entitat
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION", new object[] { });
            // The child table links each row to its parent through the Declaracio_resum_collita
            // column; like the parent, its Id has no default and must be supplied by the inserting
            // code.
            db.ExecuteStoreCommand(
                @"CREATE TABLE dbo.Declaracio_resum_collita_entitats
	                                (
	                                Id uniqueidentifier NOT NULL,
	                                Entitat nvarchar(15) NULL,
	                                Quantitat decimal(15, 3) NULL,
	                                Declaracio_resum_collita uniqueidentifier NULL
	                                )  ON [PRIMARY]", new object[] { });
            // The child's clustered key on Id is added before its foreign key, in the same pattern
            // used for the parent.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Declaracio_resum_collita_entitats ADD CONSTRAINT 
                                    PK_Declaracio_resum_collita_entitats PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]", new object[] { });
            // This constraint can only be created now that the parent's primary key exists,
            // because SQL Server requires the referenced column to be a primary or unique key. NO
            // ACTION means a parent declaration cannot be deleted while child rows point at it, so
            // the children have to be removed first.
            db.ExecuteStoreCommand(
                @" ALTER TABLE dbo.Declaracio_resum_collita_entitats ADD CONSTRAINT
	                                FK_Declaracio_resum_collita_entitats_Declaracio_resum_collita FOREIGN KEY
	                                (
	                                Declaracio_resum_collita
	                                ) REFERENCES dbo.Declaracio_resum_collita
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ", new object[] { });
        }
        #endregion
        #region 16/05/2017
        [DateTime("16/05/2017")]
        public void Actualizacion_2017_05_16()
        {
            // Changes the type in place and converts the stored values. A value with more than 8
            // integer digits makes the statement fail, and one with more than 2 decimals is
            // rounded, e.g. 12.345 becomes 12.35.
            db.ExecuteStoreCommand("ALTER TABLE Alb_venta_lineas ALTER COLUMN  Cantidad_por_bulto decimal(10,2)", new object[] { });

        }
        #endregion
        #region 17/05/2017
        [DateTime("17/05/2017")]
        public void Actualizacion_2017_05_17()
        {
            // Both columns are added in a single statement, so either both appear or the statement
            // fails and neither does.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Calidad ADD Id_lin_mov uniqueidentifier NULL, Num_lin_mov smallint NULL", new object[] { });

        }
        #endregion
        #region 18/05/2017
        [DateTime("18/05/2017")]
        public void Actualizacion_2017_05_18()
        {
            // SQL Server accepts a NOT NULL column on a table that already has rows only when a
            // default is given, and DF_Alb_liq_Tipo fills every existing row with 0. The two
            // parent columns stay nullable, so rows without a parent remain valid.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Alb_liq ADD
	        Tipo tinyint NOT NULL CONSTRAINT DF_Alb_liq_Tipo DEFAULT 0,
	        Fk_serie_padre nvarchar(6) NULL,
	        Fk_numero_padre bigint NULL", new object[] { });
            // Stores the meaning of Tipo as an MS_Description extended property on the column,
            // which must already exist, so this runs after the ADD. It is metadata only: tinyint
            // still accepts any value from 0 to 255, not just the two listed.
            db.ExecuteStoreCommand(@"DECLARE @v sql_variant 
            SET @v = N'Directo_o_contenedor:0  Individual_desglosado:1'
            EXECUTE sp_addextendedproperty N'MS_Description', @v, N'SCHEMA', N'dbo', N'TABLE', N'Alb_liq', N'COLUMN', N'Tipo'", new object[] { });
            // Makes (Fk_serie_padre, Fk_numero_padre) point at another Alb_liq row through its
            // (Serie, Numero) key, which must be a primary or unique key for the constraint to be
            // created. A row with parent ('A', 5) needs a row with Serie 'A' and Numero 5; if
            // either parent column is NULL, SQL Server skips the check. NO ACTION blocks deleting
            // a parent while child rows reference it.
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
	         ON DELETE  NO ACTION ", new object[] { });
        }

        #endregion
    }
}
