using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Collections.Immutable;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;

namespace Google.GenAI.Types
{
    /// <summary>
    /// A batch job.
    /// </summary>
    public partial class BatchJob
    {
    }

    /// <summary>
    /// Config for avatar video generation.
    /// </summary>
    public partial class AvatarConfig
    {
        public string AvatarName { get; set; }

        public CustomizedAvatar CustomizedAvatar { get; set; }

        /// <summary>
        /// Left null when unset, so that an unset bitrate stays distinct from an explicit zero.
        /// </summary>
        public int? AudioBitrateBps { get; set; }

        /// <summary>
        /// Nullable for the same reason as the audio bitrate: null means unset, which is not the
        /// same as zero.
        /// </summary>
        public int? VideoBitrateBps { get; set; }
    }

    /// <summary>
    /// Config for customized avatar video generation.
    /// </summary>
    public partial class CustomizedAvatar
    {
    }
}
