/*
 * The attribute attaches MediaResolutionConverter to this enum for serialization.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(MediaResolutionConverter))]
  public enum MediaResolution {
  }
}
