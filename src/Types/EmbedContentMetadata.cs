/*
 * Wraps one optional int character count, which is omitted when null but written when 0.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class EmbedContentMetadata {
    [JsonPropertyName("billableCharacterCount")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? BillableCharacterCount { get; set; }
  }
}
