/*
 * Exercises streaming generation, both end to end against a StandInFixture server and through the
 * StreamContinuation state machine directly. The end-to-end tests use Stream to collect every
 * chunk of one GenerateContentStream call. They check that a stream spanning several requests
 * joins into one text and ends with summed usage, that a caller's own token turns off automatic
 * continuation, and how prompt feedback and API errors end a stream. The unit tests call
 * StreamContinuation in its required order: StartHop, then Observe for each chunk, then EndHop,
 * whose bool says whether to open another hop.
 */
using System.Runtime.ExceptionServices;
using Google.GenAI.Types;
using Xunit;

namespace Google.GenAI.Tests;

public class StreamTests : IDisposable {
  /// <summary>
  /// xUnit creates a new class instance per test, so each test gets its own server on a free port,
  /// and Dispose shuts it down.
  /// </summary>
  private readonly StandInFixture standIn = new();

  public void Dispose() => standIn.Dispose();

  /// <summary>
  /// Drains the whole async stream before returning, so any error during the stream surfaces from
  /// this await.
  /// </summary>
  private async Task<List<GenerateContentResponse>> Stream(string prompt, GenerateContentConfig config = null) {
    var chunks = new List<GenerateContentResponse>();
    await foreach (GenerateContentResponse chunk in standIn.Client().GenerateContentStream(
        "echo", [new Content { Role = "user", Parts = [new Part { Text = prompt }] }], config)) {
      chunks.Add(chunk);
    }
    return chunks;
  }

  [Fact]
  public async Task StreamSpanningSeveralRequestsReturnsTheWholeTextAndSummedUsage() {
    var config = new GenerateContentConfig();
    List<GenerateContentResponse> chunks = await Stream("one two three four five", config);
    Assert.Equal("one two three four five",
        string.Concat(chunks.Select(c => c.Candidates[0].Content.Parts[0].Text)));
    Assert.Equal(
        new FinishReason?[] { null, null, null, null, FinishReason.Stop },
        chunks.Select(c => c.Candidates[0].FinishReason));
    GenerateContentResponseUsageMetadata usage = chunks[^1].UsageMetadata;
    Assert.Equal((15, 5, 20), (usage.PromptTokenCount, usage.CandidatesTokenCount, usage.TotalTokenCount));
    // Automatic continuation leaves the caller's config untouched instead of writing its tokens
    // into it.
    Assert.Null(config.ContinuationToken);
  }

  [Fact]
  public async Task CallersOwnTokenResumesWithoutAutomaticContinuation() {
    // With a token supplied by the caller, the stream returns only the text for that resume point
    // and stops at a Continuation finish reason without opening further hops.
    List<GenerateContentResponse> chunks = await Stream(
        "one two three four five", new GenerateContentConfig { ContinuationToken = "2"u8.ToArray() });
    Assert.Equal("three four ", string.Concat(chunks.Select(c => c.Candidates[0].Content.Parts[0].Text)));
    Assert.Equal(FinishReason.Continuation, chunks[^1].Candidates[0].FinishReason);
  }

  [Fact]
  public async Task PromptFeedbackEndsTheStream() {
    GenerateContentResponse chunk = Assert.Single(await Stream("BLOCKED one two three"));
    Assert.NotNull(chunk.PromptFeedback);
  }

  [Fact]
  public async Task ApiErrorBeforeAnyChunkIsRethrown() {
    // A whitespace-only prompt is rejected before any chunk arrives, and the 400 reaches the
    // caller as ApiException.
    ApiException error = await Assert.ThrowsAsync<ApiException>(() => Stream(" "));
    Assert.Equal(400, error.Code);
  }

  /// <summary>
  /// Builds a one-candidate chunk. A null text gives null content, and the token string is stored
  /// as its UTF-8 bytes.
  /// </summary>
  private static GenerateContentResponse Chunk(string text, FinishReason? finishReason, string token) => new() {
    Candidates = [new Candidate {
      Content = text is null ? null : new Content { Parts = [new Part { Text = text }] },
      FinishReason = finishReason,
      ContinuationToken = token is null ? null : System.Text.Encoding.UTF8.GetBytes(token),
    }],
  };

  [Fact]
  public void HopsWithoutProgressAreRetriedAtMostThreeTimes() {
    var continuation = new StreamContinuation(null);
    continuation.StartHop();
    continuation.Observe(Chunk("a", FinishReason.Continuation, "1"));
    // The first hop makes progress (text "a" and a new token "1") and ends at Continuation, so
    // EndHop asks for another hop.
    Assert.True(continuation.EndHop(null));
    var resumed = new List<bool>();
    for (int hop = 0; hop < 4; hop++) {
      // Every resumed request carries the last token seen, here "1".
      Assert.Equal("1"u8.ToArray(), continuation.StartHop().ContinuationToken);
      // No text and an unchanged token count as a hop without progress.
      continuation.Observe(Chunk(null, null, "1"));
      resumed.Add(continuation.EndHop(null));
    }
    // Three hops without progress are retried; the fourth one ends the stream.
    Assert.Equal(new[] { true, true, true, false }, resumed);
  }

  [Fact]
  public void NonResumableFinishReasonEndsTheStreamEvenWithANewToken() {
    var continuation = new StreamContinuation(null);
    continuation.StartHop();
    // Observe returns the chunk to pass on, with its finish reason intact.
    GenerateContentResponse seen = continuation.Observe(Chunk("a", FinishReason.Stop, "1"));
    Assert.Equal(FinishReason.Stop, seen.Candidates[0].FinishReason);
    // Stop is not resumable, so the new token "1" does not cause another hop.
    Assert.False(continuation.EndHop(null));
  }

  [Fact]
  public void ErrorAfterContentReconnectsAndSurfacesIfNoLaterHopProgresses() {
    var continuation = new StreamContinuation(null);
    continuation.StartHop();
    continuation.Observe(Chunk("a", null, "1"));
    // The hop produced content before the IOException, so EndHop reconnects instead of throwing.
    Assert.True(continuation.EndHop(ExceptionDispatchInfo.Capture(new IOException("reset"))));
    for (int hop = 0; hop < 3; hop++) {
      continuation.StartHop();
      Assert.True(continuation.EndHop(null));
    }
    continuation.StartHop();
    // After the fourth hop without progress, the stored exception is rethrown with its original
    // type.
    Assert.Throws<IOException>(() => continuation.EndHop(null));
  }
}
