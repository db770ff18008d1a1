/*
 * Builds DocDM documents in memory and runs ActualizaImportesLineas, then
 * ActualizaTotalesIvasImpuestos, in that order: line amounts first, then the VAT rows and header
 * totals built from them. The tests cover net and VAT-included prices, the cascading header
 * discounts, withholding bases, lines without a VAT rate, and rounding spread over cost splits.
 * One test instead uses RefrescaPesosLineasYTotal for weights taken from each line's article.
 */
using BelteFen;
using Xunit;

namespace ZaldeVel.Tests;

// Document totals as BelteFen's DocDM/Doc_lineasDM compute them: lines, VAT rows, other taxes, weights.
public class DocumentTotalsTests
{
    /// <summary>
    /// The same price goes into Precio_bruto and PVP, and each line gets a new Id.
    /// </summary>
    private static Doc_lineasDM Linea(short codigoIva, decimal valorIva, decimal cantidad, decimal precio) =>
        new Doc_lineasDM { Id = Guid.NewGuid(), Codigo_iva = codigoIva, Valor_iva = valorIva, Cantidad = cantidad, Precio_bruto = precio, PVP = precio };

    [Fact]
    public void Net_prices_give_one_vat_row_per_code_and_the_document_total()
    {
        var doc = new DocDM();
        // Code 1 gives 2×10 + 1×30 = 50 at 21%, which is 10.5 of VAT. Code 2 gives 4×2.5 = 10 at
        // 10%, which is 1. Totals: base 60, VAT 11.5, invoice 71.5.
        doc.Docs_lineas.Add(Linea(1, 21, 2, 10m));
        doc.Docs_lineas.Add(Linea(1, 21, 1, 30m));
        doc.Docs_lineas.Add(Linea(2, 10, 4, 2.5m));

        doc.ActualizaImportesLineas();
        doc.ActualizaTotalesIvasImpuestos();

        Assert.Equal(2, doc.Docs_ivas.Count);
        Assert.Equal(60m, doc.Total_base);
        Assert.Equal(11.5m, doc.Total_iva);
        Assert.Equal(71.5m, doc.Total_factura);
        Assert.Equal(71.5m, doc.Total_cobrar_pagar);
    }

    [Fact]
    public void Header_discounts_cascade_special_first_then_prompt_payment()
    {
        // The 5% special discount takes 50 of 1000, leaving 950. The 2% prompt-payment discount
        // applies to 950, giving 19 rather than 20. Base 931 at 21% gives 195.51.
        var doc = new DocDM { Dto_esp = 5, Dto_pp = 2 };
        doc.Docs_lineas.Add(Linea(1, 21, 1, 1000m));

        doc.ActualizaImportesLineas();
        doc.ActualizaTotalesIvasImpuestos();

        var iva = Assert.Single(doc.Docs_ivas);
        Assert.Equal(50m, iva.Imp_dto_esp);
        Assert.Equal(19m, iva.Imp_dto_pp);
        Assert.Equal(931m, iva.Importe_base);
        Assert.Equal(195.51m, iva.Importe_iva);
    }

    [Fact]
    public void Net_prices_record_the_withholding_base_each_vat_row_used()
    {
        var doc = new DocDM();
        // With Aplicacion_irpf 1, 15% applies to the base of 100, giving 15. With Aplicacion_irpf
        // 0, 2% applies to 1000 plus its 10% VAT, so 2% of 1100 gives 22.
        var sobreBase = Linea(1, 21, 1, 100m);
        sobreBase.Valor_irpf = 15;
        sobreBase.Aplicacion_irpf = 1;
        var sobreTotal = Linea(2, 10, 1, 1000m);
        sobreTotal.Valor_irpf = 2;
        sobreTotal.Aplicacion_irpf = 0;
        doc.Docs_lineas.Add(sobreBase);
        doc.Docs_lineas.Add(sobreTotal);

        doc.ActualizaImportesLineas();
        doc.ActualizaTotalesIvasImpuestos();

        var iva1 = doc.Docs_ivas.Single(x => x.Codigo_iva == 1);
        var iva2 = doc.Docs_ivas.Single(x => x.Codigo_iva == 2);
        Assert.Equal(15m, iva1.Importe_irpf);
        Assert.Equal(100m, iva1.Importe_base_irpf);
        Assert.Equal(22m, iva2.Importe_irpf);
        Assert.Equal(1100m, iva2.Importe_base_irpf);
    }

