/*
 * Converts the EndSensitivity enum to and from its JSON string form for System.Text.Json. Read and
 * Write use the same three names, so each value round-trips unchanged. Any other string or value
 * throws ArgumentException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="EndSensitivity"/>.
  /// </summary>
  public class EndSensitivityConverter : JsonConverter<EndSensitivity> {
    public override EndSensitivity Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // Matching is exact and case-sensitive, so "end_sensitivity_low" is rejected. A JSON null
      // gives a null string, which also falls through to the default throw.
      switch (reader.GetString()) {
        case "END_SENSITIVITY_UNSPECIFIED":
          return EndSensitivity.END_SENSITIVITY_UNSPECIFIED;
        case "END_SENSITIVITY_LOW":
          return EndSensitivity.END_SENSITIVITY_LOW;
        case "END_SENSITIVITY_HIGH":
          return EndSensitivity.END_SENSITIVITY_HIGH;
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.EndSensitivity value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, EndSensitivity value, JsonSerializerOptions options) {
      switch (value) {
        case EndSensitivity.END_SENSITIVITY_UNSPECIFIED:
          writer.WriteStringValue("END_SENSITIVITY_UNSPECIFIED");
          break;
        case EndSensitivity.END_SENSITIVITY_LOW:
          writer.WriteStringValue("END_SENSITIVITY_LOW");
          break;
        case EndSensitivity.END_SENSITIVITY_HIGH:
          writer.WriteStringValue("END_SENSITIVITY_HIGH");
          break;
        // This branch is reached by an integer cast to EndSensitivity that has no named member,
        // such as (EndSensitivity)7.
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.EndSensitivity value");
      }
    }
  }
}
