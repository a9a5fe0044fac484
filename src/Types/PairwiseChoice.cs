/*
 * The attribute binds this enum to PairwiseChoiceConverter for JSON conversion.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(PairwiseChoiceConverter))]
  public enum PairwiseChoice {
  }
}
