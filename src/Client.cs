using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Google.GenAI.Types;

namespace Google.GenAI {
  /// <summary>
  /// The SDK's start: a client of the API-key backend or of the project-and-location backend,
  /// at the address <see cref="HttpOptions.BaseUrl"/> gives.
  /// </summary>
  public class Client {
    private readonly ApiClient apiClient;

    public Client(
        string? apiKey = null, bool vertexAI = false, string? project = null, string? location = null,
        HttpOptions? httpOptions = null) {
      apiClient = new ApiClient(
          vertexAI ? Backend.VertexAI : Backend.GeminiApi, apiKey, project, location,
          httpOptions ?? new HttpOptions());
      Undocumented = new UndocumentedAPIs(apiClient);
    }

    /// <summary>The undocumented APIs: get and cancel a tuning job.</summary>
    public UndocumentedAPIs Undocumented { get; }

    /// <summary>
    /// Streams the model's answer to <paramref name="contents"/>. When the server ends a request
    /// early with a continuation token, the stream reconnects from that token, so the caller reads
    /// one answer, with usage summed across the requests.
    /// </summary>
    public async IAsyncEnumerable<GenerateContentResponse> GenerateContentStream(
        string model, List<Content> contents, GenerateContentConfig? config = null) {
      string path = (apiClient.Backend == Backend.VertexAI
          ? $"projects/{apiClient.Project}/locations/{apiClient.Location}/publishers/google/models/{model}"
          : $"models/{model}") + ":streamGenerateContent?alt=sse";
      var continuation = new StreamContinuation(config);
      bool reconnect;
      do {
        var parameters = new GenerateContentParameters {
          Model = model, Contents = contents, Config = continuation.StartHop()
        };
        ExceptionDispatchInfo? error = null;
        await using (IAsyncEnumerator<GenerateContentResponse> chunks =
            apiClient.StreamAsync<GenerateContentResponse, GenerateContentParameters>(path, parameters)
                .GetAsyncEnumerator()) {
          while (true) {
            try {
              if (!await chunks.MoveNextAsync()) {
                break;
              }
            } catch (System.Exception e) {
              error = ExceptionDispatchInfo.Capture(e);
              break;
            }
            yield return continuation.Observe(chunks.Current);
          }
        }
        reconnect = continuation.EndHop(error);
      } while (reconnect);
    }
  }
}
