-- Script_indices_fecha_hora_docs.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2017_05_12 (BBDD.10.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
