/*
 * Holds a JSON path, several typed value slots and a continuation flag. With no ignore attribute,
 * unset slots are written as JSON null, and nothing here limits how many slots are set.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class PartialArg {
    [JsonPropertyName("boolValue")]
    public bool? BoolValue { get; set; }

    [JsonPropertyName("jsonPath")]
    public string JsonPath { get; set; }

    [JsonPropertyName("nullValue")]
    public string NullValue { get; set; }

    [JsonPropertyName("numberValue")]
    public double? NumberValue { get; set; }

    [JsonPropertyName("stringValue")]
    public string StringValue { get; set; }

    [JsonPropertyName("willContinue")]
    public bool? WillContinue { get; set; }
  }
}
