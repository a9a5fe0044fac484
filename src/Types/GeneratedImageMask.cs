using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Google.GenAI.Types
{
    /// <summary>
    /// A generated image mask.
    /// </summary>
    public class GeneratedImageMask  {
        /// <summary>
        /// Generated image mask.
        /// </summary>
        [JsonPropertyName("mask")]
        public Image Mask { get; set; }

        /// <summary>
        /// The entity labels of the mask.
        /// </summary>
        [JsonPropertyName("labels")]
        public List<EntityLabel> Labels { get; set; }
    }
}
