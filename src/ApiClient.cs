/*
 * Sends the SDK's HTTP requests and turns the replies into typed objects. RequestAsync serializes
 * the parameters to JSON, applies the converter for the active backend, and passes the result to
 * SendAsync. SendAsync builds the URL from the base URL, API version and path, adds the key and
 * extra headers, and throws ApiException on a failed status. StreamAsync uses the same sending
 * step but reads the reply line by line. All calls share one HttpClient, whose timeout is fixed in
 * the constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Google.GenAI.Types;

namespace Google.GenAI {
  /// <summary>
  /// Sends the SDK's requests to the service that <see cref="HttpOptions.BaseUrl"/> names, with the
  /// bodies serialized through <see cref="GenAIJsonContext"/>.
  /// </summary>
  internal class ApiClient {
    /// <summary>
    /// HttpClient rejects Timeout changes once it has sent a request, so the constructor is the
    /// only place that sets it.
    /// </summary>
    private readonly HttpClient httpClient = new();
    private readonly string? apiKey;
    private readonly HttpOptions httpOptions;

    internal ApiClient(
        Backend backend, string? apiKey, string? project, string? location, HttpOptions httpOptions) {
      Backend = backend;
      Project = project;
      Location = location;
      this.apiKey = apiKey;
      this.httpOptions = httpOptions;
      // The option is in milliseconds, so 30000 becomes 30 seconds. When it is null, the
      // HttpClient default stays.
      if (httpOptions.Timeout is int timeout) {
        httpClient.Timeout = TimeSpan.FromMilliseconds(timeout);
      }
    }

    internal Backend Backend { get; }

    internal string? Project { get; }

    internal string? Location { get; }

    /// <summary>
    /// Sends <paramref name="parameters"/> converted for the backend, and reads the answer,
    /// converted back, as <typeparamref name="TResponse"/>. A null converter leaves the JSON as
    /// it is.
    /// </summary>
    internal async Task<TResponse> RequestAsync<TResponse, TParams>(
        HttpMethod method, string path, TParams parameters,
        Func<JsonNode, JsonNode>? toMldev, Func<JsonNode, JsonNode>? fromMldev,
        Func<JsonNode, JsonNode>? toVertex, Func<JsonNode, JsonNode>? fromVertex) {
      // VertexAI uses the Vertex converter pair. Every other backend uses the Mldev pair.
      bool vertex = Backend == Backend.VertexAI;
      JsonNode body = JsonSerializer.SerializeToNode(parameters, JsonConfig.TypeInfo<TParams>(null));
      Func<JsonNode, JsonNode>? toWire = vertex ? toVertex : toMldev;
      using HttpResponseMessage response = await SendAsync(
          method, path, toWire is null ? body : toWire(body), HttpCompletionOption.ResponseContentRead);
      JsonNode result = JsonNode.Parse(await response.Content.ReadAsStringAsync());
      Func<JsonNode, JsonNode>? fromWire = vertex ? fromVertex : fromMldev;
      return (fromWire is null ? result : fromWire(result)).Deserialize(JsonConfig.TypeInfo<TResponse>(null));
    }

    /// <summary>
    /// Posts <paramref name="parameters"/> and yields each server-sent event of the answer as a
    /// <typeparamref name="TResponse"/> as soon as it arrives.
    /// </summary>
    internal async IAsyncEnumerable<TResponse> StreamAsync<TResponse, TParams>(
        string path, TParams parameters) {
      using HttpResponseMessage response = await SendAsync(
          HttpMethod.Post, path, JsonSerializer.SerializeToNode(parameters, JsonConfig.TypeInfo<TParams>(null)),
          HttpCompletionOption.ResponseHeadersRead);
      using var reader = new StreamReader(await response.Content.ReadAsStreamAsync());
      // ReadLineAsync returns null at the end of the stream, which ends the loop. Blank separator
      // lines and other event fields are skipped.
      while (await reader.ReadLineAsync() is string line) {
        if (line.StartsWith("data:")) {
          // Skips the five characters of "data:". For "data: {...}" the leading space that remains
          // is read as JSON whitespace.
          yield return JsonSerializer.Deserialize(line.AsSpan(5), JsonConfig.TypeInfo<TResponse>(null));
        }
      }
    }

    private async Task<HttpResponseMessage> SendAsync(
        HttpMethod method, string path, JsonNode body, HttpCompletionOption completion) {
      string apiVersion = httpOptions.ApiVersion ?? (Backend == Backend.VertexAI ? "v1beta1" : "v1beta");
      // Trimming avoids a doubled slash, so a base ending in "/" still gives base/v1beta/path.
      using var request = new HttpRequestMessage(method, $"{httpOptions.BaseUrl?.TrimEnd('/')}/{apiVersion}/{path}");
      // A GET sends no content, so its body is ignored.
      if (method != HttpMethod.Get) {
        request.Content = new StringContent(body.ToJsonString(), Encoding.UTF8, "application/json");
      }
      if (apiKey is not null) {
        request.Headers.Add("x-goog-api-key", apiKey);
      }
      foreach (KeyValuePair<string, string> header in httpOptions.Headers ?? new()) {
        // TryAddWithoutValidation lets values pass that the typed header checks would refuse.
        request.Headers.TryAddWithoutValidation(header.Key, header.Value);
      }
      HttpResponseMessage response = await httpClient.SendAsync(request, completion);
      if (response.IsSuccessStatusCode) {
        // A successful response is returned undisposed, and the caller's using statement owns it.
        return response;
      }
      using (response) {
        string text = await response.Content.ReadAsStringAsync();
        // Only a JSON reply is searched for an error object. Otherwise the raw text becomes the
        // message and the status stays null.
        JsonNode? error = response.Content.Headers.ContentType?.MediaType == "application/json"
            ? JsonNode.Parse(text)?["error"]
            : null;
        throw new ApiException(
            (int)response.StatusCode, error?["message"]?.GetValue<string>() ?? text,
            error?["status"]?.GetValue<string>());
      }
    }
  }
}
