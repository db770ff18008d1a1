using Microsoft.EntityFrameworkCore;
using ZaldeVel.BeldeDexDataContext;

namespace ZaldeVel.Services.Licencias;

/// <summary>
/// Asegura en la BD común (BeldeDex) las tablas que añade esta versión: la de la licencia de la
/// instalación. Idempotente.
/// </summary>
public static class BeldeDexEsquema
{
    public static void Asegurar(BeldeDexDbContext context)
    {
        context.Database.ExecuteSqlRaw(@"
IF OBJECT_ID('dbo.Licencia', 'U') IS NULL
    CREATE TABLE dbo.Licencia (
        Id                        int IDENTITY(1,1) NOT NULL CONSTRAINT PK_Licencia PRIMARY KEY,
        Instalacion_id            uniqueidentifier NOT NULL,
        Cliente_codigo            nvarchar(50)     NOT NULL,
        Cliente_nombre            nvarchar(150)    NULL,
        Huella                    nvarchar(80)     NULL,
        Secreto_protegido         varbinary(max)   NOT NULL,
        Documento                 nvarchar(450)    NOT NULL,
        Fecha_emision             datetime         NOT NULL,
        Fecha_caducidad_documento datetime         NOT NULL,
        Ultima_renovacion         datetime         NULL,
        Ultimo_error              nvarchar(450)    NULL
    )");
    }
}
