using Globales;
using Microsoft.AspNetCore.Mvc;
using Xunit;
using ZaldeVel.Controllers;

namespace ZaldeVel.Tests;

public class CondicionesTests
{
    [Fact]
    public void Summaries_sort_and_default_to_Todos_and_equality_compares_them()
    {
        // a and b hold the same values in a different order. "2,10" shows the forms of payment
        // sorted as numbers, where a string sort would give "10,2". Note that forms are joined
        // with "," while series are joined with ", ".
        var a = new LiquidacionCondicion { ListFormasPago = new[] { 10, 2 }, ListSeries = new[] { "B", "A" } };
        var b = new LiquidacionCondicion { ListFormasPago = new[] { 2, 10 }, ListSeries = new[] { "A", "B" } };

        Assert.Equal("2,10", a.FormasPago);
        Assert.Equal("A, B", a.Series);
        Assert.Equal("Todos", a.Personas);
        Assert.True(a.Equals(b));
        // Setting personas on b alone breaks equality, so Equals also compares the personas list,
        // not only the two lists that were filled.
        b.ListPersonas = new[] { "P1" };
        Assert.False(a.Equals(b));
    }

    [Fact]
    public void Filters_with_the_same_selections_built_apart_are_equal()
    {
        var personas = new PersonasCondicion { ListPersonas = new List<string> { "P2", "P1" } };
        Assert.True(personas.Equals(new PersonasCondicion { ListPersonas = new List<string> { "P1", "P2" } }));
        Assert.False(personas.Equals(new PersonasCondicion { ListPersonas = new List<string> { "P1" } }));

        // The local function builds a new list on each call. Equality at 137 must therefore
        // compare parameter values, since the two lists are never the same instance.
        static List<ParametroAnalisisCondicion> Parametros(decimal maximo) =>
            new() { new ParametroAnalisisCondicion { Codigo = 3, Desc_parametro = "Grado", TipoValor = TipoValorEnum.Numerico, minimo = 1, maximo = maximo } };
        var cosechas = new CosechasCondicion { ListParametrosAnalisisCondiciones = Parametros(12) };
        Assert.True(cosechas.Equals(new CosechasCondicion { ListParametrosAnalisisCondiciones = Parametros(12) }));
        Assert.False(cosechas.Equals(new CosechasCondicion { ListParametrosAnalisisCondiciones = Parametros(14) }));
    }

    [Fact]
    public async Task Production_needs_take_what_partially_closed_orders_still_lack_and_nothing_from_closed_ones()
    {
        var conexion = new ConexionGrabadora();
        // The three other dependencies are passed as null, and this action runs without them.
        var c = new OperacionesEspecialesController(conexion.Contexto(), null, null, null);

        // The recording connection returns no rows, so the action answers Ok over an empty result.
        // The checks that follow are on the SQL it sent.
        Assert.IsType<OkObjectResult>((await c.Get_V_Lineas_Necesidades_productivas_CT_Vista()).Result);

        // Orders pending (0), confirmed (1) and partially closed (2), the last less what their closures
        // consumed, as program 2 reserves the lots of production orders; a closed order (3) needs nothing.
        string componentes = Assert.Single(conexion.Sql, x => x.Contains("[Op_Componentes]"));
        Assert.Contains("WHERE [o0].[Estado] IN (CAST(0 AS tinyint), CAST(1 AS tinyint), CAST(2 AS tinyint))", componentes);
        Assert.Contains("WHEN [o0].[Estado] = CAST(2 AS tinyint) THEN [o].[Cantidad] - (", componentes);
    }
}
