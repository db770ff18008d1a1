-- Script_indices3.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2016_05_01 (BBDD.Actualizaciones2016_04_13a2016_06_12.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
