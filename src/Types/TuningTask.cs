/*
 * Declares TuningTask, whose JSON form comes from TuningTaskConverter through the type's
 * attribute.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(TuningTaskConverter))]
  public enum TuningTask {
  }
}
