using System;
using System.Runtime.ExceptionServices;
using Google.GenAI.Types;

namespace Google.GenAI
{
    /// <summary>
    /// Per-stream bookkeeping state for the auto-continuation protocol on the streaming path.
    /// One instance owns the state of a single <c>GenerateContentStream</c> call across potentially many
    /// underlying HTTP requests ("hops"). The driver calls <see cref="StartHop"/> at the top of each
    /// HTTP request, <see cref="Observe"/> for every yielded chunk, and <see cref="EndHop"/> when the
    /// underlying connection finishes (success or error).
    /// </summary>
    /// <remarks>
    /// Behaviors handled here:
    /// <list type="bullet">
    /// <item>Forward-progress detection — a hop that yields content OR releases a new token counts as
    ///   progress; a hop that does neither is retried from its start token at most three times.</item>
    /// <item>Mid-hop failure attribution — when an error occurs after the stream has already yielded
    ///   chunks, the error is recorded and the continuation decision is still made from the hop's state.</item>
    /// <item>Prompt-feedback precedence — prompt feedback on any chunk in the hop suppresses further
    ///   reconnects unless the hop finished with a continuation finish reason and a newer token.</item>
    /// </list>
    /// </remarks>
    internal sealed class StreamContinuation
    {
        // The original config the caller asked for, captured once. Each fresh hop derives a new per-hop
        // config from this base plus the latest resume token, so token threading stays stateless.
        private readonly GenerateContentConfig _config;

        // === State that spans hops ===
        // All fields below preserve the value across the boundary between successive HTTP requests.

        // The usage metadata carried over from the previous hops. Each chunk's usageMetadata in a later
        // hop is merged with it so the stream reports one continuous count.
        private GenerateContentResponseUsageMetadata _accumulatedUsageAcrossHops;

        // The most recent resume token released by a hop. Used to seed <see cref="StartHop"/>. Null on the
        // first hop.
        private byte[] _resumeToken;

        // Error recorded from a hop that failed. Cleared when a later hop finishes without error while
        // making forward progress. Rethrown when the stream stops without a finish reason or prompt feedback.
        private ExceptionDispatchInfo _lastError;

        public StreamContinuation(GenerateContentConfig config)
        {
            _config = config;
            EnableContinuation = ContinuationHelper.ShouldEnableAutomaticContinuation(
                config, true);
        }

        /// <summary>True when continuation is active for this stream.</summary>
        public bool EnableContinuation { get; }

        /// <summary>
        /// Hops since the last hop that made forward progress (advanced the token).
        /// Reset to 0 when a hop releases a new token or reaches a terminal state; no further
        /// retries are made once this reaches three.
        /// </summary>
        internal int ReconnectsWithoutProgress { get; set; }

        /// <summary>
        /// Per-hop bookkeeping. Reset at the top of every hop via <see cref="StartHop"/>; read after
        /// the hop body finishes via <see cref="EndHop"/>.
        /// </summary>
        internal Hop CurrentHop { get; set; } = new();

        /// <summary>
        /// Starts a new hop by resetting per-hop bookkeeping and deriving the per-hop config (the
        /// original one, or a continuation config when a resume token has been released from a
        /// previous hop).
        /// </summary>
        public GenerateContentConfig StartHop()
        {
            // Each hop gets a fresh Hop, so flags from an earlier hop never leak into this one.
            // StartToken refers to the token released by the last EndHop.
            CurrentHop = new Hop { StartToken = _resumeToken };
            // With no resume token, as on the first hop or after a stop, the caller's original
            // config is used unchanged.
            GenerateContentConfig hopConfig = _resumeToken is null
                ? _config
                : ContinuationHelper.PrepareContinuationConfig(_config, _resumeToken);
            return hopConfig;
        }

