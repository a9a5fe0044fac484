/*
 * A JSON model of a batch job's output location. It holds URIs, a file name, a format, two lists
 * of inlined responses and a dataset destination, and each property is omitted from written JSON
 * when null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class BatchJobDestination {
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
    /// Here GcsUri is a single string, whereas BatchJobSource.GcsUri is a list of strings.
    /// </summary>
    [JsonPropertyName("gcsUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string GcsUri { get; set; }

    /// <summary>
    /// Embedding responses and content responses are kept in separate lists.
    /// </summary>
    [JsonPropertyName("inlinedEmbedContentResponses")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<InlinedEmbedContentResponse> InlinedEmbedContentResponses { get; set; }

    [JsonPropertyName("inlinedResponses")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<InlinedResponse> InlinedResponses { get; set; }

    [JsonPropertyName("vertexDataset")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public VertexMultimodalDatasetDestination VertexDataset { get; set; }
  }
}
