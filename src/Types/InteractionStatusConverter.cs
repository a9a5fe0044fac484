/*
 * JSON converter for InteractionStatus whose read and write switches hold only a default branch,
 * so each conversion ends in an ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="InteractionStatus"/>.
  /// </summary>
  public class InteractionStatusConverter : JsonConverter<InteractionStatus> {
    public override InteractionStatus Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // For a JSON null token GetString returns null and the switch still falls to default; a
      // non-string token throws InvalidOperationException first.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.InteractionStatus value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, InteractionStatus value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.InteractionStatus value");
      }
    }
  }
}
