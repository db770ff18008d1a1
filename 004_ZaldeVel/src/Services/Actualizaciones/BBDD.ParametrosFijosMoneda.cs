using Globales;

namespace ZaldeVel.Services.Actualizaciones
{
    public partial class BBDD
    {
        /// <summary>Parámetros de análisis fijos cuyo valor es un importe (TipoValorEnum.Moneda).</summary>
        static partial void ParametrosFijosMoneda(List<(int Codigo, string Descripcion, TipoValorEnum TipoValor, string[] Secciones, int? CodigoAnterior)> parametros)
        {
            parametros.Add((1017, "Sucio", TipoValorEnum.Moneda, new[] { "FS" }, null));
            parametros.Add((1056, "Gastos almacenaje", TipoValorEnum.Moneda, new[] { "BO" }, 5100));
            parametros.Add((1057, "Bonificacion transporte", TipoValorEnum.Moneda, new[] { "FS" }, null));
        }
    }
}
