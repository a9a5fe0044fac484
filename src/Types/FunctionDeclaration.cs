/*
 * Describes a function by name, description and Behavior, plus its parameter and response shapes.
 * Each shape is given either as a typed Schema or as an arbitrary object under the JsonSchema
 * keys, and null members are omitted.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class FunctionDeclaration {
    [JsonPropertyName("behavior")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Behavior? Behavior { get; set; }

    [JsonPropertyName("description")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Description { get; set; }

    [JsonPropertyName("name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Name { get; set; }

    [JsonPropertyName("parameters")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Schema? Parameters { get; set; }

    /// <summary>
    /// Typed as object, so it serializes using the runtime type of whatever is assigned, and by
    /// default it holds a JsonElement after reading.
    /// </summary>
    [JsonPropertyName("parametersJsonSchema")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public object? ParametersJsonSchema { get; set; }

    [JsonPropertyName("response")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Schema? Response { get; set; }

    [JsonPropertyName("responseJsonSchema")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public object? ResponseJsonSchema { get; set; }
  }
}
