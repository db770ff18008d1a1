-- Script_Paises.sql: lotes separados por GO que ejecuta el paso Actualizacion_2018_09_10 (BBDD.Actualizaciones2018_07_06a2018_09_11.cs).
-- Se entrega vacío: los datos de países no forman parte del código.
GO
