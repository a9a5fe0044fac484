/*
 * Collects the optional settings of an image upscale request: output count, format, compression
 * and storage target, enhancement and preservation options, safety and person-generation levels,
 * labels and HTTP options. Every property is left out of written JSON while null, so only the
 * fields a caller sets reach the request body.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class UpscaleImageAPIConfig {
    [JsonPropertyName("enhanceInputImage")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? EnhanceInputImage { get; set; }

    [JsonPropertyName("httpOptions")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpOptions HttpOptions { get; set; }

    /// <summary>
    /// The factor is sent as given; no bound is checked here.
    /// </summary>
    [JsonPropertyName("imagePreservationFactor")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public double? ImagePreservationFactor { get; set; }

    [JsonPropertyName("includeRaiReason")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public bool? IncludeRaiReason { get; set; }

    /// <summary>
    /// An empty Labels map is not null, so it is written as {} rather than left out.
    /// </summary>
    [JsonPropertyName("labels")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Dictionary<string,string> Labels { get; set; }

    /// <summary>
    /// Mode is plain text rather than an enum, so any string goes through unchecked.
    /// </summary>
    [JsonPropertyName("mode")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Mode { get; set; }

    [JsonPropertyName("numberOfImages")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? NumberOfImages { get; set; }

    [JsonPropertyName("outputCompressionQuality")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? OutputCompressionQuality { get; set; }

    [JsonPropertyName("outputGcsUri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string OutputGcsUri { get; set; }

    [JsonPropertyName("outputMimeType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string OutputMimeType { get; set; }

    [JsonPropertyName("personGeneration")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public PersonGeneration? PersonGeneration { get; set; }

    [JsonPropertyName("safetyFilterLevel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public SafetyFilterLevel? SafetyFilterLevel { get; set; }
  }
}
