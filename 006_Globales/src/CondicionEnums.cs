namespace Globales
{
    /// <summary>Person state asked for in a listing; Todos (also spelled Todas) filters nothing.</summary>
    public enum EstadoPersonaEnum : byte
    {
        Todos = 255,
        Todas = Todos
    }

    /// <summary>Layout of the harvest yield listing.</summary>
    public enum TipoListadoRend
    {
        Planos,
        Sansa
    }

    /// <summary>Documents the stakeholder listing is drawn from.</summary>
    public enum TipoOrigenStakeHolders
    {
        AlbaranesEntrada
    }

    /// <summary>
    /// Kind of value of an analysis parameter (Parametros_analisis.Tipo_valor): 0 and 1 are
    /// numeric, 4 an option of a list.
    /// </summary>
    public enum TipoValorEnum
    {
        Numerico = 0,
        Porcentaje = 1,
        Texto = 2,
        SiNo = 3,
        Opcion = 4,
        Fecha = 5,
        // Other names the callers use: the numeric kinds (Integer/Entero whole, Decimal and Moneda
        // with decimals), Boolean for SiNo and List for Opcion; Rango and NEntero are kinds of their own.
        Integer = Numerico,
        Entero = Numerico,
        Decimal = Porcentaje,
        Moneda = Porcentaje,
        Boolean = SiNo,
        List = Opcion,
        Rango = 6,
        NEntero = 7
    }

    /// <summary>Sort order of the article report.</summary>
    public enum TipoOrdenInformeArticulos
    {
    }

    /// <summary>Sort order of the person report.</summary>
    public enum TipoOrdenInformePesonas
    {
    }

    /// <summary>Kind of person label report.</summary>
    public enum TipoInformeEtiquetasPesonas
    {
    }

    /// <summary>Kinds of member listed in the members' book.</summary>
    public enum LibroSociosOpcionListadoTiposSocio
    {
    }
}
