/*
 * Evolves a SQL Server schema through update methods on the partial BBDD class. Each method
 * carries a DateTime attribute, and all but the empty ones pass fixed SQL text to
 * db.ExecuteStoreCommand. Several statements are often bundled into one command, separated by
 * semicolons, and they run in the order written. So a table or column created early in a command
 * can be referenced by a constraint later in it. The methods depend on one another and must run in
 * sequence: Actualizacion_2018_07_10 drops the column that Actualizacion_2018_07_07 adds, and
 * Actualizacion_2018_09_02 and Actualizacion_2018_09_06 alter the table that
 * Actualizacion_2018_07_23 creates. Only Actualizacion_2018_07_10 guards against a change already
 * being present, and only Actualizacion_2018_09_10 swallows errors; rerunning any other method
 * makes SQL Server reject the duplicate column, table or constraint.
 */
using System;
using System.Linq;
using System.Reflection;

namespace CalreNix
{
    public partial class BBDD
    {
        [DateTime("06/07/2018")]
        public void Actualizacion_2018_07_06()
        {
            // Adds a nullable column and then a foreign key on it in one batch. The column is
            // declared NULL so it can be added to a Parametros table that already has rows. The
            // key has no ON UPDATE or ON DELETE clause, so SQL Server uses NO ACTION: a referenced
            // Libros_tipos_movimientos row cannot be deleted or have its Codigo changed. The
            // column type must match the referenced Codigo, or the constraint is rejected.
            string sql = @"ALTER TABLE dbo.Parametros ADD
	                    Fk_libros_tipo_mov_cosecha nvarchar(4) NULL
                    ;
                    ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Libros_tipos_movimientos_cosecha FOREIGN KEY
	                    (
	                    Fk_libros_tipo_mov_cosecha
	                    ) REFERENCES dbo.Libros_tipos_movimientos
	                    (
	                    Codigo
	                    )";

            db.ExecuteStoreCommand(sql);

            // The $ prefix has no placeholders, so the text is sent as written; a brace added
            // inside it would be read as interpolation. CASCADE means a changed Personas.Codigo is
            // copied into Copages.Fk_persona. SET NULL means deleting that person clears the
            // reference instead of blocking the delete.
            db.ExecuteStoreCommand($@"ALTER TABLE dbo.Copages ADD
	                                Fk_persona nvarchar(15) NULL
                                ;
                                ALTER TABLE dbo.Copages ADD CONSTRAINT
	                                FK_Copages_Personas FOREIGN KEY
	                                (
	                                Fk_persona
	                                ) REFERENCES dbo.Personas
	                                (
	                                Codigo
	                                ) ON UPDATE  CASCADE 
	                                 ON DELETE  SET NULL");

            // The order inside this batch matters. Param_analisis_grupos and its primary key are
            // created before the foreign key from Parametros_analisis.Fk_grupo, because a foreign
            // key can only target an existing primary or unique key. The new Parametros_analisis
            // columns are nullable, so existing analysis rows simply get NULL in them.
            db.ExecuteStoreCommand($@"CREATE TABLE dbo.Param_analisis_grupos
                                    (
                                    Codigo nvarchar(10) NOT NULL,
                                    Descripcion nvarchar(200) NULL
                                    )  ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Param_analisis_grupos ADD CONSTRAINT
                                    PK_Param_analisis_grupos PRIMARY KEY CLUSTERED 
                                    (
                                    Codigo
                                    ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Parametros_analisis ADD
	                                Tipo_parametro tinyint NULL,
	                                Fk_grupo nvarchar(10) NULL,
	                                Especificacion nvarchar(200) NULL,
	                                Param_fijo_legislacion bit NULL
                                    ;
                                    ALTER TABLE dbo.Parametros_analisis ADD CONSTRAINT
                                    FK_Parametros_analisis_param_analisis_grupos FOREIGN KEY
                                    (
                                    Fk_grupo
                                    ) REFERENCES dbo.Param_analisis_grupos
                                    (
                                    Codigo
                                    ) ON UPDATE  CASCADE 
                                    ON DELETE  SET NULL");
        }

        [DateTime("07/07/2018")]
        public void Actualizacion_2018_07_07()
        { 
            // The column and its backfill are issued as two separate commands, so the column
            // already exists when the UPDATE is compiled and run.
            db.ExecuteStoreCommand("ALTER TABLE Productores ADD Declarante_cosecha BIT NULL");
            // Sets the flag to 1 on every existing row, with no WHERE clause, so previously NULL
            // values become true.
            db.ExecuteStoreCommand("update Productores set Declarante_cosecha=1");

            // Both new book columns reference Libros with NO ACTION. A Libros row still pointed to
            // by a Series_op row cannot be deleted or renumbered.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Series_op ADD
	                                    Fk_libro_salidas_vino int NULL,
	                                    Fk_libro_entrada_vino int NULL
                                    ;
                                    ALTER TABLE dbo.Series_op ADD CONSTRAINT
	                                    FK_Series_op_Libros_salidas FOREIGN KEY
	                                    (
	                                    Fk_libro_salidas_vino
	                                    ) REFERENCES dbo.Libros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Series_op ADD CONSTRAINT
	                                    FK_Series_op_Libros_entrada FOREIGN KEY
	                                    (
	                                    Fk_libro_entrada_vino
	                                    ) REFERENCES dbo.Libros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                    ");
        }

        [DateTime("08/07/2018")]
        public void Actualizacion_2018_07_08()
        {
            // A nullable BIT column: existing Parametros rows read NULL until something writes a
            // value.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD No_validar_ni_imprimir_alb_venta_al_facturarlo BIT NULL");
        }

        [DateTime("10/07/2018")]
        public void Actualizacion_2018_07_10()
        {
            // Drops the column that Actualizacion_2018_07_07 adds. The sys.columns check makes the
            // DROP run only when the column is present, so if the column is absent the command
            // does nothing instead of failing.
            db.ExecuteStoreCommand(@"IF EXISTS (
                                          SELECT * 
                                          FROM   sys.columns 
                                          WHERE  object_id = OBJECT_ID(N'[dbo].[Productores]') 
                                                 AND name = 'Declarante_cosecha'
                                        )  ALTER TABLE dbo.Productores DROP COLUMN Declarante_cosecha");
        }

        [DateTime("11/07/2018")]
        public void Actualizacion_2018_07_11()
        {
            // The Id primary key has no default, so every insert must supply its own
            // uniqueidentifier. The same command also adds the ug_fe flag to Parametros.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Firmas_documentos
                                        (
                                        Id uniqueidentifier NOT NULL,
	                                    SerieTipoDoc nvarchar(4) NULL,
	                                    Serie nvarchar(4) NULL,
	                                    Numero bigint NULL,
	                                    Aux_unique uniqueidentifier NULL,
	                                    Aux_linea int NULL,
                                        Usuario nvarchar(20) NULL,
	                                    Fecha_hora datetime NULL,
	                                    Clave nvarchar(100) NULL,
	                                    Observaciones nvarchar(200) NULL
	                                    )  ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Firmas_documentos ADD CONSTRAINT
                                        PK_Firmas_documentos PRIMARY KEY CLUSTERED
                                        (
                                        Id

                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                    ;
                                    ALTER TABLE Parametros ADD ug_fe BIT NULL

                                    ");
        }

        [DateTime("12/07/2018")]
        public void Actualizacion_2018_07_12()
        {
            // The primary key is created under the name PK_Table_2, and any later DROP CONSTRAINT
            // must use exactly that name. SerieTipoDoc is NOT NULL because primary key columns
            // cannot hold NULL.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.SerieTipoDoc_param
                                (
                                SerieTipoDoc nvarchar(4) NOT NULL,
                                Numero_firmas tinyint NULL
	                            )  ON[PRIMARY]
                            ;
                            ALTER TABLE dbo.SerieTipoDoc_param ADD CONSTRAINT
                                PK_Table_2 PRIMARY KEY CLUSTERED
                                (
                                SerieTipoDoc

                                ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }

        [DateTime("13/07/2018")]
        public void Actualizacion_2018_07_13()
        {
            // decimal(5,2) allows three digits before the point. For example, 13.50 fits, while
            // 1000.00 would overflow on insert.
            db.ExecuteStoreCommand("ALTER TABLE Op ADD Grado_enologico decimal(5,2) NULL ,Grado_etiqueta decimal(5,2) NULL");
        }

        /// <summary>
        /// Has no statements, so calling it leaves the database unchanged.
        /// </summary>
        [DateTime("14/07/2018")]
        public void Actualizacion_2018_07_14()
        { 
        }

        [DateTime("15/07/2018")]
        public void Actualizacion_2018_07_15()
        {
            // Gives Series_copages the same pair of NO ACTION references to Libros that
            // Actualizacion_2018_07_07 adds to Series_op. The constraint names differ, so both
            // tables can hold them side by side.
            db.ExecuteStoreCommand(
                @"ALTER TABLE dbo.Series_copages ADD
	                                    Fk_libro_salidas_vino int NULL,
	                                    Fk_libro_entrada_vino int NULL
                                    ;
                                    ALTER TABLE dbo.Series_copages ADD CONSTRAINT
	                                    FK_Series_copages_Libros_salidas FOREIGN KEY
	                                    (
	                                    Fk_libro_salidas_vino
	                                    ) REFERENCES dbo.Libros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ;
                                    ALTER TABLE dbo.Series_copages ADD CONSTRAINT
	                                    FK_Series_copages_Libros_entrada FOREIGN KEY
	                                    (
	                                    Fk_libro_entrada_vino
	                                    ) REFERENCES dbo.Libros
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	                                    ");
        }

        [DateTime("16/07/2018")]
        public void Actualizacion_2018_07_16()
        {
            // Mirrors the harvest column added in Actualizacion_2018_07_06, under its own column
            // and constraint names. Without ON UPDATE or ON DELETE clauses, it also defaults to NO
            // ACTION.
            string sql = @"ALTER TABLE dbo.Parametros ADD
	                    Fk_libros_tipo_mov_copage nvarchar(4) NULL
                        ;
                        ALTER TABLE dbo.Parametros ADD CONSTRAINT
	                    FK_Parametros_Libros_tipos_movimientos_copage FOREIGN KEY
	                    (
	                    Fk_libros_tipo_mov_copage
	                    ) REFERENCES dbo.Libros_tipos_movimientos
	                    (
	                    Codigo
	                    )";

            db.ExecuteStoreCommand(sql);
        }

        [DateTime("17/07/2018")]
        public void Actualizacion_2018_07_17()
        {
            // decimal(15,2) holds up to 13 digits before the point and keeps two after it.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas_articulos ADD Cantidad_facturar decimal (15, 2) NULL");
        }

        [DateTime("18/07/2018")]
        public void Actualizacion_2018_07_18()
        {
            // These two calls come before the drops of the same two columns. SQL Server refuses
            // DROP COLUMN on a column that still has a default constraint bound to it.
            db.ExecuteStoreCommand("EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Parametros]', N'Requiere_ssl'");
            db.ExecuteStoreCommand("EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Parametros]', N'Utilizar_mapi'");
            // Each column is dropped by its own command. If one drop throws, for example because
            // the column is already gone, the remaining drops in this method do not run.
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Servidor_correo_smtp");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Direccion_correo_saliente");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Nombre_usuario_correo");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Password_correo");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Utilizar_mapi");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Requiere_ssl");
        }

        /// <summary>
        /// Has no statements.
        /// </summary>
        [DateTime("19/07/2018")]
        public void Actualizacion_2018_07_19()
        {
        }

        /// <summary>
        /// Has no statements.
        /// </summary>
        [DateTime("20/07/2018")]
        public void Actualizacion_2018_07_20()
        {
        }

        [DateTime("21/07/2018")]
        public void Actualizacion_2018_07_21()
        {
            // Fills open-ended discount ranges with wide bounds so that date-range comparisons
            // never meet NULL. Day and month are both 01 in these literals, so the result is the
            // same whether the session reads dates day-first or month-first. Only rows that are
            // still NULL are touched.
            db.ExecuteStoreCommand("update Dtos_grupos_articulo_persona set Fecha_desde = '01-01-2000' where Fecha_desde IS NULL");
            db.ExecuteStoreCommand("update Dtos_grupos_articulo_persona set Fecha_hasta = '01-01-2099' where Fecha_hasta IS NULL");
            db.ExecuteStoreCommand("update Dtos_articulo_persona set Fecha_desde = '01-01-2000' where Fecha_desde IS NULL");
            db.ExecuteStoreCommand("update Dtos_articulo_persona set Fecha_hasta = '01-01-2099' where Fecha_hasta IS NULL");

        }

        [DateTime("22/07/2018")]
        public void Actualizacion_2018_07_22()
        {
            // Auditoria_menus_usuarios is declared without NULL or NOT NULL, so its nullability
            // follows the session's ANSI null-default setting.
            db.ExecuteStoreCommand("ALTER TABLE  Parametros ADD Auditoria_menus BIT NULL,Auditoria_menus_usuarios nvarchar(400)");
        }


        [DateTime("23/07/2018")]
        public void Actualizacion_2018_07_23()
        {
            // Both new datetime columns are nullable, so existing Fichajes rows are left valid
            // without a default.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD
                                Fecha_entrada_ofi datetime NULL,
                                Fecha_salida_ofi datetime NULL");

            // Perfiles_jornadas is created first because both the Operarios foreign key and
            // Perfiles_jornadas_tramos, created further down, reference its Id.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Perfiles_jornadas
	                                (
	                                Id nvarchar(10) NOT NULL,
	                                Descripcion nvarchar(200) NULL
	                                )  ON [PRIMARY];
                                ALTER TABLE dbo.Perfiles_jornadas ADD CONSTRAINT
	                                PK_Perfiles_jornadas PRIMARY KEY CLUSTERED 
	                                (
	                                Id
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]
                                    ");

            // The first two constraints sit in the verbatim part of the text. The last one is
            // built from regular strings joined with +, and each piece ends in a space: without
            // those spaces, tokens such as KEY and ( or Codigo and ) would run together into
            // invalid SQL. All three keys use NO ACTION, so the referenced profile, project or
            // incident type cannot be deleted while an operator points to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD
	                                    Num_afiliacion_ss nvarchar(30) NULL,
	                                    Fk_perfil_jornada nvarchar(10) NULL,
	                                    Fk_proyecto nvarchar(20) NULL,
	                                    Fk_tipo_indicencia nvarchar(4) NULL
                                    ;
                                    ALTER TABLE dbo.Operarios ADD CONSTRAINT
	                                    FK_Operarios_Perfiles_jornadas FOREIGN KEY
	                                    (
	                                    Fk_perfil_jornada
	                                    ) REFERENCES dbo.Perfiles_jornadas
	                                    (
	                                    Id
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Operarios ADD CONSTRAINT
	                                    FK_Operarios_Proyecto FOREIGN KEY
	                                    (
	                                    Fk_proyecto
	                                    ) REFERENCES dbo.Proyecto
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    "+
                                    "ALTER TABLE dbo.Operarios ADD CONSTRAINT " +
	                                    "FK_Operarios_Tipo_incidencia FOREIGN KEY " +
	                                    "( " +
	                                    "Fk_tipo_indicencia " +
	                                    ") REFERENCES dbo.Tipo_incidencia " +
	                                    "( " +
	                                    "Codigo " +
	                                    ") ON UPDATE  NO ACTION " +
	                                     "ON DELETE  NO ACTION ");

            // The composite primary key allows one row per Tramo within each profile. For example,
            // profile 'P1' can have tramos 1 and 2, but not two rows numbered 1. Tramo is a
            // tinyint, so it ranges from 0 to 255. The foreign key starts out as NO ACTION;
            // Actualizacion_2018_09_02 later replaces it.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Perfiles_jornadas_tramos
	                                (
	                                Fk_perfil_jornada nvarchar(10) NOT NULL,
	                                Tramo tinyint NOT NULL,
	                                Hora_entrada time(7) NULL,
	                                Hora_salida time(7) NULL,
	                                Minutos_descanso int NULL,
	                                Descanso_retribuido bit NULL,
	                                Horas_efectivas decimal(5, 2) NULL
	                                )  ON [PRIMARY]
                                ;
                                ALTER TABLE dbo.Perfiles_jornadas_tramos ADD CONSTRAINT
	                                PK_Perfiles_jornadas_tramos PRIMARY KEY CLUSTERED 
	                                (
	                                Fk_perfil_jornada,
	                                Tramo
	                                ) WITH( STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON [PRIMARY]

                                ;
                                ALTER TABLE dbo.Perfiles_jornadas_tramos ADD CONSTRAINT
	                                FK_Perfiles_jornadas_tramos_Perfiles_jornadas FOREIGN KEY
	                                (
	                                Fk_perfil_jornada
	                                ) REFERENCES dbo.Perfiles_jornadas
	                                (
	                                Id
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");

        }


        [DateTime("24/07/2018")]
        public void Actualizacion_2018_07_24()
        {
            // Both columns are nullable so they can be added to populated tables; the next command
            // fills Id_fichaje.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD
                            Id_fichaje nvarchar(4) NULL,
	                        Pwd_fichaje nvarchar(4) NULL");
            // Takes the last four characters of each code. For example, 'OP0012' becomes '0012',
            // and a code shorter than four characters, such as 'A7', is copied whole. The result
            // fits the nvarchar(4) column.
            db.ExecuteStoreCommand("UPDATE Operarios set Id_fichaje=RIGHT(Codigo,4)");
            // The unique constraint is built over the values just written. If two operator codes
            // end in the same four characters, this command throws and the constraint is not
            // created. SQL Server also lets a unique constraint hold only one NULL, so at most one
            // operator can later be left without Id_fichaje.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Operarios ADD CONSTRAINT " +
                            "IX_Operarios_id_fichaje UNIQUE NONCLUSTERED " +
                            "( " +
                            "Id_fichaje " +

                            ") WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }

        [DateTime("25/07/2018")]
        public void Actualizacion_2018_07_25()
        {
            // One batch touches three tables. The two Calidad foreign keys follow the ALTER that
            // adds their columns, and both use NO ACTION, so the referenced campaign or brand
            // cannot be deleted while a Calidad row points to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Calidad_lineas ADD
	                                Conformidad tinyint NULL,
	                                Observaciones nvarchar(500) NULL
                                    ;
                                    ALTER TABLE dbo.Parametros_analisis ADD
	                                    Texto_no_conformidad nvarchar(250) NULL,
	                                    Texto_conformidad nvarchar(250) NULL
                                    ;
                                    ALTER TABLE dbo.Calidad ADD
                                    Fk_campaña int NULL,
	                                Fk_marca int NULL
                                    ;
                                    ALTER TABLE dbo.Calidad ADD CONSTRAINT
	                                    FK_Calidad_Campañas FOREIGN KEY
	                                    (
	                                    Fk_campaña
	                                    ) REFERENCES dbo.Campañas
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
	
                                    ;
                                    ALTER TABLE dbo.Calidad ADD CONSTRAINT
	                                    FK_Calidad_Marca FOREIGN KEY
	                                    (
	                                    Fk_marca
	                                    ) REFERENCES dbo.Marca
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION 
                                    ");

        }


        /// <summary>
        /// Has no statements.
        /// </summary>
        [DateTime("26/07/2018")]
        public void Actualizacion_2018_07_26()
        {
        }


        [DateTime("27/07/2018")]
        public void Actualizacion_2018_07_27()
        {
            // Adds a nullable tinyint, which holds values from 0 to 255.
            db.ExecuteStoreCommand("ALTER TABLE Op_control_pesos_cabecera ADD Tipo_control tinyint NULL");
        }

        [DateTime("28/07/2018")]
        public void Actualizacion_2018_07_28()
        {
            // Creation and modification audit columns for Fichajes, all nullable, so existing rows
            // keep NULL until the application fills them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD
	                                Incidencia_historica bit NULL,
	                                Usuario_creacion nvarchar(50) NULL,
	                                Fecha_creacion datetime NULL,
	                                Usuario_modificacion nvarchar(50) NULL,
	                                Fecha_modificacion datetime NULL
                                    ");
            // Sent as a separate command from the Fichajes change, so an error here does not roll
            // back the earlier command.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_caja ADD
	                                Usuario nvarchar(50) NULL,
	                                Fecha_real datetime NULL");
        }



        /// <summary>
        /// Has no statements.
        /// </summary>
        [DateTime("29/07/2018")]
        public void Actualizacion_2018_07_29()
        {
        }

        [DateTime("30/07/2018")]
        public void Actualizacion_2018_07_30()
        {
            // Added as nullable BIT. Actualizacion_2018_09_07 later backfills its NULLs and adds a
            // default.
            db.ExecuteStoreCommand("ALTER TABLE Fichajes ADD Supervisado BIT NULL");
        }


        [DateTime("31/07/2018")]
        public void Actualizacion_2018_07_31()
        {
            // Each ALTER COLUMN repeats NULL explicitly. Without it, SQL Server would apply the
            // session's null-default setting and could turn the column into NOT NULL. Existing
            // values longer than a new length make the change fail instead of being cut.
            db.ExecuteStoreCommand("ALTER TABLE Parametros_analisis ALTER COLUMN Descripcion nvarchar(100) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros_analisis ALTER COLUMN Especificacion nvarchar(500) NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros_analisis ALTER COLUMN Observaciones nvarchar(500) NULL");
        }

        [DateTime("01/08/2018")]
        public void Actualizacion_2018_08_31()
        {
            // Two tinyint margins, added in separate commands, each limited to the range 0 to 255.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Calculo_horarios_margen_superior tinyint NULL");
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Calculo_horarios_margen_inferior tinyint NULL");
        }


        [DateTime("01/09/2018")]
        public void Actualizacion_2018_09_01()
        {
            // decimal(10,3) allows seven digits before the point. For example, 1234567.125 fits.
            // The foreign key to Tipos_secciones is added in the same batch, after its column.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Envases ADD
                                    Peso_nominal decimal(10, 3) NULL,                                    
                                    TU1 decimal(10, 3) NULL,
                                    TU2 decimal(10, 3) NULL,
                                    Tipo_seccion nvarchar(2) NULL
                                ;
                                ALTER TABLE dbo.Envases ADD CONSTRAINT
                                    FK_Envases_Tipos_secciones FOREIGN KEY
                                    (
                                    Tipo_seccion
                                    ) REFERENCES dbo.Tipos_secciones
                                    (
                                    Codigo
                                    ) ON UPDATE  NO ACTION
                                     ON DELETE  NO ACTION
                                    ");

            // decimal(10,6) leaves only four digits before the point, so the largest value is
            // 9999.999999.
            db.ExecuteStoreCommand("ALTER TABLE Tipos_Secciones ADD Densidad decimal(10,6) NULL");
        }


        [DateTime("02/09/2018")]
        public void Actualizacion_2018_09_02()
        {
            // Adds a nullable display flag to Documentacion_tipos.
            db.ExecuteStoreCommand("ALTER TABLE Documentacion_tipos ADD Mostrar_ficha_tecnica BIT NULL");

            // A constraint's rules cannot be changed in place, so the key from
            // Actualizacion_2018_07_23 is dropped and recreated under the same name. The drop must
            // come first to free that name. With ON DELETE CASCADE, deleting a Perfiles_jornadas
            // row now also deletes its tramos instead of being blocked.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas_tramos
                                        DROP CONSTRAINT FK_Perfiles_jornadas_tramos_Perfiles_jornadas
                                    ;                                    
                                    ALTER TABLE dbo.Perfiles_jornadas_tramos ADD CONSTRAINT
                                        FK_Perfiles_jornadas_tramos_Perfiles_jornadas FOREIGN KEY
                                        (
                                        Fk_perfil_jornada

                                        ) REFERENCES dbo.Perfiles_jornadas
                                        (
                                        Id
                                        ) ON UPDATE  NO ACTION

                                         ON DELETE  CASCADE");
        }

        [DateTime("03/09/2018")]
        public void Actualizacion_2018_09_03()
        {
            // Adds a nullable four-character auxiliary id to each address row.
            db.ExecuteStoreCommand(@"ALTER TABLE Personas_direcciones ADD Id_auxiliar nvarchar(4) NULL");
        }

        [DateTime("04/09/2018")]
        public void Actualizacion_2018_09_04()
        {
            // Adds a nullable flag to Parametros.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Comprobacion_linea_pedido_parcial_en_carga BIT NULL");
        }

        [DateTime("05/09/2018")]
        public void Actualizacion_2018_09_05()
        {
            // Proporcion becomes decimal(5,2), so at most three digits fit before the point. For
            // example, 100.00 is valid, but an existing value of 1000 would make the ALTER fail.
            db.ExecuteStoreCommand("ALTER TABLE Lotes_variedades ALTER COLUMN Proporcion decimal(5,2) NULL");
            // Adds a nullable bit to Series_copages, under the column name as written.
            db.ExecuteStoreCommand("ALTER TABLE Series_copages ADD Control_lotes_varieades bit NULL");
        }

        [DateTime("06/09/2018")]
        public void Actualizacion_2018_09_06()
        {
            // Adds a second, nullable set of schedule columns to each tramo. They parallel the
            // existing ones and use the same types.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas_tramos ADD
	                    Hora_entrada_ofi time(7) NULL,
	                    Hora_salida_ofi time(7) NULL,
	                    Minutos_descanso_ofi int NULL,
	                    Descanso_retribuido_ofi bit NULL,
	                    Horas_efectivas_ofi decimal(5, 2) NULL");
        }

        [DateTime("07/09/2018")]
        public void Actualizacion_2018_09_07()
        {
            // Adds a nullable origin code to Fichajes.
            db.ExecuteStoreCommand("ALTER TABLE Fichajes ADD Origen tinyint NULL");
            // A new default only applies to future inserts that omit the column; it does not touch
            // existing rows. So existing NULLs are set to 0 first, and afterwards old and new rows
            // agree.
            db.ExecuteStoreCommand("update fichajes set supervisado=0 WHERE Supervisado IS NULL");
            // Named default constraint: inserts that omit Supervisado now store 0.
            db.ExecuteStoreCommand("ALTER TABLE [dbo].[Fichajes] ADD  CONSTRAINT [DF_Fichajes_supervisado]  DEFAULT ((0)) FOR [Supervisado]");
        }


        [DateTime("08/09/2018")]
        public void Actualizacion_2018_09_08()
        {
            // No NULL or NOT NULL is given here, so nullability follows the session's ANSI
            // null-default setting.
            db.ExecuteStoreCommand("ALTER TABLE Calidad ADD Id_referencia nvarchar(50)");
        }

        [DateTime("09/09/2018")]
        public void Actualizacion_2018_09_09()
        {
            // The column and its foreign key are sent as two commands, so the column exists before
            // the constraint refers to it.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD Fk_persona nvarchar(15) NULL");
            // NO ACTION on both actions: a Personas row referenced by a Fichajes row cannot be
            // deleted, and its Codigo cannot be changed.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD CONSTRAINT FK_Fichajes_Personas FOREIGN KEY (Fk_persona) REFERENCES dbo.Personas (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION");
        }

        [DateTime("10/09/2018")]
        public void Actualizacion_2018_09_10()
        {
            Globales.ClsEstado<bool> valida = new Globales.ClsEstado<bool>();
            
         
            // Loads the SQL from a resource embedded in the executing assembly. If no resource has
            // this name, GetManifestResourceStream returns null, and the StreamReader constructor
            // then throws ArgumentNullException.
            var assembly = Assembly.GetExecutingAssembly();
            var resetStream = assembly.GetManifestResourceStream("CalreNix.Scripts.Script_Paises.sql");

            var sr = new System.IO.StreamReader(resetStream);
            string script = sr.ReadToEnd();

            // The script passes through QuitaEspaciosFinal before it is split.
            script = QuitaEspaciosFinal(script);

            // GO is a client-side batch separator, not T-SQL, so the script is split on it and
            // each batch is sent on its own. For example, "A\r\nGO\r\nB\r\nGO\r\n" yields the two
            // batches "A\r\n" and "B\r\n". RemoveEmptyEntries drops the empty piece that
            // consecutive separators or a trailing GO would leave.
            foreach (var sql in script.Split(new[] { "GO\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList())           
            {

                // Any batch that throws is ignored and the loop moves on. As a result, one failing
                // batch never stops the rest of the script, and the method completes even when
                // some batches did not apply.
                try
                {
                    db.ExecuteStoreCommand(sql);
                }
                catch (Exception)
                {
                }

            }

            // The reader is closed only after every batch has been sent.
            sr.Close();
            sr.Dispose();
        }

        [DateTime("11/09/2018")]
        public void Actualizacion_2018_09_11()
        {
            // time without an explicit precision is time(7), which matches the other time columns
            // on this table. Both margins are nullable.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Perfiles_jornadas_tramos ADD Hora_entrada_margen time NULL,Hora_salida_margen Time NULL");

            // Tipos_contrato and its primary key are created before the Operarios column and the
            // foreign key that references them. ON UPDATE CASCADE copies a changed contract code
            // into Operarios. ON DELETE NO ACTION blocks deleting a contract type that any
            // operator still uses.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Tipos_contrato
                                        (
                                        Codigo nvarchar(4) NOT NULL,
                                        Descripcion nvarchar(100) NULL
                                        )  ON[PRIMARY]
                                    ;
                                    ALTER TABLE dbo.Tipos_contrato ADD CONSTRAINT
                                        PK_Tipos_contrato PRIMARY KEY CLUSTERED
                                        (
                                        Codigo
                                        ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]
                                        ;
                                        ALTER TABLE dbo.Operarios ADD
	                                        Fk_tipo_contrato nvarchar(4) NULL
                                        ;
                                        ALTER TABLE dbo.Operarios ADD CONSTRAINT
	                                        FK_Operarios_Tipos_contrato FOREIGN KEY
	                                        (
	                                        Fk_tipo_contrato
	                                        ) REFERENCES dbo.Tipos_contrato
	                                        (
	                                        Codigo
	                                        ) ON UPDATE  CASCADE 
	                                         ON DELETE  NO ACTION 
	                                        ");
        }
    }
}
