using System.Text.Json.Serialization;

namespace Google.GenAI.Types
{
    /// <summary>
    /// Semantic sort key.
    /// </summary>
    public enum ReinforcementTuningAutoraterScorerParsedResponseConversionScorerSemanticSortKey : int
    {

        /// <summary>
        /// Client did not specify a semantic sort key. Sort order is undefined.
        /// </summary>
        SEMANTIC_SORT_KEY_UNSPECIFIED,

        /// <summary>
        /// Sort from smallest to largest score.
        /// </summary>
        LARGER_IS_BETTER,

        /// <summary>
        /// Sort from largest to smallest score.
        /// </summary>
        SMALLER_IS_BETTER
    }

    /// <summary>
    /// Scorer that parses the prediction and aggregates labels into a single score compared to the ground truth.
    /// </summary>
    [JsonConverter(typeof(JsonModelConverter<ReinforcementTuningAutoraterScorerParsedResponseConversionScorer>))]
    public partial class ReinforcementTuningAutoraterScorerParsedResponseConversionScorer
    {

        /// <summary>
        /// Customer provided function to map all parsed label scores to a single overall score. It will receive a JSON string in and output a single overall score.
        /// Example for transforming label scores of [0, 1, 1] to an overall score: def aggregate_labels(label_scores_json_string) { label_scores = json.loads(label_scores_json_string) total_score = 0 for score in label_scores: total_score += score return total_score / len(label_scores) } return aggregate_labels(output).
        /// </summary>

        [JsonPropertyName("customLabelScoreAggregator")]
        public string? CustomLabelScoreAggregator { get; set; }
    }

    /// <summary>
    /// Reinforcement tuning autorater scorer.
    /// </summary>
    [JsonConverter(typeof(JsonModelConverter<ReinforcementTuningAutoraterScorer>))]
    public partial class ReinforcementTuningAutoraterScorer
    {
    }
}
