/*
 * Holds the optional settings for an image edit as one JSON object with camelCase keys. Unlike
 * most types here, no property has a JsonIgnore attribute. A null property is therefore written as
 * an explicit JSON null, unless the serializer options set a default ignore condition.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class EditImageConfig {
    [JsonPropertyName("addWatermark")]
    public bool? AddWatermark { get; set; }

    [JsonPropertyName("aspectRatio")]
    public string AspectRatio { get; set; }

    [JsonPropertyName("baseSteps")]
    public int? BaseSteps { get; set; }

    [JsonPropertyName("editMode")]
    public EditMode? EditMode { get; set; }

    [JsonPropertyName("guidanceScale")]
    public double? GuidanceScale { get; set; }

    [JsonPropertyName("httpOptions")]
    public HttpOptions HttpOptions { get; set; }

    [JsonPropertyName("includeRaiReason")]
    public bool? IncludeRaiReason { get; set; }

    [JsonPropertyName("includeSafetyAttributes")]
    public bool? IncludeSafetyAttributes { get; set; }

    /// <summary>
    /// Under default options, null is written as "labels": null, and an empty dictionary is written
    /// as {}.
    /// </summary>
    [JsonPropertyName("labels")]
    public Dictionary<string,string> Labels { get; set; }

    [JsonPropertyName("language")]
    public ImagePromptLanguage? Language { get; set; }

    [JsonPropertyName("negativePrompt")]
    public string NegativePrompt { get; set; }

    [JsonPropertyName("numberOfImages")]
    public int? NumberOfImages { get; set; }

    [JsonPropertyName("outputCompressionQuality")]
    public int? OutputCompressionQuality { get; set; }

    [JsonPropertyName("outputGcsUri")]
    public string OutputGcsUri { get; set; }

    [JsonPropertyName("outputMimeType")]
    public string OutputMimeType { get; set; }

    [JsonPropertyName("personGeneration")]
    public PersonGeneration? PersonGeneration { get; set; }

    [JsonPropertyName("safetyFilterLevel")]
    public SafetyFilterLevel? SafetyFilterLevel { get; set; }

    /// <summary>
    /// An int?, so 0 is written as given and only null yields a JSON null.
    /// </summary>
    [JsonPropertyName("seed")]
    public int? Seed { get; set; }
  }
}
