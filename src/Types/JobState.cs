/*
 * Six batch-job states, read and written as their member names; default(JobState) is
 * JOB_STATE_UNSPECIFIED, with value 0.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(JsonStringEnumConverter<JobState>))]
  public enum JobState {
    JOB_STATE_UNSPECIFIED,
    JOB_STATE_PENDING,
    JOB_STATE_RUNNING,
    JOB_STATE_SUCCEEDED,
    JOB_STATE_FAILED,
    JOB_STATE_CANCELLED,
  }
}
