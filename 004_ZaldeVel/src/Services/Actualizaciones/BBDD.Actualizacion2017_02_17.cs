/*
 * Installs thirteen SQL Server triggers on Alb_compra, Alb_compra_lineas_lotes, Alb_venta,
 * Alb_venta_lineas_lotes and Movimientos. Each trigger calls sp_ResaldaPMPLoteDesde and then
 * sp_ResaldaPMPDesde once per affected article, lot and date row. The method builds each trigger's
 * T-SQL in the shared strProc string and passes it to db.ExecuteStoreCommand, one statement per
 * call, in a fixed order. The triggers find article, lot and date in three ways. Header triggers
 * join down through the lines to the lots. Lot triggers join up through the line to the header.
 * Movimientos triggers read the three columns from their own rows. Update triggers run the
 * procedure pair first for the old values in deleted and then for the new values in inserted.
 */
using System.Data.Common;
using Microsoft.AspNetCore.Mvc;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {

        /// <summary>
        /// The method takes no arguments and returns nothing. Its whole effect is the thirteen
        /// CREATE TRIGGER statements it sends, so calling it changes the database schema and not
        /// any data rows.
        /// </summary>
        [FechaActualizacion("17/02/2017")]
        public void Actualizacion_2017_02_17()
        {
            // strProc is overwritten before every call, so at any moment it holds exactly one
            // complete CREATE TRIGGER statement and never a script of several.
            string strProc;
            // The delete trigger on Alb_compra is INSTEAD OF, so SQL Server does not remove the
            // rows itself and the trigger must do it. The first cursor joins deleted to
            // Alb_compra_lineas and Alb_compra_lineas_lotes and runs the procedure pair per lot
            // row with the header's Fecha_hora. The second cursor then deletes each header by
            // Serie and Numero. The recalculation therefore runs while the headers still exist. A
            // header with no lines or no lots adds nothing to the first cursor but is still
            // deleted by the second one.
            strProc = "CREATE TRIGGER [dbo].[Alb_compra_RecalculaPmpLoteDeleted] ON [dbo].[Alb_compra] INSTEAD OF DELETE AS " +
                "SET NOCOUNT ON " +
                "DECLARE @Serie nvarchar(4), @Numero bigint,  @Articulo nvarchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR " +
                                        "SELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, deleted.Fecha_hora As Fecha_hora\n" +
                                        "FROM deleted \n" +
                                        "INNER JOIN Alb_compra_lineas AS AC_L\n" +
                                        "ON AC_L.Serie=deleted.Serie\n" +
                                        "AND AC_L.Numero=deleted.Numero\n" +
                                        "INNER JOIN Alb_compra_lineas_lotes AS AC_LL\n" +
                                        "ON AC_L.Id=AC_LL.fk_Id_linea\n" +
                "OPEN Tb FETCH NEXT FROM Tb INTO  @Articulo, @Lote, @Fecha\n" +
                "WHILE @@FETCH_STATUS = 0 " +
                "	BEGIN " +
                "		EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                        "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "		--INSERT INTO AAAA SELECT 'AC DELETE ' + @Articulo + ' ' +  @Lote + ' '  + CAST(@Fecha as varchar)\n" +
                "		FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	END " +
                "CLOSE Tb " +
                "DEALLOCATE Tb\n" +

                        "/*esborro els albarans*/\n" +
                        "DECLARE TbCab CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                                "SELECT deleted.Serie, deleted.Numero\n" +
                                                "FROM deleted \n" +
                "OPEN TbCab FETCH NEXT FROM TbCab INTO @Serie, @Numero\n" +
                "WHILE @@FETCH_STATUS = 0 " +
                "	BEGIN " +
                "		--INSERT INTO AAAA SELECT 'AC DELETE CAB ' + @Serie + '-' +  CAST(@Numero as varchar)\n" +
                "		DELETE FROM Alb_compra WHERE Serie = @Serie AND Numero = @Numero\n" +
                "		FETCH NEXT FROM TbCab INTO  @Serie, @Numero\n" +
                "	END " +
                "CLOSE TbCab\n" +
                "DEALLOCATE TbCab";

            // SQL Server requires CREATE TRIGGER to be the first statement of its batch, so each
            // trigger must go in its own call rather than being concatenated. If a trigger with
            // the same name already exists in dbo, the CREATE TRIGGER is rejected. On a second run
            // against the same database this happens at the first statement.
            db.ExecuteStoreCommand(strProc);

            // The FOR UPDATE body runs only when the SET list includes Fecha_hora. UPDATE() is
            // true even if the written value equals the old one, and a change to Serie or Numero
            // alone skips the body. Example: a header with 2 lines of 1 lot each, moved from time
            // T1 to T2, gives 2 procedure pairs at T1 from deleted and then 2 at T2 from inserted.
            // Tb can be declared a second time because the first cursor is deallocated before the
            // second DECLARE.
            strProc = "CREATE TRIGGER [dbo].[Alb_compra_RecalculaPmpLoteUpdate] ON [dbo].[Alb_compra] FOR UPDATE AS " +
                "IF UPDATE(Fecha_hora) " +
                "BEGIN " +
                "	SET NOCOUNT ON " +
                "	DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "	/*lot esborrat*/\n" +
                "	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, deleted.Fecha_hora As Fecha_hora\n" +
                                        "FROM deleted \n" +
                                        "INNER JOIN Alb_compra_lineas AS AC_L\n" +
                                        "ON AC_L.Serie=deleted.Serie\n" +
                                        "AND AC_L.Numero=deleted.Numero\n" +
                                        "INNER JOIN Alb_compra_lineas_lotes AS AC_LL\n" +
                                        "ON AC_L.Id=AC_LL.fk_Id_linea\n" +
                "	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	WHILE @@FETCH_STATUS = 0 \n" +
                "		BEGIN " +
                "			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                                "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "			--INSERT INTO AAAA SELECT 'AC UPDATE DELETE ' + @Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "		END " +
                "	CLOSE Tb " +
                "	DEALLOCATE Tb " +
                "	/*lot insertat*/\n" +
                "	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, inserted.Fecha_hora As Fecha_hora\n" +
                                        "FROM inserted \n" +
                                        "INNER JOIN Alb_compra_lineas AS AC_L\n" +
                                        "ON AC_L.Serie=inserted.Serie\n" +
                                        "AND AC_L.Numero=inserted.Numero\n" +
                                        "INNER JOIN Alb_compra_lineas_lotes AS AC_LL\n" +
                                        "ON AC_L.Id=AC_LL.fk_Id_linea\n" +
                "	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	WHILE @@FETCH_STATUS = 0 \n" +
                "		BEGIN " +
                "			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                                "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "			--INSERT INTO AAAA SELECT 'AC UPDATE INSERT ' +@Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "		END " +
                "	CLOSE Tb " +
                "	DEALLOCATE Tb " +
                "END";

            // This is an AFTER trigger, so when it runs Alb_compra already holds the new
            // Fecha_hora. The old value can only be read from the deleted pseudo-table, and that
            // is why the first cursor selects deleted.Fecha_hora and not the stored column.
            db.ExecuteStoreCommand(strProc);


            /*-----------COMPRA LINEAS LOTES-------------*/
            strProc = "CREATE TRIGGER [dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteDeleted] ON [dbo].[Alb_compra_lineas_lotes] FOR DELETE AS " +
                "SET NOCOUNT ON " +
                "DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, deleted.Lote As Lote, AC.Fecha_hora As Fecha_hora\n" +
                                        "FROM deleted \n" +
                                        "INNER JOIN Alb_compra_lineas AS AC_L\n" +
                                        "ON AC_L.Id=deleted.fk_Id_linea\n" +
                                        "INNER JOIN Alb_compra AS AC\n" +
                                        "ON AC.Serie=AC_L.Serie\n" +
                                        "AND AC.Numero=AC_L.Numero\n" +
                "OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "WHILE @@FETCH_STATUS = 0 " +
                "	BEGIN " +
                "		EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                        "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "		--INSERT INTO AAAA SELECT 'DELETE ' + @Articulo + ' ' +  @Lote + ' '  + CAST(@Fecha as varchar)\n" +
                "		FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	END " +
                "CLOSE Tb " +
                "DEALLOCATE Tb";

            // The AFTER DELETE trigger just built on Alb_compra_lineas_lotes takes the lot from
            // deleted. It reaches the article through Alb_compra_lineas, matching fk_Id_linea to
            // Id, and the date through the Alb_compra header, matching Serie and Numero. If the
            // lot's line or header is already gone, the row drops out of the inner joins and gets
            // no recalculation. A multi-row delete gives one procedure pair per surviving joined
            // row.
            db.ExecuteStoreCommand(strProc);
               

            // This mirrors the delete trigger but reads inserted, so each new lot row is
            // recalculated at the date of the header it belongs to. The cursor has no DISTINCT.
            // Inserting two lot rows with the same article, lot and header date runs the procedure
            // pair twice with identical arguments.
            strProc = "CREATE TRIGGER [dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteInsert] ON [dbo].[Alb_compra_lineas_lotes] FOR INSERT AS " +
                "SET NOCOUNT ON " +
                "DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, inserted.Lote As Lote, AC.Fecha_hora As Fecha_hora\n" +
                                        "FROM inserted \n" +
                                        "INNER JOIN Alb_compra_lineas AS AC_L\n" +
                                        "ON AC_L.Id=inserted.fk_Id_linea\n" +
                                        "INNER JOIN Alb_compra AS AC\n" +
                                        "ON AC.Serie=AC_L.Serie\n" +
                                        "AND AC.Numero=AC_L.Numero\n" +
                "OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "WHILE @@FETCH_STATUS = 0 " +
                "	BEGIN " +
                "		EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                        "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "		--INSERT INTO AAAA SELECT 'INSERT ' + @Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "		FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	END " +
                "CLOSE Tb " +
                "DEALLOCATE Tb";

            // In every trigger the lot-level procedure gets article, lot and date, and the
            // article-level one gets only article and date. The article-wide call therefore
            // repeats once for each lot row of the same article. Three lots of one article give
            // three identical sp_ResaldaPMPDesde calls.
            db.ExecuteStoreCommand(strProc);
                

            // The body runs only when the SET list includes Lote. Changing fk_Id_linea or any
            // other column alone does not fire it. Both passes take the date from Alb_compra, not
            // from the lot row. Example: renaming lot L1 to L2 recalculates L1 and then L2 at the
            // same header time.
            strProc = "CREATE TRIGGER [dbo].[Alb_compra_lineas_lotes_RecalculaPmpLoteUpdate] ON [dbo].[Alb_compra_lineas_lotes] FOR UPDATE AS " +
                "IF UPDATE(Lote) " +
                "BEGIN " +
                "	SET NOCOUNT ON " +
                "	DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "	/*lot esborrat*/\n" +
                "	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, deleted.Lote As Lote, AC.Fecha_hora As Fecha_hora\n" +
                                        "FROM deleted \n" +
                                        "INNER JOIN Alb_compra_lineas AS AC_L\n" +
                                        "ON AC_L.Id=deleted.fk_Id_linea\n" +
                                        "INNER JOIN Alb_compra AS AC\n" +
                                        "ON AC.Serie=AC_L.Serie\n" +
                                        "AND AC.Numero=AC_L.Numero\n" +
                "	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	WHILE @@FETCH_STATUS = 0 \n" +
                "		BEGIN " +
                "			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                                "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "			--INSERT INTO AAAA SELECT 'UPDATE DELETE ' + @Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "		END " +
                "	CLOSE Tb " +
                "	DEALLOCATE Tb " +
                "	/*lot insertat*/\n" +
                "	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, inserted.Lote As Lote, AC.Fecha_hora As Fecha_hora\n" +
                                        "FROM inserted \n" +
                                        "INNER JOIN Alb_compra_lineas AS AC_L\n" +
                                        "ON AC_L.Id=inserted.fk_Id_linea\n" +
                                        "INNER JOIN Alb_compra AS AC\n" +
                                        "ON AC.Serie=AC_L.Serie\n" +
                                        "AND AC.Numero=AC_L.Numero\n" +
                "	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	WHILE @@FETCH_STATUS = 0 \n" +
                "		BEGIN " +
                "			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                                "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "			--INSERT INTO AAAA SELECT 'UPDATE INSERT ' +@Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "		END " +
                "	CLOSE Tb " +
                "	DEALLOCATE Tb " +
                "END";

            // The statement is sent last among the purchase triggers. From then on any insert,
            // delete or lot rename on Alb_compra_lineas_lotes also runs the procedures, including
            // rows written while other triggers are still being created.
            db.ExecuteStoreCommand(strProc);

            /*-----------VENTA---------------*/
            strProc = "CREATE TRIGGER [dbo].[Alb_venta_RecalculaPmpLoteDeleted] ON [dbo].[Alb_venta] INSTEAD OF DELETE AS " +
                "SET NOCOUNT ON " +
                "DECLARE @Serie nvarchar(4), @Numero bigint,  @Articulo nvarchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, deleted.Fecha_hora As Fecha_hora\n" +
                                        "FROM deleted \n" +
                                        "INNER JOIN Alb_venta_lineas AS AC_L\n" +
                                        "ON AC_L.Serie=deleted.Serie\n" +
                                        "AND AC_L.Numero=deleted.Numero\n" +
                                        "INNER JOIN Alb_venta_lineas_lotes AS AC_LL\n" +
                                        "ON AC_L.Id=AC_LL.fk_Id_linea\n" +
                "OPEN Tb FETCH NEXT FROM Tb INTO  @Articulo, @Lote, @Fecha\n" +
                "WHILE @@FETCH_STATUS = 0 " +
                "	BEGIN " +
                "		EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                        "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "		--INSERT INTO AAAA SELECT 'AC DELETE ' + @Articulo + ' ' +  @Lote + ' '  + CAST(@Fecha as varchar)\n" +
                "		FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	END " +
                "CLOSE Tb " +
                "DEALLOCATE Tb\n" +

                        "/*esborro els albarans*/\n" +
                        "DECLARE TbCab CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                                "SELECT deleted.Serie, deleted.Numero\n" +
                                                "FROM deleted \n" +
                "OPEN TbCab FETCH NEXT FROM TbCab INTO @Serie, @Numero\n" +
                "WHILE @@FETCH_STATUS = 0 " +
                "	BEGIN " +
                "		--INSERT INTO AAAA SELECT 'AC DELETE CAB ' + @Serie + '-' +  CAST(@Numero as varchar)\n" +
                "		DELETE FROM Alb_venta WHERE Serie = @Serie AND Numero = @Numero\n" +
                "		FETCH NEXT FROM TbCab INTO  @Serie, @Numero\n" +
                "	END " +
                "CLOSE TbCab\n" +
                "DEALLOCATE TbCab";

            // This is the sales counterpart of the Alb_compra INSTEAD OF DELETE trigger, joining
            // Alb_venta_lineas and Alb_venta_lineas_lotes, and the recalculation again comes
            // before the header delete. The aliases AC_L and AC_LL are kept from the purchase
            // version but point at the sales tables. Serie is nvarchar(4) and Numero is bigint in
            // the loop variables, so they must match the key columns of Alb_venta.
            db.ExecuteStoreCommand(strProc);

            // On Alb_venta the body runs only when Fecha_hora is in the SET list. Old dates come
            // from deleted and new dates from inserted, each joined through Alb_venta_lineas and
            // Alb_venta_lineas_lotes. A sales header with 4 lot rows moved in time therefore
            // causes 8 executions of each procedure, 4 per pass.
            strProc = "CREATE TRIGGER [dbo].[Alb_venta_RecalculaPmpLoteUpdate] ON [dbo].[Alb_venta] FOR UPDATE AS " +
                "IF UPDATE(Fecha_hora) " +
                "BEGIN " +
                "	SET NOCOUNT ON " +
                "	DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "	/*lot esborrat*/\n" +
                "	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, deleted.Fecha_hora As Fecha_hora\n" +
                                        "FROM deleted \n" +
                                        "INNER JOIN Alb_venta_lineas AS AC_L\n" +
                                        "ON AC_L.Serie=deleted.Serie\n" +
                                        "AND AC_L.Numero=deleted.Numero\n" +
                                        "INNER JOIN Alb_venta_lineas_lotes AS AC_LL\n" +
                                        "ON AC_L.Id=AC_LL.fk_Id_linea\n" +
                "	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	WHILE @@FETCH_STATUS = 0 \n" +
                "		BEGIN " +
                "			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                                "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "			--INSERT INTO AAAA SELECT 'AC UPDATE DELETE ' + @Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "		END " +
                "	CLOSE Tb " +
                "	DEALLOCATE Tb " +
                "	/*lot insertat*/\n" +
                "	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, AC_LL.Lote As Lote, inserted.Fecha_hora As Fecha_hora\n" +
                                        "FROM inserted \n" +
                                        "INNER JOIN Alb_venta_lineas AS AC_L\n" +
                                        "ON AC_L.Serie=inserted.Serie\n" +
                                        "AND AC_L.Numero=inserted.Numero\n" +
                                        "INNER JOIN Alb_venta_lineas_lotes AS AC_LL\n" +
                                        "ON AC_L.Id=AC_LL.fk_Id_linea\n" +
                "	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	WHILE @@FETCH_STATUS = 0 \n" +
                "		BEGIN " +
                "			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                                "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "			--INSERT INTO AAAA SELECT 'AC UPDATE INSERT ' +@Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "		END " +
                "	CLOSE Tb " +
                "	DEALLOCATE Tb " +
                "END";

            // This is the second sales header trigger. Together with the INSTEAD OF DELETE one,
            // any date change or deletion of an Alb_venta header reaches the procedures for every
            // lot under it.
            db.ExecuteStoreCommand(strProc);


            /*-----------VENTA LINEAS LOTES-------------*/
            strProc = "CREATE TRIGGER [dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteDeleted] ON [dbo].[Alb_venta_lineas_lotes] FOR DELETE AS " +
                "SET NOCOUNT ON " +
                "DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, deleted.Lote As Lote, AC.Fecha_hora As Fecha_hora\n" +
                                        "FROM deleted \n" +
                                        "INNER JOIN Alb_venta_lineas AS AC_L\n" +
                                        "ON AC_L.Id=deleted.fk_Id_linea\n" +
                                        "INNER JOIN Alb_venta AS AC\n" +
                                        "ON AC.Serie=AC_L.Serie\n" +
                                        "AND AC.Numero=AC_L.Numero\n" +
                "OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "WHILE @@FETCH_STATUS = 0 " +
                "	BEGIN " +
                "		EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                        "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "		--INSERT INTO AAAA SELECT 'DELETE ' + @Articulo + ' ' +  @Lote + ' '  + CAST(@Fecha as varchar)\n" +
                "		FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	END " +
                "CLOSE Tb " +
                "DEALLOCATE Tb";

            // The delete trigger built here on Alb_venta_lineas_lotes finds article and date
            // through Alb_venta_lineas and Alb_venta, the same way as the purchase version. Lot
            // rows whose line or header is missing are skipped by the inner joins and get no
            // procedure call.
            db.ExecuteStoreCommand(strProc);


            // This is the insert trigger for sales lots. Each inserted row, joined to its line and
            // header, runs the procedure pair once with the header's Fecha_hora. An insert whose
            // line or header cannot be found produces no calls.
            strProc = "CREATE TRIGGER [dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteInsert] ON [dbo].[Alb_venta_lineas_lotes] FOR INSERT AS " +
                "SET NOCOUNT ON " +
                "DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, inserted.Lote As Lote, AC.Fecha_hora As Fecha_hora\n" +
                                        "FROM inserted \n" +
                                        "INNER JOIN Alb_venta_lineas AS AC_L\n" +
                                        "ON AC_L.Id=inserted.fk_Id_linea\n" +
                                        "INNER JOIN Alb_venta AS AC\n" +
                                        "ON AC.Serie=AC_L.Serie\n" +
                                        "AND AC.Numero=AC_L.Numero\n" +
                "OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "WHILE @@FETCH_STATUS = 0 " +
                "	BEGIN " +
                "		EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                        "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "		--INSERT INTO AAAA SELECT 'INSERT ' + @Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "		FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	END " +
                "CLOSE Tb " +
                "DEALLOCATE Tb";

            // The trigger is sent as its own batch, as with every CREATE TRIGGER here, and only
            // after the delete trigger for the same table.
            db.ExecuteStoreCommand(strProc);


            // The body runs only when Lote is in the SET list. The old lot is read from deleted
            // and the new one from inserted, and both use the date currently stored on the
            // Alb_venta header. A sales header's own date change is handled by the Alb_venta
            // update trigger instead.
            strProc = "CREATE TRIGGER [dbo].[Alb_venta_lineas_lotes_RecalculaPmpLoteUpdate] ON [dbo].[Alb_venta_lineas_lotes] FOR UPDATE AS " +
                "IF UPDATE(Lote) " +
                "BEGIN " +
                "	SET NOCOUNT ON " +
                "	DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "	/*lot esborrat*/\n" +
                "	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, deleted.Lote As Lote, AC.Fecha_hora As Fecha_hora\n" +
                                        "FROM deleted \n" +
                                        "INNER JOIN Alb_venta_lineas AS AC_L\n" +
                                        "ON AC_L.Id=deleted.fk_Id_linea\n" +
                                        "INNER JOIN Alb_venta AS AC\n" +
                                        "ON AC.Serie=AC_L.Serie\n" +
                                        "AND AC.Numero=AC_L.Numero\n" +
                "	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	WHILE @@FETCH_STATUS = 0 \n" +
                "		BEGIN " +
                "			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                                "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "			--INSERT INTO AAAA SELECT 'UPDATE DELETE ' + @Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "		END " +
                "	CLOSE Tb " +
                "	DEALLOCATE Tb " +
                "	/*lot insertat*/\n" +
                "	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT AC_L.Fk_articulo As Articulo, inserted.Lote As Lote, AC.Fecha_hora As Fecha_hora\n" +
                                        "FROM inserted \n" +
                                        "INNER JOIN Alb_venta_lineas AS AC_L\n" +
                                        "ON AC_L.Id=inserted.fk_Id_linea\n" +
                                        "INNER JOIN Alb_venta AS AC\n" +
                                        "ON AC.Serie=AC_L.Serie\n" +
                                        "AND AC.Numero=AC_L.Numero\n" +
                "	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	WHILE @@FETCH_STATUS = 0 \n" +
                "		BEGIN " +
                "			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                                "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "			--INSERT INTO AAAA SELECT 'UPDATE INSERT ' +@Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "		END " +
                "	CLOSE Tb " +
                "	DEALLOCATE Tb " +
                "END";

            // After this call, the sales side has the same five triggers as the purchase side:
            // delete and update on the header, and delete, insert and update on the lot table.
            db.ExecuteStoreCommand(strProc);


            /*-------- MOVIMIENTOS --------*/
            strProc = "CREATE TRIGGER [dbo].[Movimientos_RecalculaPmpLoteDeleted] ON [dbo].[Movimientos] FOR DELETE AS " +
                "SET NOCOUNT ON " +
                "DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT Articulo, Lote, Fecha_hora\n" +
                                        "FROM deleted \n" +
                "OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "WHILE @@FETCH_STATUS = 0 " +
                "	BEGIN " +
                "		EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                        "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "		--INSERT INTO AAAA SELECT 'DELETE ' + @Articulo + ' ' +  @Lote + ' '  + CAST(@Fecha as varchar)\n" +
                "		FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	END " +
                "CLOSE Tb " +
                "DEALLOCATE Tb";

            // The Movimientos trigger built here needs no joins, because each row carries
            // Articulo, Lote and Fecha_hora itself. Every deleted row runs one procedure pair, so
            // a delete of 5 movements gives 5 pairs, duplicates included.
            db.ExecuteStoreCommand(strProc);
                

            // This is the insert counterpart. Each inserted Movimientos row is recalculated at its
            // own Fecha_hora, with no lookup in any other table.
            strProc = "CREATE TRIGGER [dbo].[Movimientos_RecalculaPmpLoteInsert] ON [dbo].[Movimientos] FOR INSERT AS " +
                "SET NOCOUNT ON " +
                "DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT Articulo, Lote, Fecha_hora\n" +
                                        "FROM inserted \n" +
                "OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "WHILE @@FETCH_STATUS = 0 " +
                "	BEGIN " +
                "		EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                        "        EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "		--INSERT INTO AAAA SELECT 'INSERT ' + @Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "		FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	END " +
                "CLOSE Tb " +
                "DEALLOCATE Tb";

            // Like the other single-pass triggers, this one uses a single LOCAL FAST_FORWARD
            // cursor. The cursor is scoped to the trigger and read forward only once, then closed
            // and deallocated before the trigger ends.
            db.ExecuteStoreCommand(strProc);
                

            // The body runs when the SET list includes any of Articulo, Lote or Fecha_hora. Old
            // values come from deleted and new ones from inserted. Example: moving a movement from
            // article A at time T1 to article B at time T2 recalculates A, then A's lot, at T1,
            // and then B and its lot at T2.
            strProc = "CREATE TRIGGER [dbo].[Movimientos_RecalculaPmpLoteUpdate] ON [dbo].[Movimientos] FOR UPDATE AS " +
                "IF (UPDATE(Articulo) OR UPDATE(Lote) OR UPDATE(Fecha_hora))" +
                "BEGIN " +
                "	SET NOCOUNT ON " +
                "	DECLARE @Articulo varchar(15), @Lote nvarchar(20), @Fecha datetime\n" +
                "	/*lot esborrat*/\n" +
                "	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT Articulo, Lote, Fecha_hora\n" +
                                        "FROM deleted \n" +
                "	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	WHILE @@FETCH_STATUS = 0 \n" +
                "		BEGIN " +
                "			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                                "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "			--INSERT INTO AAAA SELECT 'UPDATE DELETE ' + @Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "		END " +
                "	CLOSE Tb " +
                "	DEALLOCATE Tb " +
                "	/*lot insertat*/\n" +
                "	DECLARE Tb CURSOR LOCAL FAST_FORWARD  FOR \n" +
                                        "SELECT Articulo, Lote, Fecha_hora\n" +
                                        "FROM inserted \n" +
                "	OPEN Tb FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "	WHILE @@FETCH_STATUS = 0 \n" +
                "		BEGIN " +
                "			EXECUTE sp_ResaldaPMPLoteDesde @Articulo=@Articulo, @Lote=@Lote, @Fecha=@Fecha\n" +
                                "            EXECUTE sp_ResaldaPMPDesde @Articulo=@Articulo, @Fecha=@Fecha\n" +
                "			--INSERT INTO AAAA SELECT 'UPDATE INSERT ' +@Articulo + ' ' +  @Lote + ' ' +  CAST(@Fecha as varchar)\n" +
                "			FETCH NEXT FROM Tb INTO @Articulo, @Lote, @Fecha\n" +
                "		END " +
                "	CLOSE Tb " +
                "	DEALLOCATE Tb " +
                "END";

            // This is the last of the thirteen triggers. From here on, each change they watch runs
            // the procedures inside the transaction of the statement that made it, because SQL
            // Server executes triggers within the firing statement's transaction.
            db.ExecuteStoreCommand(strProc);


        }
    }
}