        /// <summary>
        /// Observes a chunk just yielded to the caller. Updates per-hop bookkeeping (token, usage,
        /// finish reason, has-content) and clears an intermediate finish reason while continuation
        /// is in flight.
        /// </summary>
        /// <returns>The possibly-modified chunk to yield to the user.</returns>
        public GenerateContentResponse Observe(GenerateContentResponse chunk)
        {
            Hop cur = CurrentHop;
            // This is set before any other check, so a chunk with no candidates still marks the
            // hop as having received data for EndHop's error handling.
            cur.ReceivedAnyChunk = true;

            if (chunk.PromptFeedback is not null)
            {
                cur.HasPromptFeedback = true;
            }

            if (chunk.Candidates is { Count: > 0 } candidates)
            {
                // Only the first candidate drives continuation state.
                Candidate candidate = candidates[0];

                if (candidate.Content?.Parts is { Count: > 0 })
                {
                    cur.HasYieldedContent = true;
                }

                if (candidate.FinishReason is not null)
                {
                    // A later chunk without a finish reason does not erase an earlier one. The
                    // last non-null value wins.
                    cur.FinishReason = candidate.FinishReason;
                }

                if (candidate.ContinuationToken is { Length: > 0 })
                {
                    cur.Token = candidate.ContinuationToken;
                }
                else if (candidate.FinishReason is not null
                    && !ContinuationHelper.IsResumableFinishReason(candidate.FinishReason))
                {
                    // A non-resumable finish reason with no token drops any token seen earlier in
                    // this hop, so IsNewToken reports no progress and NextResumeToken cannot hand
                    // that stale token to the next hop.
                    cur.Token = null;
                }

                // Runs after has-content detection has already been recorded.
                chunk = ContinuationHelper.ClearIntermediateFinishReason(
                    chunk, EnableContinuation, cur.Token);
            }

            // Usage is read even when a chunk has no candidates.
            if (chunk.UsageMetadata is not null)
            {
                // After the first hop, each chunk's usage is merged with the usage carried over from
                // the previous hops; see ContinuationHelper.MergeUsageMetadata for the per-field rules.
                if (_accumulatedUsageAcrossHops is not null)
                {
                    GenerateContentResponseUsageMetadata merged = ContinuationHelper.MergeUsageMetadata(
                        _accumulatedUsageAcrossHops,
                        chunk.UsageMetadata);
                    // The copy with merged usage is what the caller receives, and cur.Usage keeps
                    // the same merged value for EndHop.
                    chunk = chunk with { UsageMetadata = merged };
                    cur.Usage = merged;
                }
                else
                {
                    cur.Usage = chunk.UsageMetadata;
                }
            }

            return chunk;
        }

        /// <summary>
        /// Finalizes a hop. Decides whether to reconnect, throws the captured error when not, or
        /// returns so the stream ends.
        /// </summary>
        /// <param name="error">The <see cref="ExceptionDispatchInfo"/> for this hop's failure when the
        /// underlying stream errored, or <c>null</c> on a clean End-of-Stream.</param>
        /// <returns>
        /// <c>true</c> when the driver should issue another HTTP request; <c>false</c> when the stream
        /// has reached a terminal state.
        /// </returns>
        public bool EndHop(ExceptionDispatchInfo error)
        {
            Hop cur = CurrentHop;

            if (cur.Usage is not null)
            {
                // cur.Usage already holds the merged total when an earlier hop existed, so storing
                // it here keeps the count cumulative instead of adding earlier hops twice. A hop
                // that reported no usage leaves the previous total in place.
                _accumulatedUsageAcrossHops = cur.Usage;
            }

            // Pre-content API errors (no chunks read) surface the raw ApiException. Mid-hop failures
            // are eligible for continuation.
            if (error?.SourceException is ApiException && !cur.ReceivedAnyChunk)
            {
                // This rethrows only when the hop failed before a single chunk arrived.
                // ExceptionDispatchInfo keeps the original stack trace.
                error.Throw();
            }

            // "Forward progress" means the hop either yielded content OR released a token strictly
            // newer than the token the hop started with.
            bool hasMadeProgress = cur.HasYieldedContent || IsNewToken(cur);

            // The error is captured here so a later terminal path can rethrow it rather than
            // silently swallow it.
            if (error is not null)
            {
                // A newer error replaces an older one. A clean hop clears it only when it made
                // progress, so a clean but empty retry still leaves the earlier failure pending.
                _lastError = error;
            }
            else if (hasMadeProgress)
            {
                _lastError = null;
            }

            // Compute the next resume token and the count of hops without progress.
            (byte[] nextToken, int nextCount) = NextResumeToken();
            // This must run before CanResumeStream, which reads the updated _resumeToken.
            _resumeToken = nextToken;
            ReconnectsWithoutProgress = nextCount;

            if (ContinuationHelper.CanResumeStream(
                EnableContinuation, _resumeToken, cur.FinishReason, cur.HasPromptFeedback))
            {
                return true;
            }

            // No reconnect will happen this hop. A pending error is rethrown as-is so callers see
            // the original failure. When the hop has no (or an unspecified) finish reason and no
            // prompt feedback, a previously recorded error is rethrown as well.
            error?.Throw();
            if ((cur.FinishReason is null || cur.FinishReason == FinishReason.FinishReasonUnspecified)
                && !cur.HasPromptFeedback)
            {
                // An error from an earlier hop still surfaces when this hop ended cleanly without
                // a real finish reason or prompt feedback.
                _lastError?.Throw();
            }
            return false;
        }

