-- Script_indices2.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2016_01_24 (BBDD.3.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
