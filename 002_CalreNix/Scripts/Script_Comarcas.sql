-- Script_Comarcas.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2019_10_08 (BBDD.Actualizaciones2019_09_29a2019_11_11.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
