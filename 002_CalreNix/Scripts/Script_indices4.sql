-- Script_indices4.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2016_06_20 (BBDD.Actualizaciones2016_06_13a2016_07_11.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
