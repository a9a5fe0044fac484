/*
 * Settings for a streamable HTTP transport: URL, extra headers, two timeouts and a
 * terminate-on-close flag. Each is dropped from JSON when null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class StreamableHttpTransport {
    [JsonPropertyName("headers")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Dictionary<string,string>? Headers { get; set; }

    /// <summary>
    /// Both timeouts are plain strings; this class does not parse or validate their format.
    /// </summary>
    [JsonPropertyName("sseReadTimeout")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? SseReadTimeout { get; set; }

    [JsonPropertyName("terminateOnClose")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? TerminateOnClose { get; set; }

    [JsonPropertyName("timeout")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Timeout { get; set; }

    [JsonPropertyName("url")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Url { get; set; }
  }
}
