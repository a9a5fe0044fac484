/*
 * Declares TuningSpeed, whose JSON form comes from TuningSpeedConverter through the type's
 * attribute.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(TuningSpeedConverter))]
  public enum TuningSpeed {
  }
}
