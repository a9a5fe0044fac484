using System.Collections.Generic;

using System.Text.Json;



namespace Google.GenAI.Types {
  /// <summary>
  /// Property names reach JSON only through GenAIJsonContext's camel-case policy, so ApiKey is
  /// written as "apiKey"; unset (null) properties are left out of the output.
  /// </summary>
  public class ToolParallelAiSearch {
    /// <summary>
    /// Optional. The API key for the ParallelAISearch tool.
    /// </summary>
    public string? ApiKey { get; set; }

        /// <summary>
    /// Optional. Custom configurations for the ParallelAiSearch.
    /// </summary>
        public Dictionary<string, object>? CustomConfigs { get; set; }

    /// <summary>
    /// Optional. Enable data retention on the Parallel side.
    /// </summary>
    public bool? EnableDataRetention { get; set; }

    /// <summary>
    /// Optional. If set to true, Enterprise customer data will NOT be stored on the Parallel
    /// side.
    /// </summary>
    public bool? EnableZeroDataRetention { get; set; }
  }

  /// <summary>
  /// Has no properties, so it serializes as an empty JSON object.
  /// </summary>
  public class ToolResponse {
  }
}
