/*
 * Names an MCP server and its streamable HTTP transport. Each member is left out of written JSON
 * while it is null.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class McpServer {
    [JsonPropertyName("name")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string Name { get; set; }

    [JsonPropertyName("streamableHttpTransport")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public StreamableHttpTransport StreamableHttpTransport { get; set; }
  }
}
