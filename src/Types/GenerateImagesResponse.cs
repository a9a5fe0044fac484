/*
 * Result of an image-generation call: the generated images, safety attributes for the positive
 * prompt and the raw HTTP response, each omitted from written JSON while null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class GenerateImagesResponse {
    [JsonPropertyName("generatedImages")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<GeneratedImage> GeneratedImages { get; set; }

    [JsonPropertyName("positivePromptSafetyAttributes")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public SafetyAttributes PositivePromptSafetyAttributes { get; set; }

    [JsonPropertyName("sdkHttpResponse")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpResponse SdkHttpResponse { get; set; }
  }
}
