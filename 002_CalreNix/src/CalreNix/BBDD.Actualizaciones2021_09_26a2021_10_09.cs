/*
 * Applies a sequence of schema changes to the application's SQL Server database, one public method
 * per day, each tagged with a DateTime attribute that carries the same day as its method name.
 * Almost every step passes a raw T-SQL string to db.ExecuteStoreCommand; the one exception calls
 * Enumeraciones.GeneraParametrosFijos with the same context. Several methods have empty bodies and
 * change nothing. The methods depend on each other in order: the update that makes
 * Alb_liq_lin.Rvc_estado NOT NULL touches a column that only an earlier method creates. None of
 * them checks whether its columns already exist, and SQL Server rejects an ADD of a column that is
 * already present.
 */
using System;
using System.Data.Common;
using System.Data.Entity;

namespace CalreNix
{
    public partial class BBDD
    {
        /// <summary>
        /// Actualización que añade campos a tabla documentación
        /// </summary>
        [DateTime("26/09/2021")]
        public void Actualizacion_2021_09_26()
        {
            // One command carries three statements, and the order matters: Fk_centro must be added
            // before the constraint that names it. Because the column is nullable, existing
            // Documentacion rows keep NULL and pass the foreign key, which SQL Server checks only
            // on non-null values. NO ACTION on both update and delete makes SQL Server reject
            // changing or deleting a Centros.Codigo that a document still references. The two
            // Inventario_cabecera audit columns are also nullable, and Usuario_modificacion holds
            // at most 15 characters.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Documentacion ADD Fk_centro int NULL;
                                    ALTER TABLE dbo.Documentacion ADD CONSTRAINT
                                        FK_Documentacion_Centros FOREIGN KEY
                                        (
                                        Fk_centro
                                        ) REFERENCES dbo.Centros
                                        (
                                        Codigo
                                        ) ON UPDATE NO ACTION
                                         ON DELETE NO ACTION
                                    ;
                                    ALTER TABLE dbo.Inventario_cabecera ADD
	                                    Fecha_modificacion datetime NULL,
	                                    Usuario_modificacion nvarchar(15) NULL
                                    ");
        }

