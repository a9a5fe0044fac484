/*
 * Per-request HTTP settings: the API version, a base URL and its resource scope, extra headers,
 * retry options and a timeout, all nullable so that any option left unset is omitted from the
 * written JSON.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class HttpOptions {
    [JsonPropertyName("apiVersion")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? ApiVersion { get; set; }

    [JsonPropertyName("baseUrl")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? BaseUrl { get; set; }

    [JsonPropertyName("baseUrlResourceScope")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ResourceScope? BaseUrlResourceScope { get; set; }

    /// <summary>
    /// Header names and values as a string map; the default Dictionary comparer matches keys
    /// case-sensitively, so two keys differing only in case are separate entries.
    /// </summary>
    [JsonPropertyName("headers")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Dictionary<string,string>? Headers { get; set; }

    [JsonPropertyName("retryOptions")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpRetryOptions? RetryOptions { get; set; }

    [JsonPropertyName("timeout")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? Timeout { get; set; }
  }
}
