-- Script_indices_fecha_hora_docs.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2017_05_12 (BBDD.Actualizaciones2017_05_04a2017_05_18.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
