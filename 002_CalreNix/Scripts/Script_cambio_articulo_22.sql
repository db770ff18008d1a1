-- Script_cambio_articulo_22.sql: lotes separados por GO (GO y salto de línea CRLF) que ejecuta Actualizacion_2023_11_28 (BBDD.Actualizaciones2022_12_03a2023_02_13.cs).
-- Se entrega vacío: el contenido del script no forma parte del código.
GO
