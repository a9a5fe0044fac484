/*
 * A JSON model of a batch job's input, given by URIs, a file name and format, inlined requests and
 * a dataset name. Every property is omitted from written JSON when null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class BatchJobSource {
    [JsonPropertyName("bigqueryUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string BigqueryUri { get; set; }

    [JsonPropertyName("fileName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string FileName { get; set; }

    [JsonPropertyName("format")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Format { get; set; }

    /// <summary>
    /// GcsUri is a list, so one source can name several input URIs. An empty list is still written,
    /// since only null is skipped.
    /// </summary>
    [JsonPropertyName("gcsUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<string> GcsUri { get; set; }

    [JsonPropertyName("inlinedRequests")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<InlinedRequest> InlinedRequests { get; set; }

    [JsonPropertyName("vertexDatasetName")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string VertexDatasetName { get; set; }
  }
}
