/*
 * Holds one line of a Dav document: article, lot, quantity and the readings that go with them,
 * each stored through SetField under its own name. Fk_cabecera is a nullable Guid, the same type
 * as DavDto.Id.
 */
using System;


namespace BelteFen
{
    public class Dav_lineasDto : DtoBase
    {
        /// <summary>
        /// The constructor is empty, so every property except Id starts null.
        /// </summary>
        public Dav_lineasDto()
        { }

        #region

        private System.Guid _Id;
         public System.Guid Id
         {
             get { return _Id; }
             set { SetField(ref _Id, value, "Id"); }
         }

        /// <summary>
        /// Numero_linea is a nullable int here, wider than the nullable short Copages_lineasDto
        /// uses for its line number.
        /// </summary>
        private System.Nullable<int> _Numero_linea;
         public System.Nullable<int> Numero_linea
         {
             get { return _Numero_linea; }
             set { SetField(ref _Numero_linea, value, "Numero_linea"); }
         }

        private string _Fk_articulo;
         public string Fk_articulo
         {
             get { return _Fk_articulo; }
             set { SetField(ref _Fk_articulo, value, "Fk_articulo"); }
         }

        /// <summary>
        /// Articulo_descripcion is stored alongside Fk_articulo, so a line's description is
        /// whatever was assigned; this class does not look it up from the article.
        /// </summary>
        private string _Articulo_descripcion;
         public string Articulo_descripcion
         {
             get { return _Articulo_descripcion; }
             set { SetField(ref _Articulo_descripcion, value, "Articulo_descripcion"); }
         }

        private string _Lote;
         public string Lote
         {
             get { return _Lote; }
             set { SetField(ref _Lote, value, "Lote"); }
         }

        private System.Nullable<decimal> _Cantidad;
         public System.Nullable<decimal> Cantidad
         {
             get { return _Cantidad; }
             set { SetField(ref _Cantidad, value, "Cantidad"); }
         }

        /// <summary>
        /// Cosecha is a string, unlike Añada in Copages_lineasDto, which is an int.
        /// </summary>
        private string _Cosecha;
         public string Cosecha
         {
             get { return _Cosecha; }
             set { SetField(ref _Cosecha, value, "Cosecha"); }
         }

        private System.Nullable<decimal> _Grado;
         public System.Nullable<decimal> Grado
         {
             get { return _Grado; }
             set { SetField(ref _Grado, value, "Grado"); }
         }

        /// <summary>
        /// Grado and Densidad are nullable decimals; a value that was never set stays null rather
        /// than zero.
        /// </summary>
        private System.Nullable<decimal> _Densidad;
         public System.Nullable<decimal> Densidad
         {
             get { return _Densidad; }
             set { SetField(ref _Densidad, value, "Densidad"); }
         }

        private string _Residuos;
         public string Residuos
         {
             get { return _Residuos; }
             set { SetField(ref _Residuos, value, "Residuos"); }
         }

        private System.Nullable<System.Guid> _Fk_cabecera;
         public System.Nullable<System.Guid> Fk_cabecera
         {
             get { return _Fk_cabecera; }
             set { SetField(ref _Fk_cabecera, value, "Fk_cabecera"); }
         }

        /// <summary>
        /// Manipulacion is a single string per line, whereas Copages_lineasDto keeps a
        /// List&lt;string&gt; in ListManipulaciones.
        /// </summary>
        private string _Manipulacion;
         public string Manipulacion
         {
             get { return _Manipulacion; }
             set { SetField(ref _Manipulacion, value, "Manipulacion"); }
         }
        #endregion



    }
}
