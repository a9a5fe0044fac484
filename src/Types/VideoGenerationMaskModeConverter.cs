/*
 * Maps seven VideoGenerationMaskMode values to JSON strings spelled exactly like their member
 * names, and back. Read and Write list the same seven names, so any value written here reads back
 * unchanged; a new member needs a case in both switches, or Write throws for it and Read rejects
 * its string.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  /// <summary>
  /// Converter for <see cref="VideoGenerationMaskMode"/>.
  /// </summary>
  public class VideoGenerationMaskModeConverter : JsonConverter<VideoGenerationMaskMode> {
    public override VideoGenerationMaskMode Read(
        ref Utf8JsonReader reader, System.Type typeToConvert, JsonSerializerOptions options) {
      // Matching is ordinal and case-sensitive: "MASK_MODE_CLASS" gives MASK_MODE_CLASS, but
      // "mask_mode_class" falls to the default and throws ArgumentException; GetString throws
      // InvalidOperationException on a non-string token.
      switch (reader.GetString()) {
        case "MASK_MODE_CLASS":
          return VideoGenerationMaskMode.MASK_MODE_CLASS;
        case "MASK_MODE_DEFAULT":
          return VideoGenerationMaskMode.MASK_MODE_DEFAULT;
        case "MASK_MODE_DETECTION_BOX":
          return VideoGenerationMaskMode.MASK_MODE_DETECTION_BOX;
        case "MASK_MODE_INTERACTIVE":
          return VideoGenerationMaskMode.MASK_MODE_INTERACTIVE;
        case "MASK_MODE_PROMPT":
          return VideoGenerationMaskMode.MASK_MODE_PROMPT;
        case "MASK_MODE_SEMANTIC":
          return VideoGenerationMaskMode.MASK_MODE_SEMANTIC;
        case "MASK_MODE_USER_PROVIDED":
          return VideoGenerationMaskMode.MASK_MODE_USER_PROVIDED;
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.VideoGenerationMaskMode value");
      }
    }

    public override void Write(
        Utf8JsonWriter writer, VideoGenerationMaskMode value, JsonSerializerOptions options) {
      // A value outside the seven cases, such as one cast from an arbitrary number, throws
      // ArgumentException before anything is written.
      switch (value) {
        case VideoGenerationMaskMode.MASK_MODE_CLASS:
          writer.WriteStringValue("MASK_MODE_CLASS");
          break;
        case VideoGenerationMaskMode.MASK_MODE_DEFAULT:
          writer.WriteStringValue("MASK_MODE_DEFAULT");
          break;
        case VideoGenerationMaskMode.MASK_MODE_DETECTION_BOX:
          writer.WriteStringValue("MASK_MODE_DETECTION_BOX");
          break;
        case VideoGenerationMaskMode.MASK_MODE_INTERACTIVE:
          writer.WriteStringValue("MASK_MODE_INTERACTIVE");
          break;
        case VideoGenerationMaskMode.MASK_MODE_PROMPT:
          writer.WriteStringValue("MASK_MODE_PROMPT");
          break;
        case VideoGenerationMaskMode.MASK_MODE_SEMANTIC:
          writer.WriteStringValue("MASK_MODE_SEMANTIC");
          break;
        case VideoGenerationMaskMode.MASK_MODE_USER_PROVIDED:
          writer.WriteStringValue("MASK_MODE_USER_PROVIDED");
          break;
        default:
          throw new ArgumentException($"Unknown Google.GenAI.Type.VideoGenerationMaskMode value");
      }
    }
  }
}
