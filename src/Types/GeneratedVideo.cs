using System.Text.Json.Serialization;

namespace Google.GenAI.Types
{
    /// <summary>
    /// A generated video.
    /// </summary>
    public class GeneratedVideo  {
        /// <summary>
        /// The output video
        /// </summary>
        [JsonPropertyName("video")]
        public Video Video { get; set; }
    }
}
