/*
 * Adds internal byte and URI holders, which default System.Text.Json serialization skips.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class Video {
    internal byte[]? InternalBytes { get; set; }

    internal string? InternalUri { get; set; }
  }
}