    [Fact]
    public void Vat_included_prices_split_the_gross_into_base_and_vat()
    {
        // 121 / 1.21 gives a base of 100 and 21 of VAT.
        var doc = new DocDM { Tarifa_iva_incluido = true, Dto_esp = 0, Dto_pp = 0 };
        doc.Docs_lineas.Add(Linea(1, 21, 1, 121m));

        doc.ActualizaImportesLineas();
        doc.ActualizaTotalesIvasImpuestos();

        Assert.Equal(100m, doc.Total_base);
        Assert.Equal(21m, doc.Total_iva);
        Assert.Equal(121m, doc.Total_factura);
    }

    [Fact]
    public void Vat_included_line_without_a_vat_rate_keeps_its_amounts()
    {
        var doc = new DocDM { Tarifa_iva_incluido = true, Dto_esp = 0, Dto_pp = 0 };
        // With Valor_iva null the price is not split, so the net price stays 5 and the base is 2×5
        // = 10.
        var linea = Linea(1, 0, 2, 5m);
        linea.Valor_iva = null;
        doc.Docs_lineas.Add(linea);

        doc.ActualizaImportesLineas();
        doc.ActualizaTotalesIvasImpuestos();

        Assert.Equal(5m, linea.Precio_neto);
        Assert.Equal(10m, linea.Importe_base);
        Assert.Equal(10m, doc.Total_factura);
    }

    [Fact]
    public void Weights_come_from_the_article_of_each_line()
    {
        var doc = new DocDM();
        // Only this line has an article: 3 × 1.5 = 4.5 net and 3 × 2 = 6 gross. The second line
        // adds no weight.
        var linea = Linea(1, 21, 3, 1m);
        linea.Fk_articulo = "A1";
        linea.ArticuloEty = new ArticulosDto { Codigo = "A1", Peso_neto = 1.5m, Peso_bruto = 2m };
        doc.Docs_lineas.Add(linea);
        doc.Docs_lineas.Add(Linea(1, 21, 5, 1m));

        doc.RefrescaPesosLineasYTotal();

        Assert.Equal(4.5m, doc.Peso_neto);
        Assert.Equal(6m, doc.Peso_bruto);
    }

    [Fact]
    public void Vat_included_rounding_difference_keeps_the_cost_splits_adding_up_to_each_line_base()
    {
        // Each line is 1.00 with VAT included, and 1/1.21 rounds to a base of 0.83 per line, 1.66
        // in total. The whole 2.00 gives 1.65, so one line takes -0.01. The asserts at 487 show
        // that cent falls on the 60% split, leaving the 40% split at 0.332 on both lines.
        var doc = new DocDM { Tarifa_iva_incluido = true };
        foreach (var _ in new[] { 1, 2 })
        {
            var linea = Linea(1, 21, 1, 1m);
            linea.Docs_repartos.Add(new Doc_repartosDM { fk_codigo_reparto = 1, Porcentaje = 60 });
            linea.Docs_repartos.Add(new Doc_repartosDM { fk_codigo_reparto = 2, Porcentaje = 40 });
            doc.Docs_lineas.Add(linea);
        }

        doc.ActualizaImportesLineas();
        doc.ActualizaTotalesIvasImpuestos();

        // 2.00 at 21% gives a base of 1.65 against 0.83 + 0.83 on the lines: one line takes -0.01.
        Assert.Equal(1.65m, doc.Total_base);
        // After the adjustment, the line bases add up exactly to the document base.
        Assert.Equal(1.65m, doc.Docs_lineas.Sum(x => x.Importe_base));
        Assert.All(doc.Docs_lineas, l => Assert.Equal(l.Importe_base, l.Docs_repartos.Sum(r => r.importe)));
        Assert.All(doc.Docs_lineas, l => Assert.Equal(0.332m, l.Docs_repartos.Single(r => r.fk_codigo_reparto == 2).importe));
    }
}
