/*
 * Maps a part's text to JSON. A null text is omitted when written.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class Part {
    [JsonPropertyName("text")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Text { get; set; }
  }
}
