-- Script_Variedades_rvc.sql: lotes separados por GO que ejecuta el paso Actualizacion_2019_04_25 (BBDD.Actualizaciones2019_04_06a2019_05_12.cs).
-- Se entrega vacío: los datos de variedades RVC no forman parte del código.
GO
