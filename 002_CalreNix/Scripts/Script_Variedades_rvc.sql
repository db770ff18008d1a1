-- Script_Variedades_rvc.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2019_04_25 (BBDD.12.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
