using Globales;
using System;
using System.Collections.Generic;
using System.Linq;

// Members of Tags_descripcionesRepository that the service (005) calls.
namespace CalreNix
{
    public partial class Tags_descripcionesRepository
    {
        /// <summary>The descriptions of every tag, in order.</summary>
        public List<string> Tags_descripciones_GetDesc()
        {
            return ObjectSet.OrderBy(x => x.Descripcion).Select(x => x.Descripcion).ToList();
        }

        /// <summary>
        /// Adds to the tag descriptions every tag (separated by ';') found in the Tags column of any
        /// table that has one. Returns the number of descriptions.
        /// </summary>
        public ObjGlobal Tags_RegenerarDescripciones()
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                Entities contexto = (Entities)Context;
                List<string> tablas = contexto.ExecuteStoreQuery<string>(@"SELECT C.TABLE_NAME FROM INFORMATION_SCHEMA.COLUMNS C
INNER JOIN INFORMATION_SCHEMA.TABLES T ON T.TABLE_NAME = C.TABLE_NAME AND T.TABLE_SCHEMA = C.TABLE_SCHEMA
WHERE C.COLUMN_NAME = 'Tags' AND T.TABLE_TYPE = 'BASE TABLE' AND C.DATA_TYPE IN ('nvarchar', 'varchar', 'ntext', 'text')").ToList();
                List<string> tags = new List<string>();
                foreach (string tabla in tablas)
                {
                    foreach (string valor in contexto.ExecuteStoreQuery<string>("SELECT DISTINCT CAST(Tags AS nvarchar(max)) FROM [" + tabla + "] WHERE Tags IS NOT NULL"))
                    {
                        tags.AddRange(valor.Split(';').Select(x => x.Trim()).Where(x => x != ""));
                    }
                }
                saveTags(tags.Distinct().ToList(), contexto);
                contexto.SaveChanges();
                resultado.Serializa(contexto.Tags_descripciones.Count());
                resultado.Estado = true;
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message + (ex.InnerException != null ? " - " + ex.InnerException.Message : string.Empty);
                resultado.AddException(ex);
            }
            return resultado;
        }
    }
}