        /// <summary>
        /// Computes the next resume token to release and the next count of hops without progress.
        /// </summary>
        /// <remarks>
        /// Tuple shape:
        /// <list type="bullet">
        /// <item>terminal finish reason or prompt feedback → no token (unless a continuation finish with
        ///   a new token and no prompt feedback), reset to 0</item>
        /// <item>new token → adopt the new token, reset to 0</item>
        /// <item>content without a new token, or three retries reached → no token, keep the counter</item>
        /// <item>otherwise → retry from the hop's start token, bump the counter</item>
        /// </list>
        /// </remarks>
        internal (byte[] Token, int ReconnectsWithoutProgress) NextResumeToken()
        {
            Hop cur = CurrentHop;
            // This reads the count as it stood before this hop, because EndHop writes the new
            // value only after this returns.
            int hopsCounter = ReconnectsWithoutProgress;

            // A specified finish reason or prompt feedback ends the stream; only a continuation
            // finish carrying a new token and no prompt feedback still advances.
            if ((cur.FinishReason is not null
                    && cur.FinishReason != FinishReason.FinishReasonUnspecified)
                || cur.HasPromptFeedback)
            {
                // A Continuation finish still advances, but only with a token newer than the start
                // token and no prompt feedback.
                if (cur.FinishReason == FinishReason.Continuation
                    && !cur.HasPromptFeedback
                    && IsNewToken(cur))
                {
                    return (cur.Token, 0);
                }
                return (null, 0);
            }

            if (IsNewToken(cur))
            {
                return (cur.Token, 0);
            }

            // Stop when content was yielded without a new token or after three retries without
            // progress; otherwise retry from the token the hop started with.
            if (cur.HasYieldedContent || hopsCounter >= 3)
            {
                // The counter is kept rather than reset, so it still reflects the hops that made
                // no progress.
                return (null, hopsCounter);
            }
            // Retrying from the start token bumps the counter. Empty hops move it 0→1→2→3, and at
            // 3 the next empty hop returns no token.
            return (cur.StartToken, hopsCounter + 1);
        }

        private static bool IsNewToken(Hop hop)
        {
            // Tokens are compared byte by byte, because a fresh array from the next chunk would
            // never be reference-equal. An empty or null token is never new, and when StartToken
            // is null any non-empty token is new.
            return hop.Token is { Length: > 0 }
                   && (hop.StartToken is null
                        || !hop.Token.AsSpan().SequenceEqual(hop.StartToken));
        }

        /// <summary>Bookkeeping for the current HTTP request / hop. Replaced with a fresh instance by
        /// <see cref="StartHop"/> for each hop.</summary>
        internal sealed class Hop
        {
            /// <summary>The resume token this hop was started with. Null on the first hop.</summary>
            public byte[] StartToken { get; set; }

            /// <summary>The newest candidate.ContinuationToken observed within this hop. Null if no
            /// chunk in this hop carried one.</summary>
            public byte[] Token { get; set; }

            /// <summary>The most recent finish reason observed within this hop.</summary>
            public FinishReason? FinishReason { get; set; }

            /// <summary>True if any chunk in this hop carried a non-null prompt feedback.</summary>
            public bool HasPromptFeedback { get; set; }

            /// <summary>True if any chunk in this hop yielded parts to the caller.</summary>
            public bool HasYieldedContent { get; set; }

            /// <summary>True if this hop received at least one decoded chunk. Used to distinguish
            /// pre-content API errors (re-thrown) from mid-hop errors.</summary>
            public bool ReceivedAnyChunk { get; set; }

            /// <summary>The last usage metadata seen in this hop, or null.</summary>
            public GenerateContentResponseUsageMetadata Usage { get; set; }
        }
    }
}
