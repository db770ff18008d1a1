-- Script_indices6.sql: lotes separados por GO que ejecuta el paso Actualizacion29_10_2019 (BBDD.Actualizaciones2019_09_28a2019_11_01.cs).
-- Se entrega vacío: los índices de este paso no forman parte del código.
GO
