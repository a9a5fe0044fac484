/*
 * Maps a JSON list of tuning jobs onto three nullable properties, each of which is left out of
 * written JSON while it is null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ListTuningJobsResponse {
    [JsonPropertyName("nextPageToken")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? NextPageToken { get; set; }

    [JsonPropertyName("sdkHttpResponse")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpResponse? SdkHttpResponse { get; set; }

    /// <summary>
    /// A null list drops the key, but an empty list is still written as [].
    /// </summary>
    [JsonPropertyName("tuningJobs")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<TuningJob>? TuningJobs { get; set; }
  }
}
