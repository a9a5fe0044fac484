/*
 * Inputs for an image recontext request: an optional person image, a list of product images and
 * prompt text, each omitted from JSON when null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class RecontextImageSource {
    [JsonPropertyName("personImage")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public Image? PersonImage { get; set; }

    /// <summary>
    /// A null list is omitted, but an empty list is written as [].
    /// </summary>
    [JsonPropertyName("productImages")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public List<ProductImage>? ProductImages { get; set; }

    [JsonPropertyName("prompt")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Prompt { get; set; }
  }
}
