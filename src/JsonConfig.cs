using System.Text.Json;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI {
  /// <summary>
  /// Serialization settings of the SDK.
  /// </summary>
  internal static class JsonConfig {
    /// <summary>
    /// The metadata of <typeparamref name="T"/> from the given options, or from
    /// <see cref="GenAIJsonContext"/> when none are given.
    /// </summary>
    public static JsonTypeInfo<T> TypeInfo<T>(JsonSerializerOptions? options) {
      return (JsonTypeInfo<T>)(options ?? GenAIJsonContext.Default.Options).GetTypeInfo(typeof(T));
    }
  }
}
