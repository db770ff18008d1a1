/*
 * Applies a run of dated changes to a SQL Server schema, with one public method for each day from
 * 28/09/2021 to 09/10/2021. Each method carries a FechaActualizacion attribute whose dd/MM/yyyy
 * string matches the date in its name. Every change is raw T-SQL passed to ExecuteStoreCommand on
 * the shared db member. None of the statements tests whether a table, column or constraint already
 * exists, and several days have empty bodies. Order matters: the 01/10/2021 method tightens the
 * Rvc_estado column that the 28/09/2021 method adds, so it can only succeed after that one has
 * run.
 */
using SolrelorNetCoreFunciones;
using Microsoft.EntityFrameworkCore;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>
        /// Rebuilds Aica_vino_mosto, then adds nullable columns to Parametros,
        /// Series_albaranes_liq, Alb_liq_lin and Alb_liq, running the five calls in the order
        /// written. The rebuilt table keys rows by a uniqueidentifier Id, holds Fk_campaña and Mes
        /// as int and Reovi and Nidpb as nvarchar(30), and ends with two datetime columns. Between
        /// them is a long run of nullable int columns prefixed V_ and M_. Columns named Totales or
        /// Total are ordinary ints rather than computed columns, so nothing in the schema keeps
        /// them equal to the sum of the columns beside them; they hold whatever is written to them.
        /// </summary>
        [FechaActualizacion("28/09/2021")]
        public void Actualizacion_2021_09_28()
        {
            // Runs as one batch in three steps. DROP TABLE needs Aica_vino_mosto to exist already,
            // because SQL Server raises an error when dropping a missing table. It also discards
            // every row the old table held, and nothing copies those rows across. CREATE TABLE
            // then builds the new layout with Id as the clustered primary key, and the closing
            // ALTER links Fk_campaña to Campañas.Codigo. WITH CHECK validates existing rows, which
            // passes trivially on the freshly created, empty table. Because Fk_campaña allows
            // NULL, a row may carry no campaign, but any non-null value must match an existing
            // Campañas.Codigo.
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

            // Adds Estados_rvc_no_vinificar to Parametros as nvarchar(20) NULL. Because the column
            // is nullable and has no default, SQL Server can add it to a table that already has
            // rows, and each existing row reads NULL until something writes a value. The same
            // holds for the three statements that follow.
            db.ExecuteStoreCommand(@"ALTER TABLE Parametros ADD Estados_rvc_no_vinificar nvarchar(20) NULL");
            // Centros_permitidos is nvarchar(200), so any value written to it, however it is laid
            // out, is limited to 200 characters; existing Series_albaranes_liq rows start at NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE Series_albaranes_liq ADD Centros_permitidos nvarchar(200) NULL");
            // A single ALTER adds two columns to Alb_liq_lin: Rvc_estado as a nullable tinyint,
            // which holds 0 to 255, and Rvc_error as nvarchar(300). Rvc_estado is created nullable
            // so the statement succeeds on a table that already has rows. The 01/10/2021 method
            // later backfills it with 0 and makes it NOT NULL, so that method depends on this line
            // having run first.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq_lin ADD Rvc_estado tinyint NULL,Rvc_error nvarchar(300) NULL");
            // Matricula2 on Alb_liq is nvarchar(40) NULL, and existing rows start at NULL. Running
            // any of these ADD statements a second time fails in SQL Server, because the column
            // name would already exist in the table.
            db.ExecuteStoreCommand(@"ALTER TABLE Alb_liq ADD Matricula2 nvarchar(40) NULL");

        }

        /// <summary>
        /// Carries the 29/09/2021 tag, but its body is empty, so running it sends nothing to the
        /// database and leaves the schema unchanged.
        /// </summary>
        [FechaActualizacion("29/09/2021")]
        public void Actualizacion_2021_09_29()
        {
        }

        /// <summary>
        /// Tagged 30/09/2021 with an empty body; it issues no SQL.
        /// </summary>
        [FechaActualizacion("30/09/2021")]
        public void Actualizacion_2021_09_30()
        {
        }

        /// <summary>
        /// Turns Alb_liq_lin.Rvc_estado, which the 28/09/2021 method added as nullable, into a NOT
        /// NULL column with a default of 0. It needs that earlier method to have run, because every
        /// statement here names that column.
        /// </summary>
        [FechaActualizacion("01/10/2021")]
        public void Actualizacion_2021_10_01()
        {
            // The three steps must stay in this order. The UPDATE sets every row to 0 first,
            // because ALTER COLUMN to NOT NULL fails if any row still holds NULL; if even one line
            // were left at NULL, the whole change would abort. The UPDATE has no WHERE, so any
            // value already in Rvc_estado is also overwritten with 0. After the column becomes NOT
            // NULL, the named default Df_alb_liq_lin_rvc_estado makes inserts that omit Rvc_estado
            // store 0 instead of failing. Running the batch twice fails at ADD CONSTRAINT, since
            // that constraint name then already exists.
            db.ExecuteStoreCommand(@"UPDATE Alb_liq_lin SET Rvc_estado=0;
            ALTER TABLE Alb_liq_lin ALTER COLUMN Rvc_estado tinyint NOT NULL;
            ALTER TABLE Alb_liq_lin ADD CONSTRAINT Df_alb_liq_lin_rvc_estado DEFAULT 0 FOR Rvc_estado");
        }

        /// <summary>
        /// Tagged 02/10/2021 with an empty body, so applying it changes nothing.
        /// </summary>
        [FechaActualizacion("02/10/2021")]
        public void Actualizacion_2021_10_02()
        {
        }

        /// <summary>
        /// Tagged 03/10/2021; the body is empty and no statement is sent.
        /// </summary>
        [FechaActualizacion("03/10/2021")]
        public void Actualizacion_2021_10_03()
        {
        }

        /// <summary>
        /// Tagged 04/10/2021 with no statements, so the schema is left as it was.
        /// </summary>
        [FechaActualizacion("04/10/2021")]
        public void Actualizacion_2021_10_04()
        {
        }

        /// <summary>
        /// Tagged 05/10/2021; like the other empty days, it runs no SQL.
        /// </summary>
        [FechaActualizacion("05/10/2021")]
        public void Actualizacion_2021_10_05()
        {
        }

        /// <summary>
        /// Adds two classification columns to Articulos and a flag to Parametros_analisis. All
        /// three are nullable, so existing rows need no values and both ALTERs succeed on populated
        /// tables.
        /// </summary>
        [FechaActualizacion("06/10/2021")]
        public void Actualizacion_2021_10_06()
        {
            // Tipo_mosto and Clasif_calidad are tinyint, so each holds a number from 0 to 255. The
            // schema puts no check or foreign key on them, so any value in that range is accepted
            // and existing articles start at NULL.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Articulos ADD
	                                Tipo_mosto tinyint NULL,
	                                Clasif_calidad tinyint NULL");

            // No_imp_variedad_pri is a nullable bit, so existing rows hold NULL rather than 0.
            // Code that reads it therefore meets three states: NULL, 0 and 1.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros_analisis ADD
	                                No_imp_variedad_pri bit NULL");
        }

        /// <summary>
        /// Lets a sales invoice record a customer currency and its exchange rate, with the currency
        /// tied to Divisas by a foreign key created in the same batch as the columns.
        /// </summary>
        [FechaActualizacion("07/10/2021")]
        public void Actualizacion_2021_10_07()
        {
            // Both columns are nullable, so existing invoices keep NULL and an invoice need not
            // name a customer currency. Cambio_divisa_cliente is decimal(14, 5): 14 digits in all,
            // 5 of them after the point, so the largest value is 999999999.99999 and a rate such
            // as 1.08345 is stored exactly. The foreign key requires Divisas.Codigo to be a
            // primary or unique key of type smallint. With NO ACTION, SQL Server rejects deleting
            // a Divisas row, or changing its Codigo, while any invoice still points to it.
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
        /// Adds two settings flags to Parametros in a single ALTER statement.
        /// </summary>
        [FechaActualizacion("08/10/2021")]
        public void Actualizacion_2021_10_08()
        {
            // Liq_inm_bascula_quilos_brutos and Liq_rend_quilos_brutos are nullable BIT columns
            // with no default. On existing Parametros rows both read NULL, not 0, until they are
            // set, so any reader has to decide how NULL is treated.
            db.ExecuteStoreCommand(@"ALTER TABLE dbo.Parametros ADD
	                                Liq_inm_bascula_quilos_brutos BIT NULL,
	                                Liq_rend_quilos_brutos BIT NULL
                                 ");
        }
        
        /// <summary>
        /// The last dated method in this range, 09/10/2021, has an empty body and issues no SQL.
        /// </summary>
        [FechaActualizacion("09/10/2021")]
        public void Actualizacion_2021_10_09()
        {
        }

    }

}
