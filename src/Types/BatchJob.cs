/*
 * A JSON model of a batch job: name, display name, model, source and destination, completion
 * stats, error, state and four timestamps. Its properties carry no WhenWritingNull attribute,
 * unlike those of the nested source and destination types.
 */
using System;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class BatchJob {
    [JsonPropertyName("completionStats")]
    public CompletionStats CompletionStats { get; set; }

    /// <summary>
    /// Timestamps are nullable DateTime values, so an absent time reads as null.
    /// </summary>
    [JsonPropertyName("createTime")]
    public DateTime? CreateTime { get; set; }

    [JsonPropertyName("dest")]
    public BatchJobDestination Dest { get; set; }

    [JsonPropertyName("displayName")]
    public string DisplayName { get; set; }

    [JsonPropertyName("endTime")]
    public DateTime? EndTime { get; set; }

    [JsonPropertyName("error")]
    public JobError Error { get; set; }

    [JsonPropertyName("model")]
    public string Model { get; set; }

    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("outputInfo")]
    public BatchJobOutputInfo OutputInfo { get; set; }

    [JsonPropertyName("src")]
    public BatchJobSource Src { get; set; }

    [JsonPropertyName("startTime")]
    public DateTime? StartTime { get; set; }

    [JsonPropertyName("state")]
    public JobState? State { get; set; }

    [JsonPropertyName("updateTime")]
    public DateTime? UpdateTime { get; set; }
  }
}
