/*
 * One page of batch jobs, with the token for the next page and the raw HTTP response; all are
 * nullable, and each null is omitted on write.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class ListBatchJobsResponse {
    [JsonPropertyName("batchJobs")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<BatchJob>? BatchJobs { get; set; }

    [JsonPropertyName("nextPageToken")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? NextPageToken { get; set; }

    [JsonPropertyName("sdkHttpResponse")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpResponse? SdkHttpResponse { get; set; }
  }
}
