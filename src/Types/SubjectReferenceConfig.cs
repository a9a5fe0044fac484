/*
 * Subject reference settings: a description string and a SubjectReferenceType. Both are omitted
 * when null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class SubjectReferenceConfig {
    [JsonPropertyName("subjectDescription")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? SubjectDescription { get; set; }

    [JsonPropertyName("subjectType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public SubjectReferenceType? SubjectType { get; set; }
  }
}
