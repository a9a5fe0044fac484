/*
 * Carries session-resumption state: a new handle, a resumable flag and the index of the last
 * consumed client message. Null members are omitted on write.
 */
using System.Text.Json.Serialization;
using Google.GenAI.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveServerSessionResumptionUpdate {
    /// <summary>
    /// Read and written through StringToNullableLongConverter instead of the default number
    /// handling.
    /// </summary>
    [JsonPropertyName("lastConsumedClientMessageIndex")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    [JsonConverter(typeof(StringToNullableLongConverter))]
    public long? LastConsumedClientMessageIndex { get; set; }

    [JsonPropertyName("newHandle")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string NewHandle { get; set; }

    [JsonPropertyName("resumable")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? Resumable { get; set; }
  }
}
