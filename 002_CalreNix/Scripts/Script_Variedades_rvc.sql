-- Script_Variedades_rvc.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2019_04_25 (BBDD.Actualizaciones2019_04_06a2019_05_13.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
