/*
 * Extends the ObjectContext partial class with wrappers for one stored procedure and three
 * database functions declared in the "Entities" model. Each wrapper turns its arguments into
 * ObjectParameters. A null string or a nullable argument with no value becomes a parameter built
 * from a type only, so the database receives NULL with a known type. The stored procedure runs at
 * once through ExecuteFunction. The functions return Entity SQL queries from CreateQuery that run
 * only when enumerated, and they can be composed with further LINQ.
 */
#pragma warning disable 1591

namespace CalreNix
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Linq;
    
    public partial class Entities : ObjectContext
    {
        /// <summary>
        /// Calls ExecuteFunction, so the procedure runs when this method is called. The returned
        /// ObjectResult can be enumerated only once, so copy it to a list if it must be read twice.
        /// </summary>
        public virtual ObjectResult<sp_Get_EstocParaValidar_Result> sp_Get_EstocParaValidar(string stringDocAValidar, string stringDocsAsociados, Nullable<System.DateTime> fechaConsolidacion, Nullable<System.DateTime> fechaHasta, string stringListaArticulos)
        {
            // A parameter created from typeof(string) carries no value, which sends NULL to the
            // procedure while still declaring the parameter's type.
            var stringDocAValidarParameter = stringDocAValidar != null ?
                new ObjectParameter("stringDocAValidar", stringDocAValidar) :
                new ObjectParameter("stringDocAValidar", typeof(string));
    
            var stringDocsAsociadosParameter = stringDocsAsociados != null ?
                new ObjectParameter("stringDocsAsociados", stringDocsAsociados) :
                new ObjectParameter("stringDocsAsociados", typeof(string));
    
            // The same rule applies to dates. When HasValue is false, the parameter is typed as
            // DateTime and has no value.
            var fechaConsolidacionParameter = fechaConsolidacion.HasValue ?
                new ObjectParameter("fechaConsolidacion", fechaConsolidacion) :
                new ObjectParameter("fechaConsolidacion", typeof(System.DateTime));
    
            var fechaHastaParameter = fechaHasta.HasValue ?
                new ObjectParameter("fechaHasta", fechaHasta) :
                new ObjectParameter("fechaHasta", typeof(System.DateTime));
    
            var stringListaArticulosParameter = stringListaArticulos != null ?
                new ObjectParameter("stringListaArticulos", stringListaArticulos) :
                new ObjectParameter("stringListaArticulos", typeof(string));
    
            return this.ExecuteFunction<sp_Get_EstocParaValidar_Result>("sp_Get_EstocParaValidar", stringDocAValidarParameter, stringDocsAsociadosParameter, fechaConsolidacionParameter, fechaHastaParameter, stringListaArticulosParameter);
        }
        /// <summary>
        /// EdmFunction binds this method to the model function of the same name, which lets it
        /// appear inside LINQ to Entities queries.
        /// </summary>
        [EdmFunction("Entities", "fn_Get_V_AlbLiqLinTotal")]
        public virtual IQueryable<fn_Get_V_AlbLiqLinTotal_Result> fn_Get_V_AlbLiqLinTotal(Nullable<System.DateTime> fecha, Nullable<bool> soloSinCopageAsociado, Nullable<bool> soloEnEstoc)
        {
            // The names given here (Fecha, SoloSinCopageAsociado, SoloEnEstoc) must match the @
            // placeholders in the Entity SQL string below, or the query cannot bind them.
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var soloSinCopageAsociadoParameter = soloSinCopageAsociado.HasValue ?
                new ObjectParameter("SoloSinCopageAsociado", soloSinCopageAsociado) :
                new ObjectParameter("SoloSinCopageAsociado", typeof(bool));
    
            var soloEnEstocParameter = soloEnEstoc.HasValue ?
                new ObjectParameter("SoloEnEstoc", soloEnEstoc) :
                new ObjectParameter("SoloEnEstoc", typeof(bool));
    
            // CreateQuery only builds the query. The database is hit when the result is
            // enumerated, not when this method returns.
            return this.CreateQuery<fn_Get_V_AlbLiqLinTotal_Result>("[Entities].[fn_Get_V_AlbLiqLinTotal](@Fecha, @SoloSinCopageAsociado, @SoloEnEstoc)", fechaParameter, soloSinCopageAsociadoParameter, soloEnEstocParameter);
        }
        /// <summary>
        /// Takes the same three parameters as fn_Get_V_AlbLiqLinTotal and builds them the same way,
        /// but calls a different function and returns a different row type.
        /// </summary>
        [EdmFunction("Entities", "fn_Get_V_AlbLiqLin")]
        public virtual IQueryable<fn_Get_V_AlbLiqLin_Result> fn_Get_V_AlbLiqLin(Nullable<System.DateTime> fecha, Nullable<bool> soloSinCopageAsociado, Nullable<bool> soloEnEstoc)
        {
            var fechaParameter = fecha.HasValue ?
                new ObjectParameter("Fecha", fecha) :
                new ObjectParameter("Fecha", typeof(System.DateTime));
    
            var soloSinCopageAsociadoParameter = soloSinCopageAsociado.HasValue ?
                new ObjectParameter("SoloSinCopageAsociado", soloSinCopageAsociado) :
                new ObjectParameter("SoloSinCopageAsociado", typeof(bool));
    
            var soloEnEstocParameter = soloEnEstoc.HasValue ?
                new ObjectParameter("SoloEnEstoc", soloEnEstoc) :
                new ObjectParameter("SoloEnEstoc", typeof(bool));
    
            return this.CreateQuery<fn_Get_V_AlbLiqLin_Result>("[Entities].[fn_Get_V_AlbLiqLin](@Fecha, @SoloSinCopageAsociado, @SoloEnEstoc)", fechaParameter, soloSinCopageAsociadoParameter, soloEnEstocParameter);
        }
        [EdmFunction("Entities", "fn_UltimosPreciosEntradaCompraAFecha")]
        public virtual IQueryable<fn_UltimosPreciosEntradaCompraAFecha_Result> fn_UltimosPreciosEntradaCompraAFecha(Nullable<System.DateTime> aFecha)
        {
            // AFecha with no value is sent as a typed NULL DateTime, following the same pattern as
            // the other wrappers.
            var aFechaParameter = aFecha.HasValue ?
                new ObjectParameter("AFecha", aFecha) :
                new ObjectParameter("AFecha", typeof(System.DateTime));
    
            // The placeholder @AFecha resolves to the parameter named AFecha above.
            return this.CreateQuery<fn_UltimosPreciosEntradaCompraAFecha_Result>("[Entities].[fn_UltimosPreciosEntradaCompraAFecha](@AFecha)", aFechaParameter);
        }
    }
}
#pragma warning restore 1591
