using Globales;
using Xunit;

namespace ZaldeVel.Tests;

public class CondicionesTests
{
    [Fact]
    public void Summaries_sort_and_default_to_Todos_and_equality_compares_them()
    {
        var a = new LiquidacionCondicion { ListFormasPago = new[] { 10, 2 }, ListSeries = new[] { "B", "A" } };
        var b = new LiquidacionCondicion { ListFormasPago = new[] { 2, 10 }, ListSeries = new[] { "A", "B" } };

        Assert.Equal("2,10", a.FormasPago);
        Assert.Equal("A, B", a.Series);
        Assert.Equal("Todos", a.Personas);
        Assert.True(a.Equals(b));
        b.ListPersonas = new[] { "P1" };
        Assert.False(a.Equals(b));
    }
}
