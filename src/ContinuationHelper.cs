using System.Text.Json;
using Google.GenAI.Types;

namespace Google.GenAI {
  /// <summary>
  /// The rules of automatic continuation on the streaming path, as <see cref="StreamContinuation"/>
  /// applies them hop by hop.
  /// </summary>
  internal static class ContinuationHelper {
    /// <summary>
    /// Continuation follows <paramref name="enabledByDefault"/>, except that a caller who resumes
    /// a stream by hand with its own continuation token keeps control of it.
    /// </summary>
    internal static bool ShouldEnableAutomaticContinuation(
        GenerateContentConfig? config, bool enabledByDefault) {
      return enabledByDefault && config?.ContinuationToken is null;
    }

    /// <summary>
    /// A copy of the caller's config that carries <paramref name="resumeToken"/>; the caller's
    /// config is left unchanged.
    /// </summary>
    internal static GenerateContentConfig PrepareContinuationConfig(
        GenerateContentConfig? config, byte[] resumeToken) {
      GenerateContentConfig hopConfig = config is null
          ? new GenerateContentConfig()
          : JsonSerializer.Deserialize(
              JsonSerializer.SerializeToUtf8Bytes(config, GenAIJsonContext.Default.GenerateContentConfig),
              GenAIJsonContext.Default.GenerateContentConfig);
      hopConfig.ContinuationToken = resumeToken;
      return hopConfig;
    }

    /// <summary>Only the continuation finish reason lets a later hop resume the answer.</summary>
    internal static bool IsResumableFinishReason(FinishReason? finishReason) {
      return finishReason == FinishReason.Continuation;
    }

    /// <summary>
    /// Hides a resumable finish reason from the caller while continuation is on and a token lets
    /// another hop follow, so the stream reads as one answer.
    /// </summary>
    internal static GenerateContentResponse ClearIntermediateFinishReason(
        GenerateContentResponse chunk, bool enableContinuation, byte[]? token) {
      Candidate candidate = chunk.Candidates[0];
      if (enableContinuation && token is { Length: > 0 }
          && IsResumableFinishReason(candidate.FinishReason)) {
        candidate.FinishReason = null;
      }
      return chunk;
    }

    /// <summary>
    /// Usage summed across hops: each count is the sum of the counts given, and stays null only
    /// when neither gives it.
    /// </summary>
    internal static GenerateContentResponseUsageMetadata MergeUsageMetadata(
        GenerateContentResponseUsageMetadata accumulated,
        GenerateContentResponseUsageMetadata current) {
      return new GenerateContentResponseUsageMetadata {
        PromptTokenCount = Sum(accumulated.PromptTokenCount, current.PromptTokenCount),
        CandidatesTokenCount = Sum(accumulated.CandidatesTokenCount, current.CandidatesTokenCount),
        TotalTokenCount = Sum(accumulated.TotalTokenCount, current.TotalTokenCount),
      };
    }

    /// <summary>
    /// Another hop is sent only while continuation is on, a resume token is held, no prompt
    /// feedback arrived and the hop did not end with a final finish reason.
    /// </summary>
    internal static bool CanResumeStream(
        bool enableContinuation, byte[]? resumeToken, FinishReason? finishReason,
        bool hasPromptFeedback) {
      return enableContinuation && resumeToken is { Length: > 0 } && !hasPromptFeedback
          && (finishReason is null or FinishReason.FinishReasonUnspecified
              || IsResumableFinishReason(finishReason));
    }

    private static int? Sum(int? a, int? b) => a is null && b is null ? null : (a ?? 0) + (b ?? 0);
  }
}
