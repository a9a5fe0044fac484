using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Net.WebSockets;
using System.Collections.Generic;

namespace Google.GenAI.Types
{
    /// <summary>
    /// Distribution computed over a tuning dataset.
    /// </summary>
    public partial class SupervisedTuningDatasetDistribution : JsonModel
    {
        /// <summary>
        /// Output only. Sum of a given population of values that are billable.
        /// </summary>

        [JsonPropertyName("billableSum")]
        [JsonConverter(typeof(Google.GenAI.Serialization.StringToNullableLongConverter))]
        public long? BillableSum
        {
            // Large counts may arrive as JSON strings rather than numbers; the converter reads
            // either form into a long, and a missing value stays null.
            get; set;
        }
        /// <summary>
        /// Output only. Defines the histogram bucket.
        /// </summary>

        [JsonPropertyName("buckets")]
        public List<SupervisedTuningDatasetDistributionDatasetBucket>? Buckets
        {
            // Null when the response carries no histogram; an empty list is a separate case the
            // caller may see.
            get; set;
        }
        /// <summary>
        /// Output only. The maximum of the population values.
        /// </summary>

        [JsonPropertyName("max")]
        public double? Max
        {
            // Null means the value was not sent, which differs from a real maximum of 0.
            get; set;
        }
        /// <summary>
        /// Output only. The arithmetic mean of the values in the population.
        /// </summary>

        [JsonPropertyName("mean")]
        public double? Mean
        {
            get; set;
        }
        /// <summary>
        /// Output only. The median of the values in the population.
        /// </summary>

        [JsonPropertyName("median")]
        public double? Median
        {
            get; set;
        }
        /// <summary>
        /// Output only. The minimum of the population values.
        /// </summary>

        [JsonPropertyName("min")]
        public double? Min
        {
            get; set;
        }
        /// <summary>
        /// Output only. The 5th percentile of the values in the population.
        /// </summary>

        [JsonPropertyName("p5")]
        public double? P5
        {
            get; set;
        }
        /// <summary>
        /// Output only. The 95th percentile of the values in the population.
        /// </summary>

        [JsonPropertyName("p95")]
        public double? P95
        {
            get; set;
        }
        /// <summary>
        /// Output only. Sum of a given population of values.
        /// </summary>

        [JsonPropertyName("sum")]
        [JsonConverter(typeof(Google.GenAI.Serialization.StringToNullableLongConverter))]
        public long? Sum
        {
            // Uses the same string-tolerant converter as BillableSum, since this count can
            // likewise arrive as a string too large for some JSON number readers.
            get; set;
        }
    }
}
