namespace BelteFen {

    /// <summary>Plantilla de la consulta de impresión genérica de un tipo de documento comercial.</summary>
    public static partial class DocumentoImpresionConsultas {
        /// <summary>
        /// Print query template for one document type and schema table. When ColSerie is null, Sql
        /// is used exactly as written. Otherwise {FILTRO} is replaced with a filter over ColSerie
        /// and ColNumero.
        /// </summary>
        public sealed class Plantilla {
            public string Tipo { get; }      //código de tipo de documento (PR, PV, FV...)
            public string Tabla { get; }     //nombre de tabla del esquema
            public string ColSerie { get; }  //columna de serie (null = sin filtro, se manda todo)
            public string ColNumero { get; } //columna de número (null si no hay filtro)
            public string Sql { get; }       //SELECT con {FILTRO} para seleccionar por documento
            public Plantilla(string tipo, string tabla, string colSerie, string colNumero, string sql) {
                Tipo = tipo;
                Tabla = tabla;
                ColSerie = colSerie;
                ColNumero = colNumero;
                Sql = sql;
            }
        }
    }
}
