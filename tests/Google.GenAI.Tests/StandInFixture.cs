using StandIn;

namespace Google.GenAI.Tests;

/// <summary>
/// The stand-in server on 127.0.0.1 at a free port, with a fresh copy of the shipped jobs.
/// </summary>
public sealed class StandInFixture : IDisposable {
  private readonly StandInServer server;

  public StandInFixture() {
    int port = StandInServer.FreePort();
    BaseUrl = $"http://127.0.0.1:{port}";
    server = new StandInServer("127.0.0.1", port, Path.Combine(AppContext.BaseDirectory, "jobs.json"));
    server.Start();
  }

  public string BaseUrl { get; }

  public Client Client(bool vertexAI = false) => new(
      apiKey: vertexAI ? null : "test-key", vertexAI: vertexAI, project: "demo", location: "us-central1",
      httpOptions: new Google.GenAI.Types.HttpOptions { BaseUrl = BaseUrl });

  public void Dispose() => server.Dispose();
}
