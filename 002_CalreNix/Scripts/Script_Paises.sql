-- Script_Paises.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2018_09_10 (BBDD.Actualizaciones2018_07_06a2018_09_11.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
