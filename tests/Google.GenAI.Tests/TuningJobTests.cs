/*
 * Runs the undocumented tuning-job calls against a StandInFixture server loaded with the jobs
 * file, with a new server for each test. It covers Get with a short tunedModels name and with a
 * full resource name, Cancel followed by Get, a 404 for an unknown name, and Cancel on a Vertex
 * client failing before any request is sent.
 */
using Google.GenAI.Types;
using Xunit;

namespace Google.GenAI.Tests;

public class TuningJobTests : IDisposable {
  private readonly StandInFixture standIn = new();

  public void Dispose() => standIn.Dispose();

  [Fact]
  public async Task GetReturnsTheStoredJob() {
    TuningJob job = await standIn.Client().Undocumented.GetTuningJobAsync("tunedModels/demo-model-1");
    Assert.Equal("tunedModels/demo-model-1", job.Name);
    Assert.Equal(JobState.JOB_STATE_RUNNING, job.State);
  }

  [Fact]
  public async Task GetRequestsAFullResourceNameAsItIs() {
    // The full resource name is sent unchanged on a Vertex client.
    TuningJob job = await standIn.Client(vertexAI: true).Undocumented
        .GetTuningJobAsync("projects/demo/locations/us-central1/tuningJobs/42");
    Assert.Equal(JobState.JOB_STATE_SUCCEEDED, job.State);
  }

  [Fact]
  public async Task CancelThenGetShowsTheJobCancelled() {
    UndocumentedAPIs apis = standIn.Client().Undocumented;
    // Cancel changes the server's stored job, and the later Get in the same test sees that change;
    // a fresh server per test keeps it from reaching other tests.
    Assert.NotNull(await apis.CancelTuningJobAsync("tunedModels/demo-model-1"));
    TuningJob job = await apis.GetTuningJobAsync("tunedModels/demo-model-1");
    Assert.Equal(JobState.JOB_STATE_CANCELLED, job.State);
  }

  [Fact]
  public async Task UnknownNameRaisesApiException() {
    ApiException error = await Assert.ThrowsAsync<ApiException>(
        () => standIn.Client().Undocumented.GetTuningJobAsync("tunedModels/missing"));
    // The server's error body is mapped into Code, Status and a Message that names the requested
    // job.
    Assert.Equal(404, error.Code);
    Assert.Equal("NOT_FOUND", error.Status);
    Assert.Contains("tunedModels/missing", error.Message);
  }

  [Fact]
  public async Task CancelOnVertexThrowsBeforeAnyRequest() {
    const string name = "projects/demo/locations/us-central1/tuningJobs/42";
    await Assert.ThrowsAsync<NotImplementedException>(
        () => standIn.Client(vertexAI: true).Undocumented.CancelTuningJobAsync(name));
    // The job is still SUCCEEDED, which shows that the refused Cancel never reached the server.
    TuningJob job = await standIn.Client(vertexAI: true).Undocumented.GetTuningJobAsync(name);
    Assert.Equal(JobState.JOB_STATE_SUCCEEDED, job.State);
  }
}
