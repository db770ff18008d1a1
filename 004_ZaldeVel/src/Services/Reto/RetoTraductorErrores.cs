/*
 * Turns the Causes and Description texts of RETO errors into messages for the user, and is called
 * once per Error by RetoSoapClient.ParsearRespuesta. TraducirCauses maps the first line number in
 * the text to either the transaction data or a product position. TraducirDescripcion cuts the text
 * before each code and looks up each piece by its first five characters in the Traducciones table.
 * A piece is replaced only when its code is in the table; any other piece keeps its own wording.
 */
using System.Text.RegularExpressions;
using BelteFen;

namespace ZaldeVel.Services.Reto;

/// <summary>
/// Traduce los errores del RETO a mensajes accionables para el usuario.
///
/// <para>Causes: se queda con el número de línea ("Línea n") y lo convierte
/// en "Producto n-2" o en "Datos de la transacción".</para>
///
/// <para>Description: se separa por los códigos A/B/C + nnnn y cada fragmento
/// con traducción conocida se sustituye por ella, conservando el código entre
/// paréntesis. Lo que no esté aquí se muestra tal cual.</para>
/// </summary>
public static class RetoTraductorErrores
{
    public static string TraducirCauses(string causes)
    {
        // Only the first match is used. The dot in the pattern accepts any single character in
        // place of the accented í, so the letter need not arrive intact.
        var match = Regex.Match(causes ?? "", @"L.nea\s+(\d+)");
        // Text without a line number is returned unchanged, and a null input also comes back as
        // null.
        if (!match.Success)
            return causes;

        // Las dos primeras líneas son datos de la transacción; desde la tercera, productos.
        int linea = int.Parse(match.Groups[1].Value);
        return linea > 2 ? $"Producto {linea - 2}" : "Datos de la transacción";
    }

    /// <summary>
    /// Returns one display line in which every non-blank fragment contributes exactly one part.
    /// </summary>
    public static string TraducirDescripcion(string descripcion)
    {
        // Null, empty or blank input is returned as given.
        if (string.IsNullOrWhiteSpace(descripcion))
            return descripcion;

        // The zero-width lookahead splits just before each code without consuming it: 'A0003 x -
        // C0009 y' gives 'A0003 x - ' and 'C0009 y'. When the text starts with a code, Split also
        // yields a leading empty string, which the filter drops along with any blank piece. Only
        // upper-case A, B or C followed by four digits starts a fragment, and a match inside a
        // longer token such as 'XA00012' also splits it.
        var fragmentos = Regex.Split(descripcion, @"(?=[ABC]\d{4})")
            .Where(f => !string.IsNullOrWhiteSpace(f))
            .ToList();

        if (!fragmentos.Any())
            return descripcion;

        var partes = fragmentos.Select(f =>
        {
            // The first five characters are the lookup key. Text before the first code is its own
            // fragment and is kept as is unless its first five characters happen to be a key.
            var codigo = f.Length >= 5 ? f[..5] : f;
            // A known code replaces the whole fragment, dropping the service's wording: 'A0003 x -
            // ' becomes 'Falta el NIF de la empresa (A0003)'. Unknown fragments lose trailing
            // spaces and hyphens, so a ' - ' left before the next code does not remain.
            return Traducciones.TryGetValue(codigo, out var espanol)
                ? espanol + " (" + codigo + ")"
                // Mensaje sin conocer: se muestra tal cual, como venía.
                : f.TrimEnd(' ', '-');
        });

        // Fragments are joined with a bullet, so the example reads 'Falta el NIF de la empresa
        // (A0003) • El RETO no ha encontrado el producto (C0009)'.
        return string.Join(" • ", partes);
    }

