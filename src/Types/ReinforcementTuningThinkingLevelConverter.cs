/*
 * Maps ReinforcementTuningThinkingLevel to and from JSON strings with two switch statements. Read
 * switches on the token's string and Write switches on the enum value. In each switch, anything
 * that matches no case falls to a default branch that throws ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="ReinforcementTuningThinkingLevel"/>.
  /// </summary>
  public class ReinforcementTuningThinkingLevelConverter : JsonConverter<ReinforcementTuningThinkingLevel> {
    public override ReinforcementTuningThinkingLevel Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // GetString throws InvalidOperationException if the current token is neither a string nor
      // null.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ReinforcementTuningThinkingLevel value");
      }
    }

    /// <summary>
    /// Nothing is written before the switch, so a value that throws leaves no partial output in the
    /// writer.
    /// </summary>
    public override void Write(
        Utf8JsonWriter writer, ReinforcementTuningThinkingLevel value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.ReinforcementTuningThinkingLevel value");
      }
    }
  }
}
