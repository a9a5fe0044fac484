/*
 * Models a long-running tuning operation: done flag, name, error and metadata maps, and the HTTP
 * response. With no ignore attributes, serializer options decide whether nulls are written; map
 * values read back as JsonElement.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class TuningOperation {
    [JsonPropertyName("done")]
    public bool? Done { get; set; }

    [JsonPropertyName("error")]
    public Dictionary<string,object> Error { get; set; }

    [JsonPropertyName("metadata")]
    public Dictionary<string,object> Metadata { get; set; }

    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("sdkHttpResponse")]
    public HttpResponse SdkHttpResponse { get; set; }
  }
}
