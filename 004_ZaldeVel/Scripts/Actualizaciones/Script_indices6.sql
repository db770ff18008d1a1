-- Script_indices6.sql: lotes separados por GO que ejecuta el paso Actualizacion29_10_2019 (BBDD.60.cs).
-- Se entrega vacío: los índices de este paso no forman parte del código.
GO
