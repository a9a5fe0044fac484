/*
 * Uses the generic JsonStringEnumConverter with JsonStringEnumMemberName. For example, Stop writes
 * "STOP", and "CONTINUATION" reads as Continuation.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(JsonStringEnumConverter<FinishReason>))]
  public enum FinishReason {
    [JsonStringEnumMemberName("FINISH_REASON_UNSPECIFIED")]
    FinishReasonUnspecified,
    [JsonStringEnumMemberName("STOP")]
    Stop,
    [JsonStringEnumMemberName("CONTINUATION")]
    Continuation,
  }
}
