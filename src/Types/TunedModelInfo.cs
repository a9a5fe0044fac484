/*
 * Holds the base model and the creation and update times of a tuned model; nulls are left out on
 * write, and System.Text.Json reads the times from ISO 8601 text.
 */
using System;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class TunedModelInfo {
    [JsonPropertyName("baseModel")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public string BaseModel { get; set; }

    [JsonPropertyName("createTime")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public DateTime? CreateTime { get; set; }

    [JsonPropertyName("updateTime")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
    public DateTime? UpdateTime { get; set; }
  }
}
