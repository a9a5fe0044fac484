/*
 * A JSON model of one citation: a span given by start and end indexes, plus a license, publication
 * date, title and URI. Each is omitted from written JSON when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class Citation {
    [JsonPropertyName("endIndex")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? EndIndex { get; set; }

    [JsonPropertyName("license")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string License { get; set; }

    [JsonPropertyName("publicationDate")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GoogleTypeDate? PublicationDate { get; set; }

    /// <summary>
    /// StartIndex and EndIndex are nullable ints, so an index of 0 is written while an unset one is
    /// omitted.
    /// </summary>
    [JsonPropertyName("startIndex")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public int? StartIndex { get; set; }

    [JsonPropertyName("title")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Title { get; set; }

    [JsonPropertyName("uri")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Uri { get; set; }
  }
}