        /// <summary>
        /// Actualización que recrea la estructura de tabla aica_vino_mosto porque se envió mal
        /// y añade Estados_rvc_no_vinificar a Parametros, Centros_permitidos a Series_albaranes_liq,
        /// Rvc_estado y Rvc_error a Alb_liq_lin y Matricula2 a Alb_liq
        /// </summary>
        [DateTime("28/09/2021")]
        public void Actualizacion_2021_09_28()
        {
            // Dropping the table discards any rows it held along with its primary and foreign key
            // constraints, which frees the constraint names PK_Registros_vino and
            // FK_Registros_campañas for the CREATE that follows. In the new table only Id is NOT
            // NULL. It has no default, so every insert must supply its own GUID. Every figure
            // column is a nullable int. The foreign key to Campañas.Codigo is added WITH CHECK,
            // but the new table is empty, so the check has no existing rows to validate.
            db.ExecuteStoreCommand(@"DROP TABLE dbo.Aica_vino_mosto
                                    ;
                                    CREATE TABLE [dbo].[Aica_vino_mosto](
                [Id] [uniqueidentifier] NOT NULL,
                [Fk_campaña] [int] NULL,
                [Mes] [int] NULL,
                [Reovi] [nvarchar](30) NULL,
                [Nidpb] [nvarchar](30) NULL,
                [V_Kg_Tinta] [int] NULL,
                [V_Kg_Blanca] [int] NULL,
                [V_A_Tinto_Granel] [int] NULL,
                [V_A_Tinto_Envasado] [int] NULL,
                [V_A_Blanco_Granel] [int] NULL,
                [V_A_Blanco_Envasado] [int] NULL,
                [V_A_Total] [int] NULL,
                [V_B1_Tinto] [int] NULL,
                [V_B1_Blanco] [int] NULL,
                [V_B1_Totales] [int] NULL,
                [V_B2_Tinto] [int] NULL,
                [V_B2_Blanco] [int] NULL,
                [V_B2_Totales] [int] NULL,
                [V_B_Tinto_Total] [int] NULL,
                [V_B_Blanco_Total] [int] NULL,
                [V_B_Totales_Total] [int] NULL,
                [V_C1_Tinto_Granel] [int] NULL,
                [V_C1_Tinto_Envasado] [int] NULL,
                [V_C1_Blanco_Granel] [int] NULL,
                [V_C1_Blanco_Envasado] [int] NULL,
                [V_C1_Totales] [int] NULL,
                [V_C2_Tinto_Granel] [int] NULL,
                [V_C2_Tinto_Envasado] [int] NULL,
                [V_C2_Blanco_Granel] [int] NULL,
                [V_C2_Blanco_Envasado] [int] NULL,
                [V_C2_Totales] [int] NULL,
                [V_C3_Tinto_Granel] [int] NULL,
                [V_C3_Tinto_Envasado] [int] NULL,
                [V_C3_Blanco_Granel] [int] NULL,
                [V_C3_Blanco_Envasado] [int] NULL,
                [V_C3_Totales] [int] NULL,
                [V_C_Totales_Tinto_Granel] [int] NULL,
                [V_C_Tinto_Env] [int] NULL,
                [V_C_Totales_Blanco_Granel] [int] NULL,
                [V_C_Totales_Blanco_Envasado] [int] NULL,
                [V_C_Totales_Total] [int] NULL,
                [V_D1_1_Tinto_Granel] [int] NULL,
                [V_D1_1_Tinto_Env] [int] NULL,
                [V_D1_1_Blanco_Granel] [int] NULL,
                [V_D1_1_Blanco_Env] [int] NULL,
                [V_D1_1_Totales] [int] NULL,
                [V_D1_2_Tinto_Granel] [int] NULL,
                [V_D1_2_Tinto_Env] [int] NULL,
                [V_D1_2_Blanco_Granel] [int] NULL,
                [V_D1_2_Blanco_Env] [int] NULL,
                [V_D1_2_Totales] [int] NULL,
                [V_D1_3_Tinto_Granel] [int] NULL,
                [V_D1_3_Tinto_Env] [int] NULL,
                [V_D1_3_Blanco_Granel] [int] NULL,
                [V_D1_3_Blanco_Env] [int] NULL,
                [V_D1_3_Totales] [int] NULL,
                [V_D1_Totales_Tinto_Granel] [int] NULL,
                [V_D1_Totales_Tinto_Env] [int] NULL,
                [V_D1_Totales_Blanco_Granel] [int] NULL,
                [V_D1_Totales_Blanco_Envasado] [int] NULL,
                [V_D1_Totales_Total] [int] NULL,
                [V_D2_1_Tinto_Granel] [int] NULL,
                [V_D2_1_Tinto_Env] [int] NULL,
                [V_D2_1_Blanco_Granel] [int] NULL,
                [V_D2_1_Blanco_Env] [int] NULL,
                [V_D2_1_Totales] [int] NULL,
                [V_D2_2_Tinto_Granel] [int] NULL,
                [V_D2_2_Tinto_Env] [int] NULL,
                [V_D2_2_Blanco_Granel] [int] NULL,
                [V_D2_2_Blanco_Env] [int] NULL,
                [V_D2_2_Totales] [int] NULL,
                [V_D2_Totales_Tinto_Granel] [int] NULL,
                [V_D2_Totales_Tinto_Env] [int] NULL,
                [V_D2_Totales_Blanco_Granel] [int] NULL,
                [V_D2_Totales_Blanco_Envasado] [int] NULL,
                [V_D2_Totales_Total] [int] NULL,
                [V_D3_Tinto_Granel] [int] NULL,
                [V_D3_Tinto_Env] [int] NULL,
                [V_D3_Blanco_Granel] [int] NULL,
                [V_D3_Blanco_Env] [int] NULL,
                [V_D3_Totales] [int] NULL,
                [V_D_Totales_Tinto_Granel] [int] NULL,
                [V_D_Totales_Tinto_Env] [int] NULL,
                [V_D_Totales_Blanco_Granel] [int] NULL,
                [V_D_Totales_Blanco_Envasado] [int] NULL,
                [V_D_Totales_Total] [int] NULL,
                [V_E_Totales_Tinto_Granel] [int] NULL,
                [V_E_Totales_Tinto_Env] [int] NULL,
                [V_E_Totales_Blanco_Granel] [int] NULL,
                [V_E_Totales_Blanco_Envasado] [int] NULL,
                [V_E_Totales_Total] [int] NULL,
                [V_F_Totales_Tinto_Granel] [int] NULL,
                [V_F_Totales_Tinto_Env] [int] NULL,
                [V_F_Totales_Blanco_Granel] [int] NULL,
                [V_F_Totales_Blanco_Envasado] [int] NULL,
                [V_F_Totales_Total] [int] NULL,
                [V_G_Totales_Tinto_Granel] [int] NULL,
                [V_G_Totales_Tinto_Env] [int] NULL,
                [V_G_Totales_Blanco_Granel] [int] NULL,
                [V_G_Totales_Blanco_Envasado] [int] NULL,
                [V_G_Totales_Total] [int] NULL,
                [V_H_DOP_Tinto] [int] NULL,
                [V_H_DOP_Blanco] [int] NULL,
                [V_H_DOP_Sup] [int] NULL,
                [V_H_DOP_Totales] [int] NULL,
                [V_H_IGP_Tinto] [int] NULL,
                [V_H_IGP_Blanco] [int] NULL,
                [V_H_IGP_Sup] [int] NULL,
                [V_H_IGP_Totales] [int] NULL,
                [V_H_VSinIG_Tinto] [int] NULL,
                [V_H_VSinIG_Blanco] [int] NULL,
                [V_H_VSinIG_Sup] [int] NULL,
                [V_H_VSinIG_Totales] [int] NULL,
                [V_H_SinIG_Tinto] [int] NULL,
                [V_H_SinIG_Blanco] [int] NULL,
                [V_H_SinIG_Sup] [int] NULL,
                [V_H_SinIG_Totales] [int] NULL,
                [V_H_Totales_Tinto] [int] NULL,
                [V_H_Totales_Blanco] [int] NULL,
                [V_H_Totales_Sup] [int] NULL,
                [V_H_Totales_Totales] [int] NULL,
                [V_I_Dop_Tinto] [int] NULL,
                [V_I_Dop_Blanco] [int] NULL,
                [V_I_Dop_Totales] [int] NULL,
                [V_I_IGP_Tinto] [int] NULL,
                [V_I_IGP_Blanco] [int] NULL,
                [V_I_IGP_Totales] [int] NULL,
                [V_I_VSinIG_Tinto] [int] NULL,
                [V_I_VSinIG_Blanco] [int] NULL,
                [V_I_VSinIG_Totales] [int] NULL,
                [V_I_SinIG_Tinto] [int] NULL,
                [V_I_SinIG_Blanco] [int] NULL,
                [V_I_SinIG_Totales] [int] NULL,
                [V_I_Totales_Tinto] [int] NULL,
                [V_I_Totales_Blanco] [int] NULL,
                [V_I_Totales_Totales] [int] NULL,
                [V_J_DOP_Tinto_Granel] [int] NULL,
                [V_J_DOP_Tinto_Envasado] [int] NULL,
                [V_J_DOP_Blanco_Granel] [int] NULL,
                [V_J_DOP_Blanco_Envasado] [int] NULL,
                [V_J_DOP_Totales] [int] NULL,
                [V_J_IGP_Tinto_Granel] [int] NULL,
                [V_J_IGP_Tinto_Envasado] [int] NULL,
                [V_J_IGP_Blanco_Granel] [int] NULL,
                [V_J_IGP_Blanco_Envasado] [int] NULL,
                [V_J_IGP_Totales] [int] NULL,
                [V_J_VSinIG_Tinto_Granel] [int] NULL,
                [V_J_VSinIG_Tinto_Envasado] [int] NULL,
                [V_J_VSinIG_Blanco_Granel] [int] NULL,
                [V_J_VSinIG_Blanco_Envasado] [int] NULL,
                [V_J_VSinIG_Totales] [int] NULL,
                [V_J_SingIG_Tinto_Granel] [int] NULL,
                [V_J_SingIG_Tinto_Envasado] [int] NULL,
                [V_J_SingIG_Blanco_Granel] [int] NULL,
                [V_J_SingIG_Blanco_Envasado] [int] NULL,
                [V_J_SingIG_Totales] [int] NULL,
                [V_J_Totales_Tinto_Granel] [int] NULL,
                [V_J_Totales_Tinto_Envasado] [int] NULL,
                [V_J_Totales_Blanco_Granel] [int] NULL,
                [V_J_Totales_Blanco_Envasado] [int] NULL,
                [V_J_Totales_Totales] [int] NULL,
                [V_K_DOP_Int_Tinto_Granel] [int] NULL,
                [V_K_DOP_Int_Tinto_Env] [int] NULL,
                [V_K_DOP_Int_Blanco_Granel] [int] NULL,
                [V_K_DOP_Int_Blanco_Env] [int] NULL,
                [V_K_DOP_Int_Totales] [int] NULL,
                [V_K_DOP_Mer_Tinto_Granel] [int] NULL,
                [V_K_DOP_Mer_Tinto_Env] [int] NULL,
                [V_K_DOP_Mer_Blanco_Granel] [int] NULL,
                [V_K_DOP_Mer_Blanco_Env] [int] NULL,
                [V_K_DOP_Mer_Totales] [int] NULL,
                [V_K_DOP_Pais_Tinto_Granel] [int] NULL,
                [V_K_DOP_Pais_Tinto_Env] [int] NULL,
                [V_K_DOP_Pais_Blanco_Granel] [int] NULL,
                [V_K_DOP_Pais_Blanco_Env] [int] NULL,
                [V_K_DOP_Pais_Totales] [int] NULL,
                [V_K_DOP_Total_Tinto_Granel] [int] NULL,
                [V_K_DOP_Total_Tinto_Env] [int] NULL,
                [V_K_DOP_Total_Blanco_Granel] [int] NULL,
                [V_K_DOP_Total_Blanco_Env] [int] NULL,
                [V_K_DOP_Total_Totales] [int] NULL,
                [V_K_IGP_Int_Tinto_Granel] [int] NULL,
                [V_K_IGP_Int_Tinto_Env] [int] NULL,
                [V_K_IGP_Int_Blanco_Granel] [int] NULL,
                [V_K_IGP_Int_Blanco_Env] [int] NULL,
                [V_K_IGP_Int_Totales] [int] NULL,
                [V_K_IGP_Mer_Tinto_Granel] [int] NULL,
                [V_K_IGP_Mer_Tinto_Env] [int] NULL,
                [V_K_IGP_Mer_Blanco_Granel] [int] NULL,
                [V_K_IGP_Mer_Blanco_Env] [int] NULL,
                [V_K_IGP_Mer_Totales] [int] NULL,
                [V_K_IGP_Pais_Tinto_Granel] [int] NULL,
                [V_K_IGP_Pais_Tinto_Env] [int] NULL,
                [V_K_IGP_Pais_Blanco_Granel] [int] NULL,
                [V_K_IGP_Pais_Blanco_Env] [int] NULL,
                [V_K_IGP_Pais_Totales] [int] NULL,
                [V_K_IGP_Total_Tinto_Granel] [int] NULL,
                [V_K_IGP_Total_Tinto_Env] [int] NULL,
                [V_K_IGP_Total_Blanco_Granel] [int] NULL,
                [V_K_IGP_Total_Blanco_Env] [int] NULL,
                [V_K_IGP_Total_Totales] [int] NULL,
                [V_K_VsinIG_Int_Tinto_Granel] [int] NULL,
                [V_K_VsinIG_Int_Tinto_Env] [int] NULL,
                [V_K_VsinIG_Int_Blanco_Granel] [int] NULL,
                [V_K_VsinIG_Int_Blanco_Env] [int] NULL,
                [V_K_VsinIG_Int_Totales] [int] NULL,
                [V_K_VsinIG_Mer_Tinto_Granel] [int] NULL,
                [V_K_VsinIG_Mer_Tinto_Env] [int] NULL,
                [V_K_VsinIG_Mer_Blanco_Granel] [int] NULL,
                [V_K_VsinIG_Mer_Blanco_Env] [int] NULL,
                [V_K_VsinIG_Mer_Totales] [int] NULL,
                [V_K_VsinIG_Pais_Tinto_Granel] [int] NULL,
                [V_K_VsinIG_Pais_Tinto_Env] [int] NULL,
                [V_K_VsinIG_Pais_Blanco_Granel] [int] NULL,
                [V_K_VsinIG_Pais_Blanco_Env] [int] NULL,
                [V_K_VsinIG_Pais_Totales] [int] NULL,
                [V_K_VsinIG_Total_Tinto_Granel] [int] NULL,
                [V_K_VsinIG_Total_Tinto_Env] [int] NULL,
                [V_K_VsinIG_Total_Blanco_Granel] [int] NULL,
                [V_K_VsinIG_Total_Blanco_Env] [int] NULL,
                [V_K_VsinIG_Total_Totales] [int] NULL,
                [V_K_SinIG_Int_Tinto_Granel] [int] NULL,
                [V_K_SinIG_Int_Tinto_Env] [int] NULL,
                [V_K_SinIG_Int_Blanco_Granel] [int] NULL,
                [V_K_SinIG_Int_Blanco_Env] [int] NULL,
                [V_K_SinIG_Int_Totales] [int] NULL,
                [V_K_SinIG_Mer_Tinto_Granel] [int] NULL,
                [V_K_SinIG_Mer_Tinto_Env] [int] NULL,
                [V_K_SinIG_Mer_Blanco_Granel] [int] NULL,
                [V_K_SinIG_Mer_Blanco_Env] [int] NULL,
                [V_K_SinIG_Mer_Totales] [int] NULL,
                [V_K_SinIG_Pais_Tinto_Granel] [int] NULL,
                [V_K_SinIG_Pais_Tinto_Env] [int] NULL,
                [V_K_SinIG_Pais_Blanco_Granel] [int] NULL,
                [V_K_SinIG_Pais_Blanco_Env] [int] NULL,
                [V_K_SinIG_Pais_Totales] [int] NULL,
                [V_K_SinIG_Total_Tinto_Granel] [int] NULL,
                [V_K_SinIG_Total_Tinto_Env] [int] NULL,
                [V_K_SinIG_Total_Blanco_Granel] [int] NULL,
                [V_K_SinIG_Total_Blanco_Env] [int] NULL,
                [V_K_SinIG_Total_Totales] [int] NULL,
                [V_K_Totales_Tinto_Granel] [int] NULL,
                [V_K_Totales_Tinto_Env] [int] NULL,
                [V_K_Totales_Blanco_Granel] [int] NULL,
                [V_K_Totales_Blanco_Env] [int] NULL,
                [V_K_Totales] [int] NULL,
                [M_A_Msin_Tinto] [int] NULL,
                [M_A_Msin_Blanco] [int] NULL,
                [M_A_Msin_Mcon] [int] NULL,
                [M_A_Msin_Mrec] [int] NULL,
                [M_A_Msin_Mfer] [int] NULL,
                [M_A_Totales] [int] NULL,
                [M_B_Msin_Tinto] [int] NULL,
                [M_B_Msin_Blanco] [int] NULL,
                [M_B_Msin_Mcon] [int] NULL,
                [M_B_Msin_Mrec] [int] NULL,
                [M_B_Msin_Mfer] [int] NULL,
                [M_B_Totales] [int] NULL,
                [M_C1_Msin_Tinto] [int] NULL,
                [M_C1_Msin_Blanco] [int] NULL,
                [M_C1_Msin_Mcon] [int] NULL,
                [M_C1_Msin_Mrec] [int] NULL,
                [M_C1_Msin_Mfer] [int] NULL,
                [M_C1_Totales] [int] NULL,
                [M_C2_Msin_Tinto] [int] NULL,
                [M_C2_Msin_Tlanco] [int] NULL,
                [M_C2_Msin_Mcon] [int] NULL,
                [M_C2_Msin_Mrec] [int] NULL,
                [M_C2_Msin_Mfer] [int] NULL,
                [M_C2_Totales] [int] NULL,
                [M_C3_Msin_Tinto] [int] NULL,
                [M_C3_Msin_Blanco] [int] NULL,
                [M_C3_Msin_Mcon] [int] NULL,
                [M_C3_Msin_Mrec] [int] NULL,
                [M_C3_Msin_Mfer] [int] NULL,
                [M_C3_Totales] [int] NULL,
                [M_C_Msin_Tinto] [int] NULL,
                [M_C_Msin_Blanco] [int] NULL,
                [M_C_Msin_Mcon] [int] NULL,
                [M_C_Msin_Mrec] [int] NULL,
                [M_C_Msin_Mfer] [int] NULL,
                [M_C_Totales] [int] NULL,
                [M_D1_Msin_Tinto] [int] NULL,
                [M_D1_Msin_Blanco] [int] NULL,
                [M_D1_Msin_Mcon] [int] NULL,
                [M_D1_Msin_Mrec] [int] NULL,
                [M_D1_Msin_Mfer] [int] NULL,
                [M_D1_Totales] [int] NULL,
                [M_D2_1_Msin_Tinto] [int] NULL,
                [M_D2_1_Msin_Blanco] [int] NULL,
                [M_D2_1_Msin_Mcon] [int] NULL,
                [M_D2_1_Msin_Mrec] [int] NULL,
                [M_D2_1_Msin_Mfer] [int] NULL,
                [M_D2_1_Msin_Totales] [int] NULL,
                [M_D2_2_Msin_Tinto] [int] NULL,
                [M_D2_2_Msin_Blanco] [int] NULL,
                [M_D2_2_Msin_Mcon] [int] NULL,
                [M_D2_2_Msin_Mrec] [int] NULL,
                [M_D2_2_Msin_Mfer] [int] NULL,
                [M_D2_2_Msin_Totales] [int] NULL,
                [M_D_Total_Mer_Ex_Tinto] [int] NULL,
                [M_D_Total_Mer_Ex_Blanco] [int] NULL,
                [M_D_Total_Mer_Ex_Mcon] [int] NULL,
                [M_D_Total_Mer_Ex_Mrec] [int] NULL,
                [M_D_Total_Mer_Ex_Mfer] [int] NULL,
                [M_D_Total_Mer_Ex_Totales] [int] NULL,
                [M_D3_Msin_Tinto] [int] NULL,
                [M_D3_Msin_Blanco] [int] NULL,
                [M_D3_Msin_Mcon] [int] NULL,
                [M_D3_Msin_Mrec] [int] NULL,
                [M_D3_Msin_Mfer] [int] NULL,
                [M_D3_Totales] [int] NULL,
                [M_D_Msin_Tinto] [int] NULL,
                [M_D_Msin_Blanco] [int] NULL,
                [M_D_Msin_Mcon] [int] NULL,
                [M_D_Msin_Mrec] [int] NULL,
                [M_D_Msin_Mfer] [int] NULL,
                [M_D_Totales] [int] NULL,
                [M_E_Msin_Tinto] [int] NULL,
                [M_E_Msin_Blanco] [int] NULL,
                [M_E_Msin_Mcon] [int] NULL,
                [M_E_Msin_Mrec] [int] NULL,
                [M_E_Msin_Mfer] [int] NULL,
                [M_E_Totales] [int] NULL,
                [M_F_Msin_Tinto] [int] NULL,
                [M_F_Msin_Blanco] [int] NULL,
                [M_F_Msin_Mcon] [int] NULL,
                [M_F_Msin_Mrec] [int] NULL,
                [M_F_Msin_Mfer] [int] NULL,
                [M_F_Totales] [int] NULL,
                [M_G_DOP_Tinto] [int] NULL,
                [M_G_DOP_Blanco] [int] NULL,
                [M_G_DOP_Total] [int] NULL,
                [M_G_DOP_Ssup] [int] NULL,
                [M_G_DOP_Rend] [int] NULL,
                [M_G_IGP_Tinto] [int] NULL,
                [M_G_IGP_Blanco] [int] NULL,
                [M_G_IGP_Total] [int] NULL,
                [M_G_IGP_Ssup] [int] NULL,
                [M_G_IGP_Rend] [int] NULL,
                [M_G_VSinIG_Tinto] [int] NULL,
                [M_G_VSinIG_Blanco] [int] NULL,
                [M_G_VSinIG_Total] [int] NULL,
                [M_G_VSinIG_Ssup] [int] NULL,
                [M_G_VSinIG_Rend] [int] NULL,
                [M_G_SinIG_Tinto] [int] NULL,
                [M_G_SinIG_Blanco] [int] NULL,
                [M_G_SinIG_Total] [int] NULL,
                [M_G_SinIG_Ssup] [int] NULL,
                [M_G_SinIG_Rend] [int] NULL,
                [M_G_Totales_Tinto] [int] NULL,
                [M_G_Totales_Blanco] [int] NULL,
                [M_G_Totales_Total] [int] NULL,
                [M_G_Totales_Ssup] [int] NULL,
                [M_G_Totales_Rend] [int] NULL,
                [M_G_Prod_Mostocon] [int] NULL,
                [M_G_Prod_Mostorec] [int] NULL,
                [M_G_Prod_Mostofer] [int] NULL,
                [M_G_Prod_Totales] [int] NULL,
                [M_G_Sup_Mostocon] [int] NULL,
                [M_G_Sup_Mostorec] [int] NULL,
                [M_G_Sup_Mostofer] [int] NULL,
                [M_G_Sup_Totales] [int] NULL,
                [M_G_Rend_Mostocon] [int] NULL,
                [M_G_Rend_Mostorec] [int] NULL,
                [M_G_Rend_Mostofer] [int] NULL,
                [M_G_Rend_Totales] [int] NULL,
                [M_H_Mostosin_Tinto] [int] NULL,
                [M_H_Mostosin_Blanco] [int] NULL,
                [M_H_Mostocon] [int] NULL,
                [M_H_Mostorec] [int] NULL,
                [M_H_Mostofer] [int] NULL,
                [M_H_Totales] [int] NULL,
                [Fecha_presentacion] [datetime] NULL,
                [Fecha] [datetime] NULL,
                    CONSTRAINT [PK_Registros_vino] PRIMARY KEY CLUSTERED 
                    (
                                    [Id] ASC
                    )
                    ) ON [PRIMARY]
                    ;
                    ALTER TABLE [dbo].[Aica_vino_mosto]  WITH CHECK ADD  CONSTRAINT [FK_Registros_campañas] FOREIGN KEY([Fk_campaña])
                    REFERENCES [dbo].[Campañas] ([Codigo])
                    ");
            // Each remaining change runs as its own ExecuteStoreCommand call, so an error here is
            // raised before the later ALTERs run. The new column is nullable, so existing
            // Parametros rows simply hold NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Estados_rvc_no_vinificar nvarchar(20) NULL");
            // Centros_permitidos is stored as a single nvarchar of up to 200 characters rather
            // than as a related table. Any structure inside that text is up to the code that reads
            // it.
            db.ExecuteStoreCommand(@"ALTER TABLE Series_albaranes_liq ADD Centros_permitidos nvarchar(200) NULL");
            // Both columns are added in one statement and start as NULL on existing lines.
            // Rvc_estado is a tinyint, limited to 0 through 255. A later update in this class sets
            // it to 0 and makes it NOT NULL, so that update needs this one to have run first.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq_lin ADD Rvc_estado tinyint NULL,Rvc_error nvarchar(300) NULL");
            // Nullable, up to 40 characters; existing Alb_liq rows get NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq ADD Matricula2 nvarchar(40) NULL");
        }

        /// <summary>
        /// The body is empty, so calling this method sends no command and leaves the schema as it
        /// was.
        /// </summary>
        [DateTime("29/09/2021")]
        public void Actualizacion_2021_09_29()
        {
        }

        /// <summary>
        /// No statements: invoking it has no effect on the database.
        /// </summary>
        [DateTime("30/09/2021")]
        public void Actualizacion_2021_09_30()
        {
        }

        /// <summary>
        /// Completes Rvc_estado, which an earlier update in this class added as nullable; this
        /// method fails if that column does not exist yet.
        /// </summary>
        [DateTime("01/10/2021")]
        public void Actualizacion_2021_10_01()
        {
            // The order of the three statements is required. The UPDATE runs first because ALTER
            // COLUMN to NOT NULL fails while any row still holds NULL. It has no WHERE clause, so
            // it sets every existing line to 0, including lines that already held another state.
            // The DEFAULT constraint comes last, so inserts that omit Rvc_estado receive 0 instead
            // of being rejected by the NOT NULL rule.
            db.ExecuteStoreCommand(@"UPDATE Alb_liq_lin SET Rvc_estado=0;
            ALTER TABLE Alb_liq_lin ALTER COLUMN Rvc_estado tinyint NOT NULL;
            ALTER TABLE Alb_liq_lin ADD CONSTRAINT Df_alb_liq_lin_rvc_estado DEFAULT 0 FOR Rvc_estado");
        }

        /// <summary>
        /// Empty body; nothing is executed.
        /// </summary>
        [DateTime("02/10/2021")]
        public void Actualizacion_2021_10_02()
        {
        }

        /// <summary>
        /// Empty body; calling it changes nothing.
        /// </summary>
        [DateTime("03/10/2021")]
        public void Actualizacion_2021_10_03()
        {
        }

        /// <summary>
        /// No commands are issued here.
        /// </summary>
        [DateTime("04/10/2021")]
        public void Actualizacion_2021_10_04()
        {
        }

        /// <summary>
        /// Empty body, with no effect on the schema or data.
        /// </summary>
        [DateTime("05/10/2021")]
        public void Actualizacion_2021_10_05()
        {
        }

        /// <summary>
        /// Adds the Articulos and Parametros_analisis columns in two separate commands, so if the
        /// second fails the first stays applied.
        /// </summary>
        [DateTime("06/10/2021")]
        public void Actualizacion_2021_10_06()
        {
            // Both columns are nullable tinyint, each holding 0 through 255 or NULL. Existing
            // articles start with NULL in both.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                Tipo_mosto tinyint NULL,
	                                Clasif_calidad tinyint NULL");
            // A nullable bit can be 0, 1 or NULL, so code that reads it has to treat NULL as a
            // third case, distinct from 0.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_analisis ADD
	                                No_imp_variedad_pri bit NULL");
        }

        /// <summary>
        /// Adds a client currency and exchange rate to sales invoices.
        /// </summary>
        [DateTime("07/10/2021")]
        public void Actualizacion_2021_10_07()
        {
            // The smallint column is added before the constraint that refers to it. The foreign
            // key only succeeds if Divisas.Codigo has a matching smallint type. decimal(14, 5)
            // keeps 9 digits before the point and 5 after, so a rate such as 1.08350 is stored
            // exactly, while a sixth decimal is rounded. Existing invoices get NULL in both
            // columns and pass the foreign key unchecked. NO ACTION makes SQL Server reject
            // deleting or renumbering a Divisas row that an invoice still references.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Facturas_venta ADD
	                                Fk_divisa_cliente smallint NULL,
	                                Cambio_divisa_cliente decimal(14, 5) NULL
                                ;
                                ALTER TABLE dbo.Facturas_venta ADD CONSTRAINT
	                                FK_Facturas_venta_DivisasCliente FOREIGN KEY
	                                (
	                                Fk_divisa_cliente
	                                ) REFERENCES dbo.Divisas
	                                (
	                                Codigo
	                                ) ON UPDATE  NO ACTION 
	                                 ON DELETE  NO ACTION ");
        }

        /// <summary>
        /// Adds two weighing-related flags and then runs Enumeraciones.GeneraParametrosFijos.
        /// </summary>
        [DateTime("08/10/2021")]
        public void Actualizacion_2021_10_08()
        {
            // Both flags are nullable BIT columns, so existing Parametros rows hold NULL until
            // something assigns them.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Liq_inm_bascula_quilos_brutos BIT NULL,
	                                Liq_rend_quilos_brutos BIT NULL
                                 ");
            // Runs only after the ALTER above has succeeded, and receives the same db context. It
            // is the only step in these updates that is not a raw SQL string passed to
            // ExecuteStoreCommand.
            Enumeraciones.GeneraParametrosFijos(db);
        }

        /// <summary>
        /// Empty body; calling it sends nothing to the database.
        /// </summary>
        [DateTime("09/10/2021")]
        public void Actualizacion_2021_10_09()
        {
        }

    }
}
