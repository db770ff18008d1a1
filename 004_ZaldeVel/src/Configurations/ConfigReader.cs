/*
 * Reads a JSON file of string keys and values and returns a ZalteLixParam built from its
 * BD_VERI_FACTU entry.
 */
using System.Text.Json;
using BelteFen;

namespace ZaldeVel.Configurations;

public class ConfigReader
{
    public ZalteLixParam ReadConfig(string filePath)
    {
        var json = File.ReadAllText(filePath); // Lee el JSON del archivo
        var options = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true
        };
        var config = JsonSerializer.Deserialize<Dictionary<string, string>>(json, options); // Deserializa el JSON a un diccionario

        // If the JSON has no BD_VERI_FACTU key, the indexer throws KeyNotFoundException.
        var param = new ZalteLixParam
        {
            BD_VERI_FACTU = config["BD_VERI_FACTU"]
        };

        return param;
    }
}
