/*
 * Enum whose JSON form comes from EmbeddingApiTypeConverter rather than from default numbers.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(EmbeddingApiTypeConverter))]
  public enum EmbeddingApiType {
  }
}
