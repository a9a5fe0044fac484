/*
 * Groups the pieces of realtime input a client can send: audio, video, generic media, text,
 * activity markers and an end-of-audio flag. Each member is omitted while null, so setting one
 * member yields an object with that single key.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class LiveSendRealtimeInputParameters {
    [JsonPropertyName("activityEnd")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ActivityEnd ActivityEnd { get; set; }

    [JsonPropertyName("activityStart")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ActivityStart ActivityStart { get; set; }

    [JsonPropertyName("audio")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Blob Audio { get; set; }

    /// <summary>
    /// Null omits the key, while false is still written explicitly.
    /// </summary>
    [JsonPropertyName("audioStreamEnd")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? AudioStreamEnd { get; set; }

    [JsonPropertyName("media")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Blob Media { get; set; }

    [JsonPropertyName("text")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Text { get; set; }

    [JsonPropertyName("video")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Blob Video { get; set; }
  }
}
