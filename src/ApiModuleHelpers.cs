using System.Text.Json.Nodes;

namespace Google.GenAI {
  /// <summary>
  /// Helpers shared by the API modules' request and response converters.
  /// </summary>
  internal static class ApiModuleHelpers {
    /// <summary>
    /// A new object holding copies of the named fields that <paramref name="fromObject"/> has.
    /// </summary>
    internal static JsonObject CopyFields(JsonNode fromObject, params string[] names) {
      var toObject = new JsonObject();
      foreach (string name in names) {
        if (fromObject?[name] is JsonNode value) {
          toObject[name] = value.DeepClone();
        }
      }
      return toObject;
    }
  }
}