    /// <summary>
    /// Traducciones por código RETO (los 5 primeros caracteres del fragmento).
    /// </summary>
    private static readonly Dictionary<string, string> Traducciones = new()
    {
        // --- Campos obligatorios vacíos (A000x) ---
        ["A0001"] = "Falta el tipo de registro",
        ["A0002"] = "Falta la fecha de la transacción",
        ["A0003"] = "Falta el NIF de la empresa",
        ["A0004"] = "Falta el código ROPO de la empresa: rellénelo en parámetros generales o en el centro",
        ["A0005"] = "Falta el código de operación",
        ["A0006"] = "Falta el NIF del destinatario: rellénelo en la ficha de la persona",
        ["A0007"] = "Falta el código ROPO del destinatario: rellénelo en la ficha de la persona",
        ["A0008"] = "Falta el nombre del destinatario",
        ["A0009"] = "El destinatario necesita al menos e-mail, teléfono o fax: rellénelo en la ficha de la persona",
        ["A0010"] = "Falta la dirección del destinatario: rellénela en la ficha de la persona",
        ["A0011"] = "Falta el código postal del destinatario",
        ["A0012"] = "Falta el país del destinatario",
        ["A0013"] = "Falta la provincia del destinatario",
        ["A0014"] = "Falta la localidad del destinatario",
        ["A0015"] = "Falta el NIF de la persona autorizada",
        ["A0016"] = "Falta el nombre de la persona autorizada",
        ["A0017"] = "Falta el primer apellido de la persona autorizada",
        ["A0018"] = "El artículo no tiene nº de registro fitosanitario: rellénelo en la ficha del artículo",
        ["A0019"] = "Falta el nombre comercial del producto: revise la descripción o el nombre oficial RETO del artículo",
        ["A0020"] = "Falta el lote del producto: revise la línea del documento",
        ["A0021"] = "Falta el volumen total, o bien la capacidad y el nº de envases del producto",
        ["A0022"] = "Falta la unidad del producto: asocie el código RETO a la unidad del artículo",
        ["A0023"] = "Falta el objeto del tratamiento en el cultivo",
        ["A0024"] = "Falta la capacidad del artículo (obligatoria al indicar nº de envases): rellénela en la ficha del artículo",
        ["A0025"] = "Falta el nº de envases (obligatorio al indicar la capacidad)",

        // --- Campos con valor incorrecto (B000x) ---
        ["B0001"] = "El tipo de registro no es correcto",
        ["B0002"] = "El NIF de la empresa no es correcto: revise parámetros generales",
        ["B0003"] = "La fecha de la transacción no es correcta",
        ["B0004"] = "El código ROPO de la empresa no es correcto: revise parámetros generales o el centro",
        ["B0005"] = "El código de operación no es correcto",
        ["B0006"] = "El NIF del destinatario no es correcto: revise la ficha de la persona",
        ["B0007"] = "El código ROPO del destinatario no es correcto: revise la ficha de la persona",
        ["B0008"] = "El e-mail del destinatario no es válido: revise la ficha de la persona",
        ["B0009"] = "El país del destinatario no es correcto",
        ["B0010"] = "La provincia del destinatario no es correcta",
        ["B0011"] = "La localidad del destinatario no es correcta",
        ["B0012"] = "El NIF de la persona autorizada no es correcto",
        ["B0013"] = "El nº de registro fitosanitario del artículo no es correcto: revise la ficha del artículo",
        ["B0014"] = "El código de unidad RETO del artículo no es correcto (1=gr, 2=Kg, 3=L, 4=mg/ud, 5=ml, 6=cc)",
        ["B0015"] = "El valor de denominación común del producto no es correcto (S/N)",
        ["B0016"] = "El valor de importación paralela del producto no es correcto (S/N)",
        ["B0017"] = "La capacidad del producto no es correcta: revise la ficha del artículo",
        ["B0018"] = "El nº de envases del producto no es correcto",
        ["B0019"] = "El volumen total del producto no es correcto",
        ["B0020"] = "La operación 'Compra en España' (1) está en desuso: use Entrada (11) o Salida (12)",
        ["B0021"] = "El código de operación de origen no es correcto",

        // --- Cruces con RoPO y productos del Ministerio (C000x) ---
        ["C0001"] = "El NIF de la empresa no corresponde con su código ROPO: revise parámetros generales",
        ["C0002"] = "La fecha supera el máximo que admite el RETO (30 días): ajuste la 'Fecha inicio máxima' de la búsqueda",
        ["C0003"] = "El usuario del RETO no tiene permiso para operar con esta empresa: revise el alta en la web del RETO",
        ["C0004"] = "El NIF del destinatario no corresponde con su código ROPO: revise la ficha de la persona",
        ["C0005"] = "El código de operación no es válido para el ROPO de la empresa",
        ["C0006"] = "El código de operación no es válido para el ROPO del destinatario",
        ["C0007"] = "La fecha no es válida para el ROPO de la empresa",
        ["C0008"] = "La fecha no es válida para el ROPO del destinatario",
        ["C0009"] = "El RETO no ha encontrado el producto",
        ["C0010"] = "Error del RETO al buscar el producto a validar",
        ["C0011"] = "El volumen de devoluciones excede lo servido",
        ["C0012"] = "Error del RETO al recuperar la transacción de origen (devoluciones)",
        ["C0013"] = "El código de operación no coincide con el de la transacción original (devoluciones)",
        ["C0014"] = "El ROPO de origen no coincide con el de la operación original (devoluciones)",
        ["C0015"] = "El ROPO de destino no coincide con el de la operación original (devoluciones)",
        ["C0016"] = "La transacción no puede modificarse porque tiene una devolución asociada",
        ["C0017"] = "El NIF de origen no coincide con el de la operación original (devoluciones)",
        ["C0018"] = "El NIF de destino no coincide con el de la operación original (devoluciones)",
        ["C0019"] = "El nº de registro del artículo no existe en el registro oficial de fitosanitarios (Aspafitos): revise la ficha del artículo o si realmente es un fitosanitario",
        ["C0020"] = "El nombre del producto no coincide con el oficial de Aspafitos: rellene el campo 'Nombre oficial RETO' en la ficha del artículo",
        ["C0021"] = "El nº de registro del artículo no está vigente en Aspafitos para la fecha de la transacción",
        ["C0022"] = "Error del RETO recuperando los datos del producto fitosanitario",
        ["C0023"] = "El nº de registro del artículo no tiene o ha agotado su periodo de gracia",
    };
}
