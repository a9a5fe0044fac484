using System.Text.Json.Serialization;

namespace Google.GenAI.Types
{
  /// <summary>
  /// The configuration for the autorater.
  /// </summary>
  public sealed partial class AutoraterConfig
  {
  }

  /// <summary>
  /// Reinforcement tuning autorater scorer.
  /// </summary>
  public sealed partial class ReinforcementTuningAutoraterScorer
  {
    /// <summary>
    /// The configuration for the autorater.
    /// </summary>
    [JsonPropertyName("autoraterConfig")]
    public AutoraterConfig? AutoraterConfig { get; set; }

    /// <summary>
    /// The prompt for the autorater.
    /// </summary>
    [JsonPropertyName("autoraterPrompt")]
    public string? AutoraterPrompt { get; set; }

    /// <summary>
    /// Config for the autorater to parse response.
    /// </summary>
    [JsonPropertyName("autoraterResponseParseConfig")]
    public ReinforcementTuningParseResponseConfig? AutoraterResponseParseConfig { get; set; }

    /// <summary>
    /// Scorer that parses the prediction and aggregates labels into a single score compared to the ground truth.
    /// </summary>
    [JsonPropertyName("parsedResponseConversionScorer")]
    public ReinforcementTuningAutoraterScorerParsedResponseConversionScorer? ParsedResponseConversionScorer { get; set; }

    /// <summary>
    /// Exact match scorer, which compares predicted value with ground truth value and outputs a score.
    /// </summary>
    [JsonPropertyName("exactMatchScorer")]
    public ReinforcementTuningAutoraterScorerExactMatchScorer? ExactMatchScorer { get; set; }
  }
}
