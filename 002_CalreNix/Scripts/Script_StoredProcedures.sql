-- Script_StoredProcedures.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta ActualizarVistasyCamposFijos (BBDD.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
