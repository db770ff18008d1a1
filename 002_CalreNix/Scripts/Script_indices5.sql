-- Script_indices5.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2017_02_01 (BBDD.Actualizaciones2016_12_29a2017_02_02.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
