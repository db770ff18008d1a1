/*
 * Brings a SQL Server schema forward through dated steps, each a public method tagged with a date
 * string by FechaActualizacion. Non-empty steps send T-SQL through the shared db field's
 * ExecuteStoreCommand, one batch per call. Later steps act on objects from earlier ones, so the
 * steps have to run in date order. For example, Actualizacion_2018_09_02 drops a foreign key
 * created in Actualizacion_2018_07_23. Apart from the IF EXISTS in Actualizacion_2018_07_10 and
 * the caught errors in Actualizacion_2018_09_10, re-running a step that adds or drops an object
 * raises a SQL Server error. Within a step, calls run in sequence, and calls that finished before
 * a failing one stay applied.
 */
using System;
using System.Linq;
using System.Reflection;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        /// <summary>
        /// Adds a code column to Parametros that points at Libros_tipos_movimientos, links Copages
        /// rows to Personas, and creates the analysis-group table that Parametros_analisis then
        /// references. Inside the third call, the CREATE TABLE and its primary key come before the
        /// ALTER that references them, because a foreign key needs its target key to exist already.
        /// </summary>
        [FechaActualizacion("06/07/2018")]
        public void Actualizacion_2018_07_06()
        {
            // The $ prefix has no placeholders, so the text is sent as written. No ON UPDATE or ON
            // DELETE clause is given, which SQL Server treats as NO ACTION: deleting or re-coding
            // a Libros_tipos_movimientos row still referenced from Parametros fails.
            var sql = $@"ALTER TABLE dbo.Parametros ADD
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


            // ON UPDATE CASCADE copies a changed Personas.Codigo into every Copages row that
            // points at it. ON DELETE SET NULL clears Fk_persona when the person is deleted
            // instead of blocking the delete, which works because the column is nullable.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Copages ADD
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

            // Fk_grupo is nvarchar(10), the same type as Param_analisis_grupos.Codigo, as a
            // foreign key column must be. Deleting a group nulls Fk_grupo in its parameters, and
            // re-coding a group cascades. Especificacion starts at nvarchar(200) and is widened to
            // 500 in Actualizacion_2018_07_31.
            db.ExecuteStoreCommand(@"CREATE TABLE dbo.Param_analisis_grupos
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

        [FechaActualizacion("07/07/2018")]
        public void Actualizacion_2018_07_07()
        {
            // The column is added and filled in two calls because SQL Server compiles a whole
            // batch first, and an UPDATE naming a column added in that same batch fails to
            // compile.
            db.ExecuteStoreCommand(@"ALTER TABLE Productores ADD Declarante_cosecha BIT NULL");
            // With no WHERE clause, every existing producer gets 1. Rows inserted later stay NULL,
            // since no default is declared. Actualizacion_2018_07_10 removes this column again.
            db.ExecuteStoreCommand(@"update Productores set Declarante_cosecha=1");
            // Both new Series_op columns point at Libros.Codigo with NO ACTION. A Libros row
            // referenced as either the outgoing or the incoming book cannot be deleted or re-coded
            // while that reference exists.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_op ADD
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
        [FechaActualizacion("08/07/2018")]
        public void Actualizacion_2018_07_08()
        {
            // A nullable BIT with no default, so existing Parametros rows read NULL rather than 0
            // after this step.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD No_validar_ni_imprimir_alb_venta_al_facturarlo BIT NULL");
        }
        [FechaActualizacion("10/07/2018")]
        public void Actualizacion_2018_07_10()
        {
            // The sys.columns lookup makes the drop conditional. Where Productores has no
            // Declarante_cosecha column, the step does nothing instead of raising an error. Where
            // Actualizacion_2018_07_07 added it, the column and its values are removed.
            db.ExecuteStoreCommand(@"IF EXISTS (
                                          SELECT * 
                                          FROM   sys.columns 
                                          WHERE  object_id = OBJECT_ID(N'[dbo].[Productores]') 
                                                 AND name = 'Declarante_cosecha'
                                        )  ALTER TABLE dbo.Productores DROP COLUMN Declarante_cosecha");
        }
        [FechaActualizacion("11/07/2018")]
        public void Actualizacion_2018_07_11()
        {
            // The primary key is added by a separate ALTER after the CREATE because the constraint
            // needs the table. Every other column is nullable, so a new row needs only its
            // uniqueidentifier Id. The same batch also adds ug_fe to Parametros.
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
        [FechaActualizacion("12/07/2018")]
        public void Actualizacion_2018_07_12()
        {
            // The clustered primary key allows one row per SerieTipoDoc code. Numero_firmas is
            // tinyint, so it holds 0 to 255. The name PK_Table_2 is used as written and, like any
            // constraint name, has to be unique in the schema.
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
        [FechaActualizacion("13/07/2018")]
        public void Actualizacion_2018_07_13()
        {
            // decimal(5,2) keeps five digits, two after the point, so the largest storable value
            // is 999.99, and 1000.00 raises an arithmetic overflow.
            db.ExecuteStoreCommand("ALTER TABLE Op ADD Grado_enologico decimal(5,2) NULL ,Grado_etiqueta decimal(5,2) NULL");
        }
        /// <summary>
        /// Has no statements; calling it leaves the database unchanged.
        /// </summary>
        [FechaActualizacion("14/07/2018")]
        public void Actualizacion_2018_07_14()
        {
        }
        [FechaActualizacion("15/07/2018")]
        public void Actualizacion_2018_07_15()
        {
            // Applies the Series_op change of Actualizacion_2018_07_07 to Series_copages, with the
            // same two nullable columns and NO ACTION keys to Libros.Codigo.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Series_copages ADD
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
        [FechaActualizacion("16/07/2018")]
        public void Actualizacion_2018_07_16()
        {
            // Same shape as the first statement of Actualizacion_2018_07_06 but for the copage
            // movement type. Without ON clauses, the key is NO ACTION for both update and delete.
            var sql = $@"ALTER TABLE dbo.Parametros ADD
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
        [FechaActualizacion("17/07/2018")]
        public void Actualizacion_2018_07_17()
        {
            // With scale 2, a value such as 12.345 is stored rounded to 12.35.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Personas_articulos ADD Cantidad_facturar decimal (15, 2) NULL");
        }
        [FechaActualizacion("18/07/2018")]
        public void Actualizacion_2018_07_18()
        {
            // RemoveDefaultConstraints is executed for Requiere_ssl and Utilizar_mapi before the
            // drops below. SQL Server refuses DROP COLUMN while a default constraint is still
            // bound to a column. The other four columns are dropped without that call.
            db.ExecuteStoreCommand("EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Parametros]', N'Requiere_ssl'");
            db.ExecuteStoreCommand("EXEC[dbo].[RemoveDefaultConstraints] N'[dbo].[Parametros]', N'Utilizar_mapi'");
            // Each drop is its own call, so if one fails, the columns dropped before it stay
            // dropped and the rest remain.
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Servidor_correo_smtp");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Direccion_correo_saliente");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Nombre_usuario_correo");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Password_correo");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Utilizar_mapi");
            db.ExecuteStoreCommand("ALTER TABLE Parametros DROP COLUMN Requiere_ssl");
        }
        /// <summary>
        /// No statements, like Actualizacion_2018_07_14.
        /// </summary>
        [FechaActualizacion("19/07/2018")]
        public void Actualizacion_2018_07_19()
        {
        }
        [FechaActualizacion("20/07/2018")]
        public void Actualizacion_2018_07_20()
        {
        }
        [FechaActualizacion("21/07/2018")]
        public void Actualizacion_2018_07_21()
        {
            // Gives every discount row a closed date range by filling only NULL bounds; rows that
            // already have a date keep it. Day and month are both 01, so each literal means the
            // first of January whether the session reads dates as day-month or month-day.
            db.ExecuteStoreCommand("update Dtos_grupos_articulo_persona set Fecha_desde = '01-01-2000' where Fecha_desde IS NULL");
            db.ExecuteStoreCommand("update Dtos_grupos_articulo_persona set Fecha_hasta = '01-01-2099' where Fecha_hasta IS NULL");
            // The same bounds are applied to the per-article discounts as to the per-group ones
            // above.
            db.ExecuteStoreCommand("update Dtos_articulo_persona set Fecha_desde = '01-01-2000' where Fecha_desde IS NULL");
            db.ExecuteStoreCommand("update Dtos_articulo_persona set Fecha_hasta = '01-01-2099' where Fecha_hasta IS NULL");
        }
        [FechaActualizacion("22/07/2018")]
        public void Actualizacion_2018_07_22()
        {
            // Auditoria_menus_usuarios has no NULL or NOT NULL keyword, so its nullability follows
            // the session's ANSI null default setting.
            db.ExecuteStoreCommand("ALTER TABLE  Parametros ADD Auditoria_menus BIT NULL,Auditoria_menus_usuarios nvarchar(400)");
        }
        [FechaActualizacion("23/07/2018")]
        public void Actualizacion_2018_07_23()
        {
            // Both datetime columns are nullable, so existing time records read NULL in them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD
                                Fecha_entrada_ofi datetime NULL,
                                Fecha_salida_ofi datetime NULL");
            // Perfiles_jornadas gets its own call before the Operarios call, because the foreign
            // key there needs this table and its Id key to exist.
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
            // The three foreign keys need their targets: Perfiles_jornadas from the call above,
            // and Proyecto and Tipo_incidencia, which this method does not create. Each new column
            // must match its target key's type, e.g. Fk_perfil_jornada nvarchar(10) against
            // Perfiles_jornadas.Id. Fk_tipo_indicencia is used as written.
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
                                    ALTER TABLE dbo.Operarios ADD CONSTRAINT
	                                    FK_Operarios_Tipo_incidencia FOREIGN KEY
	                                    (
	                                    Fk_tipo_indicencia
	                                    ) REFERENCES dbo.Tipo_incidencia
	                                    (
	                                    Codigo
	                                    ) ON UPDATE  NO ACTION 
	                                     ON DELETE  NO ACTION ");

            // The key is the pair (Fk_perfil_jornada, Tramo): a profile can hold many segments,
            // numbered 0 to 255 by the tinyint, but each number only once. The foreign key starts
            // as NO ACTION, so deleting a profile that still has segments fails until
            // Actualizacion_2018_09_02 switches deletes to CASCADE.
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
        [FechaActualizacion("24/07/2018")]
        public void Actualizacion_2018_07_24()
        {
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD
                            Id_fichaje nvarchar(4) NULL,
	                        Pwd_fichaje nvarchar(4) NULL");

            // Seeds each operator's Id_fichaje from the last four characters of Codigo, e.g.
            // 'OP0123' gives '0123', and this has to finish before the constraint below. If two
            // codes share their last four characters, such as 'A0012' and 'B0012', creating the
            // constraint fails and the copied values stay in place.
            db.ExecuteStoreCommand(@"UPDATE Operarios set Id_fichaje=RIGHT(Codigo,4)");
            // A SQL Server UNIQUE constraint treats NULL as a value, so at most one operator can
            // have no Id_fichaje once this is in place.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Operarios ADD CONSTRAINT
                            IX_Operarios_id_fichaje UNIQUE NONCLUSTERED
                            (
                            Id_fichaje

                            ) WITH(STATISTICS_NORECOMPUTE = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS = ON, ALLOW_PAGE_LOCKS = ON) ON[PRIMARY]");
        }
        [FechaActualizacion("25/07/2018")]
        public void Actualizacion_2018_07_25()
        {
            // Everything runs in one batch. The new Calidad keys reference Campañas.Codigo and
            // Marca.Codigo with NO ACTION, so a campaign or brand used by a quality record cannot
            // be deleted or re-coded.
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
        [FechaActualizacion("26/07/2018")]
        public void Actualizacion_2018_07_26()
        {
        }
        [FechaActualizacion("27/07/2018")]
        public void Actualizacion_2018_07_27()
        {
            // Tipo_control is tinyint, so it holds 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE Op_control_pesos_cabecera ADD Tipo_control tinyint NULL");
        }
        [FechaActualizacion("28/07/2018")]
        public void Actualizacion_2018_07_28()
        {
            // Adds creation and modification tracking columns to Fichajes and two columns to
            // Movimientos_caja in separate calls. All are nullable, so existing rows read NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Fichajes ADD
	                                Incidencia_historica bit NULL,
	                                Usuario_creacion nvarchar(50) NULL,
	                                Fecha_creacion datetime NULL,
	                                Usuario_modificacion nvarchar(50) NULL,
	                                Fecha_modificacion datetime NULL
                                    ");
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Movimientos_caja ADD
	                                Usuario nvarchar(50) NULL,
	                                Fecha_real datetime NULL");
        }
        [FechaActualizacion("29/07/2018")]
        public void Actualizacion_2018_07_29()
        {
        }
        [FechaActualizacion("30/07/2018")]
        public void Actualizacion_2018_07_30()
        {
            // Existing rows start with Supervisado NULL; Actualizacion_2018_09_07 later turns
            // those NULLs into 0 and adds a default.
            db.ExecuteStoreCommand(@"ALTER TABLE Fichajes ADD Supervisado BIT NULL");
        }
        [FechaActualizacion("31/07/2018")]
        public void Actualizacion_2018_07_31()
        {
            // ALTER COLUMN to a shorter size fails if any stored value is longer, e.g. a
            // 150-character Descripcion blocks nvarchar(100). Especificacion only grows, from the
            // nvarchar(200) of Actualizacion_2018_07_06 to 500, so that check cannot fail for it.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros_analisis ALTER COLUMN Descripcion nvarchar(100) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros_analisis ALTER COLUMN Especificacion nvarchar(500) NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros_analisis ALTER COLUMN Observaciones nvarchar(500) NULL");
        }
        [FechaActualizacion("01/08/2018")]
        public void Actualizacion_2018_08_31()
        {
            // Two tinyint columns, each added in its own call, so each margin holds 0 to 255.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Calculo_horarios_margen_superior tinyint NULL");
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Calculo_horarios_margen_inferior tinyint NULL");
        }
        [FechaActualizacion("01/09/2018")]
        public void Actualizacion_2018_09_01()
        {
            // Tipo_seccion nvarchar(2) must match the type of Tipos_secciones.Codigo for the key
            // to be created. The three decimal(10,3) columns hold up to 9999999.999.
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
            // decimal(10,6) leaves four digits before the point, so the largest density is
            // 9999.999999.
            db.ExecuteStoreCommand(@"ALTER TABLE Tipos_Secciones ADD Densidad decimal(10,6) NULL");
        }
        [FechaActualizacion("02/09/2018")]
        public void Actualizacion_2018_09_02()
        {
            // A nullable BIT, so existing document types read NULL.
            db.ExecuteStoreCommand("ALTER TABLE Documentacion_tipos ADD Mostrar_ficha_tecnica BIT NULL");

            // A foreign key's actions cannot be changed in place, so the key is dropped and
            // re-added under the same name; the drop must come first or the add fails on the
            // duplicate name. From here on, deleting a profile deletes its segments, while
            // changing a profile Id that segments reference is still refused.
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
        [FechaActualizacion("03/09/2018")]
        public void Actualizacion_2018_09_03()
        {
            // Id_auxiliar is nullable nvarchar(4), so existing addresses read NULL.
            db.ExecuteStoreCommand("ALTER TABLE Personas_direcciones ADD Id_auxiliar nvarchar(4) NULL");
        }
        [FechaActualizacion("04/09/2018")]
        public void Actualizacion_2018_09_04()
        {
            // A nullable BIT with no default, read as NULL on existing Parametros rows.
            db.ExecuteStoreCommand("ALTER TABLE Parametros ADD Comprobacion_linea_pedido_parcial_en_carga BIT NULL");
        }
        [FechaActualizacion("05/09/2018")]
        public void Actualizacion_2018_09_05()
        {
            // Proporcion becomes decimal(5,2), at most 999.99. The change fails if a stored value
            // needs four digits before the point, such as 1000.
            db.ExecuteStoreCommand("ALTER TABLE Lotes_variedades ALTER COLUMN Proporcion decimal(5,2) NULL");
            // The column name Control_lotes_varieades is used as written.
            db.ExecuteStoreCommand("ALTER TABLE Series_copages ADD Control_lotes_varieades bit NULL");
        }
        [FechaActualizacion("06/09/2018")]
        public void Actualizacion_2018_09_06()
        {
            // Adds a second set of segment fields beside those from Actualizacion_2018_07_23, each
            // with the same type as its counterpart, e.g. time(7) and decimal(5,2).
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Perfiles_jornadas_tramos ADD
	                    Hora_entrada_ofi time(7) NULL,
	                    Hora_salida_ofi time(7) NULL,
	                    Minutos_descanso_ofi int NULL,
	                    Descanso_retribuido_ofi bit NULL,
	                    Horas_efectivas_ofi decimal(5, 2) NULL");
        }
        [FechaActualizacion("07/09/2018")]
        public void Actualizacion_2018_09_07()
        {
            db.ExecuteStoreCommand("ALTER TABLE Fichajes ADD Origen tinyint NULL");
            // Existing NULLs are set to 0 first, because a DEFAULT fills only rows inserted
            // without a value and leaves existing NULLs untouched. For example, a row inserted
            // before this step keeps 0, and a later insert that omits Supervisado also gets 0.
            db.ExecuteStoreCommand("update fichajes set supervisado=0 WHERE Supervisado IS NULL");
            // The column stays nullable, so an insert that passes NULL explicitly still stores
            // NULL despite this default.
            db.ExecuteStoreCommand(@"ALTER TABLE [dbo].[Fichajes] ADD  CONSTRAINT [DF_Fichajes_supervisado]  DEFAULT ((0)) FOR [Supervisado]");
        }
        [FechaActualizacion("08/09/2018")]
        public void Actualizacion_2018_09_08()
        {
            // No NULL keyword is given, so nullability follows the session default, as in
            // Actualizacion_2018_07_22.
            db.ExecuteStoreCommand("ALTER TABLE Calidad ADD Id_referencia nvarchar(50)");
        }
        [FechaActualizacion("09/09/2018")]
        public void Actualizacion_2018_09_09()
        {
            // The column and the key are added in two calls because the constraint needs the
            // column. nvarchar(15) is the same type used for Copages.Fk_persona in
            // Actualizacion_2018_07_06.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fichajes ADD Fk_persona nvarchar(15) NULL");
            // NO ACTION in both directions, unlike Copages.Fk_persona: a person referenced by a
            // time record can be neither deleted nor re-coded.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Fichajes ADD CONSTRAINT FK_Fichajes_Personas FOREIGN KEY (Fk_persona) REFERENCES dbo.Personas (Codigo) ON UPDATE  NO ACTION ON DELETE  NO ACTION");
        }
        [FechaActualizacion("10/09/2018")]
        public void Actualizacion_2018_09_10()
        {

            // The script comes from a resource embedded in the assembly that contains BBDD.
            Assembly assembly = typeof(BBDD).Assembly;
            // The name must match the embedded resource exactly. If it doesn't,
            // GetManifestResourceStream returns null and the StreamReader constructor throws
            // ArgumentNullException before any SQL runs.
            var streamReader =new System.IO.StreamReader(assembly.GetManifestResourceStream($"ZaldeVel.Scripts.Actualizaciones.Script_Paises.sql"));
            string query = streamReader.ReadToEnd();           
            // The text returned by QuitaEspaciosFinal replaces the loaded text before splitting.
            query = QuitaEspaciosFinal(query);
            // GO is a client-side batch separator that SQL Server does not accept, so the text is
            // cut at each GO followed by CRLF and sent as separate batches. A GO line ending in a
            // bare LF does not match. For example, "A\r\nGO\r\nB\r\nGO\r\n" splits into "A\r\n",
            // "B\r\n" and an empty piece, which RemoveEmptyEntries drops.
            var queries= query.Split(new string[] { "GO\r\n" },StringSplitOptions.RemoveEmptyEntries).ToList();    
            // Batches run one per call, in script order.
            foreach (var q in queries)
            {
                // Any exception from a batch is caught and discarded, so a failing batch does not
                // stop the later ones, and the method returns normally.
                try
                {
                    db.ExecuteStoreCommand(q);
                }
                catch (Exception)
                {

                }
            }
            // Closing the reader also closes the resource stream it wraps.
            streamReader.Close();
            streamReader.Dispose();      
        }
        [FechaActualizacion("11/09/2018")]
        public void Actualizacion_2018_09_11()
        {
            // time without a precision is time(7), the same type as the other hour columns of
            // Perfiles_jornadas_tramos.
            db.ExecuteStoreCommand("ALTER TABLE dbo.Perfiles_jornadas_tramos ADD Hora_entrada_margen time NULL,Hora_salida_margen Time NULL");

            // Tipos_contrato and its key are created before Operarios gets Fk_tipo_contrato and
            // the foreign key, all in one batch. Re-coding a contract type cascades to operators,
            // while deleting one still in use fails.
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
