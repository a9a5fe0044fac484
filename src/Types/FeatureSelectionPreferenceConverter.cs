/*
 * Maps each of the four FeatureSelectionPreference members to the identical uppercase JSON string
 * and back. For example, "BALANCED" reads as FeatureSelectionPreference.BALANCED, and that member
 * writes "BALANCED".
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="FeatureSelectionPreference"/>.
  /// </summary>
  public class FeatureSelectionPreferenceConverter : JsonConverter<FeatureSelectionPreference> {
    public override FeatureSelectionPreference Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // Comparison is exact and case-sensitive, so "balanced" falls to default and throws.
      // GetString returns null for a JSON null, which also falls to default, and it throws
      // InvalidOperationException for numbers and other non-string tokens.
      switch (reader.GetString()) {
        case "FEATURE_SELECTION_PREFERENCE_UNSPECIFIED":
          return FeatureSelectionPreference.FEATURE_SELECTION_PREFERENCE_UNSPECIFIED;
        case "PRIORITIZE_QUALITY":
          return FeatureSelectionPreference.PRIORITIZE_QUALITY;
        case "BALANCED":
          return FeatureSelectionPreference.BALANCED;
        case "PRIORITIZE_COST":
          return FeatureSelectionPreference.PRIORITIZE_COST;
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.FeatureSelectionPreference value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, FeatureSelectionPreference value, JsonSerializerOptions options) {
      // A value outside the four named members, such as one made by casting an unlisted integer,
      // reaches default and throws ArgumentException instead of writing.
      switch (value) {
        case FeatureSelectionPreference.FEATURE_SELECTION_PREFERENCE_UNSPECIFIED:
          writer.WriteStringValue("FEATURE_SELECTION_PREFERENCE_UNSPECIFIED");
          break;
        case FeatureSelectionPreference.PRIORITIZE_QUALITY:
          writer.WriteStringValue("PRIORITIZE_QUALITY");
          break;
        case FeatureSelectionPreference.BALANCED:
          writer.WriteStringValue("BALANCED");
          break;
        case FeatureSelectionPreference.PRIORITIZE_COST:
          writer.WriteStringValue("PRIORITIZE_COST");
          break;
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.FeatureSelectionPreference value");
      }
    }
  }
}
