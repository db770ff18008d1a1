-- Script_Comarcas.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2019_10_08 (BBDD.13.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
