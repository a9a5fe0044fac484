/*
 * Serializes SubjectReferenceType as JSON strings. Read switches on the token text and Write
 * switches on the enum value. Anything matching no case drops to the default branch, which throws
 * ArgumentException.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="SubjectReferenceType"/>.
  /// </summary>
  public class SubjectReferenceTypeConverter : JsonConverter<SubjectReferenceType> {
    public override SubjectReferenceType Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // GetString throws InvalidOperationException when the token is not a string or null, before
      // any case is tried.
      switch (reader.GetString()) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.SubjectReferenceType value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, SubjectReferenceType value, JsonSerializerOptions options) {
      switch (value) {
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.SubjectReferenceType value");
      }
    }
  }
}
