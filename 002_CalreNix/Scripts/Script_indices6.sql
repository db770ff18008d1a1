-- Script_indices6.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion29_10_2019 (BBDD.Actualizaciones2019_09_29a2019_11_11.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
