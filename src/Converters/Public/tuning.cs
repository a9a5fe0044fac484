using System.Text.Json.Nodes;
using static Google.GenAI.ApiModuleHelpers;

namespace Google.GenAI.Converters.Public {
  /// <summary>
  /// Converters of the tuning module between the SDK's JSON form and each backend's wire form.
  /// The job's name travels in the request path, and its config only sets local HTTP options,
  /// so the get and cancel requests carry an empty body.
  /// </summary>
  internal static class tuning {
    internal static class converters {
      internal static class ToTuningJob {
        internal static JsonNode ConvertGetParametersToMldev(JsonNode fromObject) => new JsonObject();

        internal static JsonNode ConvertGetParametersToVertex(JsonNode fromObject) => new JsonObject();

        internal static JsonNode ConvertFromMldev(JsonNode fromObject) => CopyFields(fromObject, "name", "state");

        internal static JsonNode ConvertFromVertex(JsonNode fromObject) => CopyFields(fromObject, "name", "state");
      }

      internal static class ToCancelTuningJob {
        internal static JsonNode ConvertToMlDev(JsonNode fromObject) => new JsonObject();
      }

      internal static class FromCancelTuningJobResponse {
        internal static JsonNode ConvertToPublic(JsonNode fromObject) => new JsonObject();
      }
    }
  }
}
