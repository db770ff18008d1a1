-- Script_indices.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2016_01_23 (BBDD.Actualizaciones2016_01_05a2016_01_24.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
