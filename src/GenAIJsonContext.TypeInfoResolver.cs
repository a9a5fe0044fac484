#pragma warning disable
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Google.GenAI
{
    // The attributes of every partial declaration apply to the one class, so this list repeats the
    // one in the other declaration. These are only the roots. The resolver below also has branches
    // for types reached through their properties, such as Part, Candidate and SafetyRating, which
    // are not listed here. A type listed here with no matching branch below still gets null from
    // the resolver.
    [JsonSerializable(typeof(Google.GenAI.Types.BatchJob))]
    [JsonSerializable(typeof(Google.GenAI.Types.Blob))]
    [JsonSerializable(typeof(Google.GenAI.Types.CachedContent))]
    [JsonSerializable(typeof(Google.GenAI.Types.CancelBatchJobParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.CancelTuningJobParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.CancelTuningJobResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.ComputeTokensParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.ComputeTokensResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.Content))]
    [JsonSerializable(typeof(Google.GenAI.Types.CountTokensParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.CountTokensResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.CreateBatchJobParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.CreateCachedContentParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.CreateEmbeddingsBatchJobParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.CreateFileParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.CreateFileResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.CreateTuningJobParametersPrivate))]
    [JsonSerializable(typeof(Google.GenAI.Types.DeleteBatchJobParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.DeleteCachedContentParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.DeleteCachedContentResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.DeleteFileParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.DeleteFileResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.DeleteModelParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.DeleteModelResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.DeleteResourceJob))]
    [JsonSerializable(typeof(Google.GenAI.Types.EditImageParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.EditImageResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.EmbedContentParametersPrivate))]
    [JsonSerializable(typeof(Google.GenAI.Types.EmbedContentResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.FetchPredictOperationParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.GenerateContentParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.GenerateContentResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.GenerateImagesParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.GenerateImagesResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.GenerateVideosOperation))]
    [JsonSerializable(typeof(Google.GenAI.Types.GenerateVideosParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.GenerateVideosResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.GetBatchJobParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.GetCachedContentParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.GetFileParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.GetModelParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.GetOperationParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.GetTuningJobParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.InternalRegisterFilesParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.ListBatchJobsResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.ListCachedContentsParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.ListCachedContentsResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.ListFilesParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.ListFilesResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.ListModelsParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.ListModelsResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.ListTuningJobsParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.ListTuningJobsResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveClientContent))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveClientMessage))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveClientRealtimeInput))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveClientSetup))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveClientToolResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveConnectConfig))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveConnectParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveSendClientContentParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveSendRealtimeInputParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveSendToolResponseParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveServerContent))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveServerGoAway))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveServerMessage))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveServerSessionResumptionUpdate))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveServerSetupComplete))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveServerToolCall))]
    [JsonSerializable(typeof(Google.GenAI.Types.LiveServerToolCallCancellation))]
    [JsonSerializable(typeof(Google.GenAI.Types.Model))]
    [JsonSerializable(typeof(Google.GenAI.Types.RealtimeInputConfig))]
    [JsonSerializable(typeof(Google.GenAI.Types.RecontextImageParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.RecontextImageResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.RegisterFilesResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.Schema))]
    [JsonSerializable(typeof(Google.GenAI.Types.SegmentImageParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.SegmentImageResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.SpeechConfig))]
    [JsonSerializable(typeof(Google.GenAI.Types.Tool))]
    [JsonSerializable(typeof(Google.GenAI.Types.TuningJob))]
    [JsonSerializable(typeof(Google.GenAI.Types.TuningOperation))]
    [JsonSerializable(typeof(Google.GenAI.Types.UpdateCachedContentParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.UpdateModelParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.UpscaleImageAPIParameters))]
    [JsonSerializable(typeof(Google.GenAI.Types.UpscaleImageResponse))]
    [JsonSerializable(typeof(Google.GenAI.Types.File))]
    [JsonSerializable(typeof(System.Collections.Generic.List<Google.GenAI.Types.Content>))]
    [JsonSerializable(typeof(System.Collections.Generic.List<Google.GenAI.Types.Tool>))]
    [JsonSerializable(typeof(Google.GenAI.Types.CreateAuthTokenConfig))]
    [JsonSerializable(typeof(Google.GenAI.Types.AuthToken))]
    [JsonSerializable(typeof(Google.GenAI.Types.GenerationConfigThinkingConfig))]
    // BEGIN simple-types
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, object>))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonObject))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonArray))]
    // END simple-types
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <inheritdoc />

        JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(Type type, JsonSerializerOptions options)
        {
            // Explicit implementation of IJsonTypeInfoResolver.GetTypeInfo. Because this partial
            // declaration lists the interface again, C# re-maps it, and callers holding the
            // context as an IJsonTypeInfoResolver reach this method rather than the context's own
            // GetTypeInfo(Type). Metadata is built for the options passed in, which need not be
            // this context's Options. Every test below is exact Type equality. A subclass, an
            // interface, an array or a different generic argument of a listed type matches nothing
            // and falls through to the final null. In this file the parameter type Type means
            // System.Type, because only System is imported and Google.GenAI.Types is not. Each
            // branch tests one distinct type, so reordering branches never changes which metadata
            // comes back; it only changes how many comparisons a lookup costs.
            // JsonSerializerOptions caches what a resolver returns, so this chain normally runs
            // once per type for each options instance.
            if (type == typeof(bool))
            {
                // The caller's options are passed on unchanged, so metadata built here reflects
                // those options and not the context's own.
                return Create_Boolean(options);
            }

            // Nullable<bool> is a different System.Type from bool, so it needs its own branch. A
            // bool? property would otherwise find no metadata, even though bool is handled. The
            // same holds for every System.Nullable<...> pair below.
            if (type == typeof(System.Nullable<bool>))
            {
                return Create_NullableBoolean(options);
            }

            // byte[] has its own branch and is not treated as a list of byte. System.Text.Json's
            // built-in handling writes byte[] as one Base64 string, for example bytes 1, 2, 3 as
            // "AQID", and reads only that string form back.
            if (type == typeof(byte[]))
            {
                return Create_ByteArray(options);
            }

            // By default System.Text.Json writes and reads only finite doubles. NaN or Infinity
            // throws unless the options allow named floating-point literals.
            if (type == typeof(double))
            {
                return Create_Double(options);
            }

            // The nullable form is what lets an absent or null JSON number stay null instead of
            // becoming 0.
            if (type == typeof(System.Nullable<double>))
            {
                return Create_NullableDouble(options);
            }

            // Branches for the Google.GenAI.Types types run in alphabetical order by name. Order
            // has no effect on the result, so a new type can go in its sorted place. ActivityEnd
            // has no Nullable counterpart below, while ActivityHandling next to it does.
            if (type == typeof(Google.GenAI.Types.ActivityEnd))
            {
                return Create_ActivityEnd(options);
            }

            if (type == typeof(Google.GenAI.Types.ActivityHandling))
            {
                return Create_ActivityHandling(options);
            }

            // System.Nullable<T> only compiles for a value type, so this branch shows that
            // ActivityHandling is a value type. A property declared as ActivityHandling? resolves
            // here, not through the branch above. Every Nullable<...> branch below carries the
            // same proof for its type argument.
            if (type == typeof(System.Nullable<Google.GenAI.Types.ActivityHandling>))
            {
                return Create_NullableActivityHandling(options);
            }

            if (type == typeof(Google.GenAI.Types.ActivityStart))
            {
                return Create_ActivityStart(options);
            }

            if (type == typeof(Google.GenAI.Types.AdapterSize))
            {
                return Create_AdapterSize(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.AdapterSize>))
            {
                return Create_NullableAdapterSize(options);
            }

            if (type == typeof(Google.GenAI.Types.AggregationMetric))
            {
                return Create_AggregationMetric(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.AggregationMetric>))
            {
                return Create_NullableAggregationMetric(options);
            }

            if (type == typeof(Google.GenAI.Types.AggregationOutput))
            {
                return Create_AggregationOutput(options);
            }

            if (type == typeof(Google.GenAI.Types.AggregationResult))
            {
                return Create_AggregationResult(options);
            }

            if (type == typeof(Google.GenAI.Types.ApiAuth))
            {
                return Create_ApiAuth(options);
            }

            if (type == typeof(Google.GenAI.Types.ApiAuthApiKeyConfig))
            {
                return Create_ApiAuthApiKeyConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ApiKeyConfig))
            {
                return Create_ApiKeyConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ApiSpec))
            {
                return Create_ApiSpec(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ApiSpec>))
            {
                return Create_NullableApiSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.AspectRatio))
            {
                return Create_AspectRatio(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.AspectRatio>))
            {
                return Create_NullableAspectRatio(options);
            }

            if (type == typeof(Google.GenAI.Types.AudioResponseFormat))
            {
                return Create_AudioResponseFormat(options);
            }

            if (type == typeof(Google.GenAI.Types.AudioTranscriptionConfig))
            {
                return Create_AudioTranscriptionConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.AudioTranscriptionConfigMode))
            {
                return Create_AudioTranscriptionConfigMode(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.AudioTranscriptionConfigMode>))
            {
                return Create_NullableAudioTranscriptionConfigMode(options);
            }

            if (type == typeof(Google.GenAI.Types.AuthConfig))
            {
                return Create_AuthConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.AuthConfigGoogleServiceAccountConfig))
            {
                return Create_AuthConfigGoogleServiceAccountConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.AuthConfigHttpBasicAuthConfig))
            {
                return Create_AuthConfigHttpBasicAuthConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.AuthConfigOauthConfig))
            {
                return Create_AuthConfigOauthConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.AuthConfigOidcConfig))
            {
                return Create_AuthConfigOidcConfig(options);
            }

            // AuthToken is also a root in the attribute list, so it can be serialized directly.
            if (type == typeof(Google.GenAI.Types.AuthToken))
            {
                return Create_AuthToken(options);
            }

            if (type == typeof(Google.GenAI.Types.AuthType))
            {
                return Create_AuthType(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.AuthType>))
            {
                return Create_NullableAuthType(options);
            }

            if (type == typeof(Google.GenAI.Types.AutomaticActivityDetection))
            {
                return Create_AutomaticActivityDetection(options);
            }

            if (type == typeof(Google.GenAI.Types.AutoraterConfig))
            {
                return Create_AutoraterConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.AvatarConfig))
            {
                return Create_AvatarConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.BatchJob))
            {
                return Create_BatchJob(options);
            }

            if (type == typeof(Google.GenAI.Types.BatchJobDestination))
            {
                return Create_BatchJobDestination(options);
            }

            if (type == typeof(Google.GenAI.Types.BatchJobOutputInfo))
            {
                return Create_BatchJobOutputInfo(options);
            }

            // BatchJobSource is not a base match for EmbeddingsBatchJobSource; comparison is by
            // exact Type.
            if (type == typeof(Google.GenAI.Types.BatchJobSource))
            {
                return Create_BatchJobSource(options);
            }

            if (type == typeof(Google.GenAI.Types.Behavior))
            {
                return Create_Behavior(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.Behavior>))
            {
                return Create_NullableBehavior(options);
            }

            if (type == typeof(Google.GenAI.Types.BigQuerySource))
            {
                return Create_BigQuerySource(options);
            }

            if (type == typeof(Google.GenAI.Types.BleuMetricValue))
            {
                return Create_BleuMetricValue(options);
            }

            if (type == typeof(Google.GenAI.Types.Blob))
            {
                return Create_Blob(options);
            }

            if (type == typeof(Google.GenAI.Types.BlockedReason))
            {
                return Create_BlockedReason(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.BlockedReason>))
            {
                return Create_NullableBlockedReason(options);
            }

            if (type == typeof(Google.GenAI.Types.CachedContent))
            {
                return Create_CachedContent(options);
            }

            if (type == typeof(Google.GenAI.Types.CachedContentUsageMetadata))
            {
                return Create_CachedContentUsageMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.CancelBatchJobConfig))
            {
                return Create_CancelBatchJobConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.CancelBatchJobParameters))
            {
                return Create_CancelBatchJobParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.CancelTuningJobConfig))
            {
                return Create_CancelTuningJobConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.CancelTuningJobParameters))
            {
                return Create_CancelTuningJobParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.CancelTuningJobResponse))
            {
                return Create_CancelTuningJobResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.Candidate))
            {
                return Create_Candidate(options);
            }

            if (type == typeof(Google.GenAI.Types.Checkpoint))
            {
                return Create_Checkpoint(options);
            }

            if (type == typeof(Google.GenAI.Types.Citation))
            {
                return Create_Citation(options);
            }

            if (type == typeof(Google.GenAI.Types.CitationMetadata))
            {
                return Create_CitationMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.ClaudeFile))
            {
                return Create_ClaudeFile(options);
            }

            if (type == typeof(Google.GenAI.Types.CodeExecutionResult))
            {
                return Create_CodeExecutionResult(options);
            }

            if (type == typeof(Google.GenAI.Types.CompletionStats))
            {
                return Create_CompletionStats(options);
            }

            if (type == typeof(Google.GenAI.Types.CompositeReinforcementTuningRewardConfig))
            {
                return Create_CompositeReinforcementTuningRewardConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.CompositeReinforcementTuningRewardConfigWeightedRewardConfig))
            {
                return Create_CompositeReinforcementTuningRewardConfigWeightedRewardConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ComputerUse))
            {
                return Create_ComputerUse(options);
            }

            if (type == typeof(Google.GenAI.Types.ComputeTokensConfig))
            {
                return Create_ComputeTokensConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ComputeTokensParameters))
            {
                return Create_ComputeTokensParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.ComputeTokensResponse))
            {
                return Create_ComputeTokensResponse(options);
            }

            // Exact match only. A type derived from Content is not served by this branch when its
            // own Type is asked for.
            if (type == typeof(Google.GenAI.Types.Content))
            {
                return Create_Content(options);
            }

            if (type == typeof(Google.GenAI.Types.ContentEmbedding))
            {
                return Create_ContentEmbedding(options);
            }

            if (type == typeof(Google.GenAI.Types.ContentEmbeddingStatistics))
            {
                return Create_ContentEmbeddingStatistics(options);
            }

            if (type == typeof(Google.GenAI.Types.ContextWindowCompressionConfig))
            {
                return Create_ContextWindowCompressionConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ControlReferenceConfig))
            {
                return Create_ControlReferenceConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ControlReferenceType))
            {
                return Create_ControlReferenceType(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ControlReferenceType>))
            {
                return Create_NullableControlReferenceType(options);
            }

            if (type == typeof(Google.GenAI.Types.CountTokensConfig))
            {
                return Create_CountTokensConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.CountTokensParameters))
            {
                return Create_CountTokensParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.CountTokensResponse))
            {
                return Create_CountTokensResponse(options);
            }

            // CreateAuthTokenConfig is a root as well, so the serializer can be handed it
            // directly.
            if (type == typeof(Google.GenAI.Types.CreateAuthTokenConfig))
            {
                return Create_CreateAuthTokenConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateBatchJobConfig))
            {
                return Create_CreateBatchJobConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateBatchJobParameters))
            {
                return Create_CreateBatchJobParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateCachedContentConfig))
            {
                return Create_CreateCachedContentConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateCachedContentParameters))
            {
                return Create_CreateCachedContentParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateEmbeddingsBatchJobConfig))
            {
                return Create_CreateEmbeddingsBatchJobConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateEmbeddingsBatchJobParameters))
            {
                return Create_CreateEmbeddingsBatchJobParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateFileConfig))
            {
                return Create_CreateFileConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateFileParameters))
            {
                return Create_CreateFileParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateFileResponse))
            {
                return Create_CreateFileResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateTuningJobConfig))
            {
                return Create_CreateTuningJobConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.CreateTuningJobParametersPrivate))
            {
                return Create_CreateTuningJobParametersPrivate(options);
            }

            if (type == typeof(Google.GenAI.Types.CustomCodeExecutionResult))
            {
                return Create_CustomCodeExecutionResult(options);
            }

            if (type == typeof(Google.GenAI.Types.CustomizedAvatar))
            {
                return Create_CustomizedAvatar(options);
            }

            if (type == typeof(Google.GenAI.Types.CustomOutput))
            {
                return Create_CustomOutput(options);
            }

            if (type == typeof(Google.GenAI.Types.DatasetDistribution))
            {
                return Create_DatasetDistribution(options);
            }

            if (type == typeof(Google.GenAI.Types.DatasetDistributionDistributionBucket))
            {
                return Create_DatasetDistributionDistributionBucket(options);
            }

            if (type == typeof(Google.GenAI.Types.DatasetStats))
            {
                return Create_DatasetStats(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteBatchJobConfig))
            {
                return Create_DeleteBatchJobConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteBatchJobParameters))
            {
                return Create_DeleteBatchJobParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteCachedContentConfig))
            {
                return Create_DeleteCachedContentConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteCachedContentParameters))
            {
                return Create_DeleteCachedContentParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteCachedContentResponse))
            {
                return Create_DeleteCachedContentResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteFileConfig))
            {
                return Create_DeleteFileConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteFileParameters))
            {
                return Create_DeleteFileParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteFileResponse))
            {
                return Create_DeleteFileResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteModelConfig))
            {
                return Create_DeleteModelConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteModelParameters))
            {
                return Create_DeleteModelParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteModelResponse))
            {
                return Create_DeleteModelResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.DeleteResourceJob))
            {
                return Create_DeleteResourceJob(options);
            }

            if (type == typeof(Google.GenAI.Types.Delivery))
            {
                return Create_Delivery(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.Delivery>))
            {
                return Create_NullableDelivery(options);
            }

            if (type == typeof(Google.GenAI.Types.DistillationDataStats))
            {
                return Create_DistillationDataStats(options);
            }

            if (type == typeof(Google.GenAI.Types.DistillationHyperParameters))
            {
                return Create_DistillationHyperParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.DistillationSamplingSpec))
            {
                return Create_DistillationSamplingSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.DistillationSpec))
            {
                return Create_DistillationSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.DynamicRetrievalConfig))
            {
                return Create_DynamicRetrievalConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.DynamicRetrievalConfigMode))
            {
                return Create_DynamicRetrievalConfigMode(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.DynamicRetrievalConfigMode>))
            {
                return Create_NullableDynamicRetrievalConfigMode(options);
            }

            if (type == typeof(Google.GenAI.Types.EditImageConfig))
            {
                return Create_EditImageConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.EditImageParameters))
            {
                return Create_EditImageParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.EditImageResponse))
            {
                return Create_EditImageResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.EditMode))
            {
                return Create_EditMode(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.EditMode>))
            {
                return Create_NullableEditMode(options);
            }

            if (type == typeof(Google.GenAI.Types.EmbedContentBatch))
            {
                return Create_EmbedContentBatch(options);
            }

            if (type == typeof(Google.GenAI.Types.EmbedContentConfig))
            {
                return Create_EmbedContentConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.EmbedContentMetadata))
            {
                return Create_EmbedContentMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.EmbedContentParametersPrivate))
            {
                return Create_EmbedContentParametersPrivate(options);
            }

            if (type == typeof(Google.GenAI.Types.EmbedContentResponse))
            {
                return Create_EmbedContentResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.EmbeddingApiType))
            {
                return Create_EmbeddingApiType(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.EmbeddingApiType>))
            {
                return Create_NullableEmbeddingApiType(options);
            }

            // EmbeddingsBatchJobSource is distinct from BatchJobSource; each batch source type
            // matches only its own branch.
            if (type == typeof(Google.GenAI.Types.EmbeddingsBatchJobSource))
            {
                return Create_EmbeddingsBatchJobSource(options);
            }

            if (type == typeof(Google.GenAI.Types.EncryptionSpec))
            {
                return Create_EncryptionSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.Endpoint))
            {
                return Create_Endpoint(options);
            }

            if (type == typeof(Google.GenAI.Types.EndSensitivity))
            {
                return Create_EndSensitivity(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.EndSensitivity>))
            {
                return Create_NullableEndSensitivity(options);
            }

            if (type == typeof(Google.GenAI.Types.EnterpriseWebSearch))
            {
                return Create_EnterpriseWebSearch(options);
            }

            if (type == typeof(Google.GenAI.Types.EntityLabel))
            {
                return Create_EntityLabel(options);
            }

            if (type == typeof(Google.GenAI.Types.Environment))
            {
                return Create_Environment(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.Environment>))
            {
                return Create_NullableEnvironment(options);
            }

            if (type == typeof(Google.GenAI.Types.EvaluateDatasetResponse))
            {
                return Create_EvaluateDatasetResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.EvaluateDatasetRun))
            {
                return Create_EvaluateDatasetRun(options);
            }

            if (type == typeof(Google.GenAI.Types.EvaluationDataset))
            {
                return Create_EvaluationDataset(options);
            }

            if (type == typeof(Google.GenAI.Types.ExactMatchMetricValue))
            {
                return Create_ExactMatchMetricValue(options);
            }

            if (type == typeof(Google.GenAI.Types.ExecutableCode))
            {
                return Create_ExecutableCode(options);
            }

            if (type == typeof(Google.GenAI.Types.ExternalApi))
            {
                return Create_ExternalApi(options);
            }

            if (type == typeof(Google.GenAI.Types.ExternalApiElasticSearchParams))
            {
                return Create_ExternalApiElasticSearchParams(options);
            }

            if (type == typeof(Google.GenAI.Types.ExternalApiSimpleSearchParams))
            {
                return Create_ExternalApiSimpleSearchParams(options);
            }

            if (type == typeof(Google.GenAI.Types.FeatureSelectionPreference))
            {
                return Create_FeatureSelectionPreference(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.FeatureSelectionPreference>))
            {
                return Create_NullableFeatureSelectionPreference(options);
            }

            if (type == typeof(Google.GenAI.Types.FetchPredictOperationConfig))
            {
                return Create_FetchPredictOperationConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.FetchPredictOperationParameters))
            {
                return Create_FetchPredictOperationParameters(options);
            }

            // Fully qualified like every type in this file, so the comparison is always against
            // Google.GenAI.Types.File.
            if (type == typeof(Google.GenAI.Types.File))
            {
                return Create_File(options);
            }

            if (type == typeof(Google.GenAI.Types.FileData))
            {
                return Create_FileData(options);
            }

            if (type == typeof(Google.GenAI.Types.FileSearch))
            {
                return Create_FileSearch(options);
            }

            if (type == typeof(Google.GenAI.Types.FileSource))
            {
                return Create_FileSource(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.FileSource>))
            {
                return Create_NullableFileSource(options);
            }

            if (type == typeof(Google.GenAI.Types.FileState))
            {
                return Create_FileState(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.FileState>))
            {
                return Create_NullableFileState(options);
            }

            if (type == typeof(Google.GenAI.Types.FileStatus))
            {
                return Create_FileStatus(options);
            }

            if (type == typeof(Google.GenAI.Types.FinishReason))
            {
                return Create_FinishReason(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.FinishReason>))
            {
                return Create_NullableFinishReason(options);
            }

            if (type == typeof(Google.GenAI.Types.FullFineTuningSpec))
            {
                return Create_FullFineTuningSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.FunctionCall))
            {
                return Create_FunctionCall(options);
            }

            if (type == typeof(Google.GenAI.Types.FunctionCallingConfig))
            {
                return Create_FunctionCallingConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.FunctionCallingConfigMode))
            {
                return Create_FunctionCallingConfigMode(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.FunctionCallingConfigMode>))
            {
                return Create_NullableFunctionCallingConfigMode(options);
            }

            if (type == typeof(Google.GenAI.Types.FunctionDeclaration))
            {
                return Create_FunctionDeclaration(options);
            }

            if (type == typeof(Google.GenAI.Types.FunctionResponse))
            {
                return Create_FunctionResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.FunctionResponseBlob))
            {
                return Create_FunctionResponseBlob(options);
            }

            if (type == typeof(Google.GenAI.Types.FunctionResponseFileData))
            {
                return Create_FunctionResponseFileData(options);
            }

            if (type == typeof(Google.GenAI.Types.FunctionResponsePart))
            {
                return Create_FunctionResponsePart(options);
            }

            if (type == typeof(Google.GenAI.Types.FunctionResponseScheduling))
            {
                return Create_FunctionResponseScheduling(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.FunctionResponseScheduling>))
            {
                return Create_NullableFunctionResponseScheduling(options);
            }

            if (type == typeof(Google.GenAI.Types.GcsSource))
            {
                return Create_GcsSource(options);
            }

            if (type == typeof(Google.GenAI.Types.GeminiPreferenceExample))
            {
                return Create_GeminiPreferenceExample(options);
            }

            if (type == typeof(Google.GenAI.Types.GeminiPreferenceExampleCompletion))
            {
                return Create_GeminiPreferenceExampleCompletion(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateContentConfig))
            {
                return Create_GenerateContentConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateContentParameters))
            {
                return Create_GenerateContentParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateContentResponse))
            {
                return Create_GenerateContentResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateContentResponsePromptFeedback))
            {
                return Create_GenerateContentResponsePromptFeedback(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateContentResponseUsageMetadata))
            {
                return Create_GenerateContentResponseUsageMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.GeneratedImage))
            {
                return Create_GeneratedImage(options);
            }

            if (type == typeof(Google.GenAI.Types.GeneratedImageMask))
            {
                return Create_GeneratedImageMask(options);
            }

            if (type == typeof(Google.GenAI.Types.GeneratedVideo))
            {
                return Create_GeneratedVideo(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateImagesConfig))
            {
                return Create_GenerateImagesConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateImagesParameters))
            {
                return Create_GenerateImagesParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateImagesResponse))
            {
                return Create_GenerateImagesResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateVideosConfig))
            {
                return Create_GenerateVideosConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateVideosOperation))
            {
                return Create_GenerateVideosOperation(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateVideosParameters))
            {
                return Create_GenerateVideosParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateVideosResponse))
            {
                return Create_GenerateVideosResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerateVideosSource))
            {
                return Create_GenerateVideosSource(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerationConfig))
            {
                return Create_GenerationConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerationConfigRoutingConfig))
            {
                return Create_GenerationConfigRoutingConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode))
            {
                return Create_GenerationConfigRoutingConfigAutoRoutingMode(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode))
            {
                return Create_GenerationConfigRoutingConfigManualRoutingMode(options);
            }

            // GenerationConfigThinkingConfig and ThinkingConfig are distinct types with separate
            // branches. Metadata for one is never returned for the other.
            if (type == typeof(Google.GenAI.Types.GenerationConfigThinkingConfig))
            {
                return Create_GenerationConfigThinkingConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GenerationOutputConfig))
            {
                return Create_GenerationOutputConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GetBatchJobConfig))
            {
                return Create_GetBatchJobConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GetBatchJobParameters))
            {
                return Create_GetBatchJobParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.GetCachedContentConfig))
            {
                return Create_GetCachedContentConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GetCachedContentParameters))
            {
                return Create_GetCachedContentParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.GetFileConfig))
            {
                return Create_GetFileConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GetFileParameters))
            {
                return Create_GetFileParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.GetModelConfig))
            {
                return Create_GetModelConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GetModelParameters))
            {
                return Create_GetModelParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.GetOperationConfig))
            {
                return Create_GetOperationConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GetOperationParameters))
            {
                return Create_GetOperationParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.GetTuningJobConfig))
            {
                return Create_GetTuningJobConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.GetTuningJobParameters))
            {
                return Create_GetTuningJobParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.GoogleMaps))
            {
                return Create_GoogleMaps(options);
            }

            if (type == typeof(Google.GenAI.Types.GoogleMapsGroundingTypes))
            {
                return Create_GoogleMapsGroundingTypes(options);
            }

            if (type == typeof(Google.GenAI.Types.GoogleMapsPlaces))
            {
                return Create_GoogleMapsPlaces(options);
            }

            if (type == typeof(Google.GenAI.Types.GoogleMapsRouting))
            {
                return Create_GoogleMapsRouting(options);
            }

            if (type == typeof(Google.GenAI.Types.GoogleRpcStatus))
            {
                return Create_GoogleRpcStatus(options);
            }

            if (type == typeof(Google.GenAI.Types.GoogleSearch))
            {
                return Create_GoogleSearch(options);
            }

            if (type == typeof(Google.GenAI.Types.GoogleSearchRetrieval))
            {
                return Create_GoogleSearchRetrieval(options);
            }

            // GoogleTypeDate is a separate API type from System.DateTime, and neither resolves
            // through the other's branch.
            if (type == typeof(Google.GenAI.Types.GoogleTypeDate))
            {
                return Create_GoogleTypeDate(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunk))
            {
                return Create_GroundingChunk(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunkCustomMetadata))
            {
                return Create_GroundingChunkCustomMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunkImage))
            {
                return Create_GroundingChunkImage(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunkMaps))
            {
                return Create_GroundingChunkMaps(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSources))
            {
                return Create_GroundingChunkMapsPlaceAnswerSources(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution))
            {
                return Create_GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet))
            {
                return Create_GroundingChunkMapsPlaceAnswerSourcesReviewSnippet(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunkMapsRoute))
            {
                return Create_GroundingChunkMapsRoute(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunkRetrievedContext))
            {
                return Create_GroundingChunkRetrievedContext(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunkStringList))
            {
                return Create_GroundingChunkStringList(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingChunkWeb))
            {
                return Create_GroundingChunkWeb(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingMetadata))
            {
                return Create_GroundingMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingMetadataSourceFlaggingUri))
            {
                return Create_GroundingMetadataSourceFlaggingUri(options);
            }

            if (type == typeof(Google.GenAI.Types.GroundingSupport))
            {
                return Create_GroundingSupport(options);
            }

            if (type == typeof(Google.GenAI.Types.HarmBlockMethod))
            {
                return Create_HarmBlockMethod(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.HarmBlockMethod>))
            {
                return Create_NullableHarmBlockMethod(options);
            }

            if (type == typeof(Google.GenAI.Types.HarmBlockThreshold))
            {
                return Create_HarmBlockThreshold(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.HarmBlockThreshold>))
            {
                return Create_NullableHarmBlockThreshold(options);
            }

            if (type == typeof(Google.GenAI.Types.HarmCategory))
            {
                return Create_HarmCategory(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.HarmCategory>))
            {
                return Create_NullableHarmCategory(options);
            }

            if (type == typeof(Google.GenAI.Types.HarmProbability))
            {
                return Create_HarmProbability(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.HarmProbability>))
            {
                return Create_NullableHarmProbability(options);
            }

            if (type == typeof(Google.GenAI.Types.HarmSeverity))
            {
                return Create_HarmSeverity(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.HarmSeverity>))
            {
                return Create_NullableHarmSeverity(options);
            }

            if (type == typeof(Google.GenAI.Types.HistoryConfig))
            {
                return Create_HistoryConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.HttpElementLocation))
            {
                return Create_HttpElementLocation(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.HttpElementLocation>))
            {
                return Create_NullableHttpElementLocation(options);
            }

            if (type == typeof(Google.GenAI.Types.HttpOptions))
            {
                return Create_HttpOptions(options);
            }

            if (type == typeof(Google.GenAI.Types.HttpResponse))
            {
                return Create_HttpResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.HttpRetryOptions))
            {
                return Create_HttpRetryOptions(options);
            }

            if (type == typeof(Google.GenAI.Types.Image))
            {
                return Create_Image(options);
            }

            if (type == typeof(Google.GenAI.Types.ImageConfig))
            {
                return Create_ImageConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ImageConfigImageOutputOptions))
            {
                return Create_ImageConfigImageOutputOptions(options);
            }

            if (type == typeof(Google.GenAI.Types.ImagePromptLanguage))
            {
                return Create_ImagePromptLanguage(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ImagePromptLanguage>))
            {
                return Create_NullableImagePromptLanguage(options);
            }

            if (type == typeof(Google.GenAI.Types.ImageResizeMode))
            {
                return Create_ImageResizeMode(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ImageResizeMode>))
            {
                return Create_NullableImageResizeMode(options);
            }

            if (type == typeof(Google.GenAI.Types.ImageResponseFormat))
            {
                return Create_ImageResponseFormat(options);
            }

            if (type == typeof(Google.GenAI.Types.ImageSearch))
            {
                return Create_ImageSearch(options);
            }

            if (type == typeof(Google.GenAI.Types.ImageSize))
            {
                return Create_ImageSize(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ImageSize>))
            {
                return Create_NullableImageSize(options);
            }

            if (type == typeof(Google.GenAI.Types.InlinedEmbedContentResponse))
            {
                return Create_InlinedEmbedContentResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.InlinedRequest))
            {
                return Create_InlinedRequest(options);
            }

            if (type == typeof(Google.GenAI.Types.InlinedResponse))
            {
                return Create_InlinedResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.InteractionStatus))
            {
                return Create_InteractionStatus(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.InteractionStatus>))
            {
                return Create_NullableInteractionStatus(options);
            }

            // InternalRegisterFilesParameters is a root in the attribute list. RegisterFilesConfig
            // and RegisterFilesResponse below have their own branches.
            if (type == typeof(Google.GenAI.Types.InternalRegisterFilesParameters))
            {
                return Create_InternalRegisterFilesParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.Interval))
            {
                return Create_Interval(options);
            }

            if (type == typeof(Google.GenAI.Types.JobError))
            {
                return Create_JobError(options);
            }

            if (type == typeof(Google.GenAI.Types.JobState))
            {
                return Create_JobState(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.JobState>))
            {
                return Create_NullableJobState(options);
            }

            if (type == typeof(Google.GenAI.Types.Language))
            {
                return Create_Language(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.Language>))
            {
                return Create_NullableLanguage(options);
            }

            if (type == typeof(Google.GenAI.Types.LanguageAuto))
            {
                return Create_LanguageAuto(options);
            }

            if (type == typeof(Google.GenAI.Types.LanguageHints))
            {
                return Create_LanguageHints(options);
            }

            if (type == typeof(Google.GenAI.Types.LatLng))
            {
                return Create_LatLng(options);
            }

            if (type == typeof(Google.GenAI.Types.ListBatchJobsResponse))
            {
                return Create_ListBatchJobsResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.ListCachedContentsConfig))
            {
                return Create_ListCachedContentsConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ListCachedContentsParameters))
            {
                return Create_ListCachedContentsParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.ListCachedContentsResponse))
            {
                return Create_ListCachedContentsResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.ListFilesConfig))
            {
                return Create_ListFilesConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ListFilesParameters))
            {
                return Create_ListFilesParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.ListFilesResponse))
            {
                return Create_ListFilesResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.ListModelsConfig))
            {
                return Create_ListModelsConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ListModelsParameters))
            {
                return Create_ListModelsParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.ListModelsResponse))
            {
                return Create_ListModelsResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.ListTuningJobsConfig))
            {
                return Create_ListTuningJobsConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ListTuningJobsParameters))
            {
                return Create_ListTuningJobsParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.ListTuningJobsResponse))
            {
                return Create_ListTuningJobsResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveClientContent))
            {
                return Create_LiveClientContent(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveClientContextUpdate))
            {
                return Create_LiveClientContextUpdate(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveClientContextUpdateTools))
            {
                return Create_LiveClientContextUpdateTools(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveClientMessage))
            {
                return Create_LiveClientMessage(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveClientRealtimeInput))
            {
                return Create_LiveClientRealtimeInput(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveClientSetup))
            {
                return Create_LiveClientSetup(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveClientToolResponse))
            {
                return Create_LiveClientToolResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveConnectConfig))
            {
                return Create_LiveConnectConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveConnectConstraints))
            {
                return Create_LiveConnectConstraints(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveConnectParameters))
            {
                return Create_LiveConnectParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveSendClientContentParameters))
            {
                return Create_LiveSendClientContentParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveSendRealtimeInputParameters))
            {
                return Create_LiveSendRealtimeInputParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveSendToolResponseParameters))
            {
                return Create_LiveSendToolResponseParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveServerContent))
            {
                return Create_LiveServerContent(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveServerGoAway))
            {
                return Create_LiveServerGoAway(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveServerMessage))
            {
                return Create_LiveServerMessage(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveServerSessionResumptionUpdate))
            {
                return Create_LiveServerSessionResumptionUpdate(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveServerSetupComplete))
            {
                return Create_LiveServerSetupComplete(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveServerToolCall))
            {
                return Create_LiveServerToolCall(options);
            }

            if (type == typeof(Google.GenAI.Types.LiveServerToolCallCancellation))
            {
                return Create_LiveServerToolCallCancellation(options);
            }

            if (type == typeof(Google.GenAI.Types.LogprobsResult))
            {
                return Create_LogprobsResult(options);
            }

            if (type == typeof(Google.GenAI.Types.LogprobsResultCandidate))
            {
                return Create_LogprobsResultCandidate(options);
            }

            if (type == typeof(Google.GenAI.Types.LogprobsResultTopCandidates))
            {
                return Create_LogprobsResultTopCandidates(options);
            }

            if (type == typeof(Google.GenAI.Types.MaskReferenceConfig))
            {
                return Create_MaskReferenceConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.MaskReferenceMode))
            {
                return Create_MaskReferenceMode(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.MaskReferenceMode>))
            {
                return Create_NullableMaskReferenceMode(options);
            }

            if (type == typeof(Google.GenAI.Types.MatchOperation))
            {
                return Create_MatchOperation(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.MatchOperation>))
            {
                return Create_NullableMatchOperation(options);
            }

            if (type == typeof(Google.GenAI.Types.McpServer))
            {
                return Create_McpServer(options);
            }

            if (type == typeof(Google.GenAI.Types.MediaModality))
            {
                return Create_MediaModality(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.MediaModality>))
            {
                return Create_NullableMediaModality(options);
            }

            if (type == typeof(Google.GenAI.Types.MediaProcessing))
            {
                return Create_MediaProcessing(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.MediaProcessing>))
            {
                return Create_NullableMediaProcessing(options);
            }

            if (type == typeof(Google.GenAI.Types.MediaResolution))
            {
                return Create_MediaResolution(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.MediaResolution>))
            {
                return Create_NullableMediaResolution(options);
            }

            // Only Modality itself and List<Modality> have branches. No System.Nullable<Modality>
            // check exists, so if Modality is a value type, a nullable form of it reaches the
            // final null.
            if (type == typeof(Google.GenAI.Types.Modality))
            {
                return Create_Modality(options);
            }

            if (type == typeof(Google.GenAI.Types.ModalityTokenCount))
            {
                return Create_ModalityTokenCount(options);
            }

            if (type == typeof(Google.GenAI.Types.Model))
            {
                return Create_Model(options);
            }

            if (type == typeof(Google.GenAI.Types.ModelArmorConfig))
            {
                return Create_ModelArmorConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ModelSelectionConfig))
            {
                return Create_ModelSelectionConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ModelStage))
            {
                return Create_ModelStage(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ModelStage>))
            {
                return Create_NullableModelStage(options);
            }

            if (type == typeof(Google.GenAI.Types.ModelStatus))
            {
                return Create_ModelStatus(options);
            }

            if (type == typeof(Google.GenAI.Types.MultiSpeakerVoiceConfig))
            {
                return Create_MultiSpeakerVoiceConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.Outcome))
            {
                return Create_Outcome(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.Outcome>))
            {
                return Create_NullableOutcome(options);
            }

            if (type == typeof(Google.GenAI.Types.OutputInfo))
            {
                return Create_OutputInfo(options);
            }

            if (type == typeof(Google.GenAI.Types.PairwiseChoice))
            {
                return Create_PairwiseChoice(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.PairwiseChoice>))
            {
                return Create_NullablePairwiseChoice(options);
            }

            if (type == typeof(Google.GenAI.Types.PairwiseMetricResult))
            {
                return Create_PairwiseMetricResult(options);
            }

            if (type == typeof(Google.GenAI.Types.Part))
            {
                return Create_Part(options);
            }

            if (type == typeof(Google.GenAI.Types.PartialArg))
            {
                return Create_PartialArg(options);
            }

            if (type == typeof(Google.GenAI.Types.PartMediaResolution))
            {
                return Create_PartMediaResolution(options);
            }

            if (type == typeof(Google.GenAI.Types.PartMediaResolutionLevel))
            {
                return Create_PartMediaResolutionLevel(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.PartMediaResolutionLevel>))
            {
                return Create_NullablePartMediaResolutionLevel(options);
            }

            if (type == typeof(Google.GenAI.Types.PartnerModelTuningSpec))
            {
                return Create_PartnerModelTuningSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.PersonGeneration))
            {
                return Create_PersonGeneration(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.PersonGeneration>))
            {
                return Create_NullablePersonGeneration(options);
            }

            if (type == typeof(Google.GenAI.Types.PhishBlockThreshold))
            {
                return Create_PhishBlockThreshold(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.PhishBlockThreshold>))
            {
                return Create_NullablePhishBlockThreshold(options);
            }

            if (type == typeof(Google.GenAI.Types.PointwiseMetricResult))
            {
                return Create_PointwiseMetricResult(options);
            }

            if (type == typeof(Google.GenAI.Types.PrebuiltVoiceConfig))
            {
                return Create_PrebuiltVoiceConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.PreferenceOptimizationDataStats))
            {
                return Create_PreferenceOptimizationDataStats(options);
            }

            if (type == typeof(Google.GenAI.Types.PreferenceOptimizationHyperParameters))
            {
                return Create_PreferenceOptimizationHyperParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.PreferenceOptimizationSpec))
            {
                return Create_PreferenceOptimizationSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.PreTunedModel))
            {
                return Create_PreTunedModel(options);
            }

            if (type == typeof(Google.GenAI.Types.ProactivityConfig))
            {
                return Create_ProactivityConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ProductImage))
            {
                return Create_ProductImage(options);
            }

            if (type == typeof(Google.GenAI.Types.ProminentPeople))
            {
                return Create_ProminentPeople(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ProminentPeople>))
            {
                return Create_NullableProminentPeople(options);
            }

            if (type == typeof(Google.GenAI.Types.RagChunk))
            {
                return Create_RagChunk(options);
            }

            if (type == typeof(Google.GenAI.Types.RagChunkPageSpan))
            {
                return Create_RagChunkPageSpan(options);
            }

            if (type == typeof(Google.GenAI.Types.RagRetrievalConfig))
            {
                return Create_RagRetrievalConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.RagRetrievalConfigFilter))
            {
                return Create_RagRetrievalConfigFilter(options);
            }

            if (type == typeof(Google.GenAI.Types.RagRetrievalConfigHybridSearch))
            {
                return Create_RagRetrievalConfigHybridSearch(options);
            }

            if (type == typeof(Google.GenAI.Types.RagRetrievalConfigRanking))
            {
                return Create_RagRetrievalConfigRanking(options);
            }

            if (type == typeof(Google.GenAI.Types.RagRetrievalConfigRankingLlmRanker))
            {
                return Create_RagRetrievalConfigRankingLlmRanker(options);
            }

            if (type == typeof(Google.GenAI.Types.RagRetrievalConfigRankingRankService))
            {
                return Create_RagRetrievalConfigRankingRankService(options);
            }

            if (type == typeof(Google.GenAI.Types.RawOutput))
            {
                return Create_RawOutput(options);
            }

            if (type == typeof(Google.GenAI.Types.RealtimeInputConfig))
            {
                return Create_RealtimeInputConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.RecontextImageConfig))
            {
                return Create_RecontextImageConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.RecontextImageParameters))
            {
                return Create_RecontextImageParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.RecontextImageResponse))
            {
                return Create_RecontextImageResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.RecontextImageSource))
            {
                return Create_RecontextImageSource(options);
            }

            // ReferenceImageAPI is the type used in List<ReferenceImageAPI>. The list and the
            // element each need their own branch.
            if (type == typeof(Google.GenAI.Types.ReferenceImageAPI))
            {
                return Create_ReferenceImageAPI(options);
            }

            if (type == typeof(Google.GenAI.Types.RegisterFilesConfig))
            {
                return Create_RegisterFilesConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.RegisterFilesResponse))
            {
                return Create_RegisterFilesResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningAutoraterScorer))
            {
                return Create_ReinforcementTuningAutoraterScorer(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningAutoraterScorerExactMatchScorer))
            {
                return Create_ReinforcementTuningAutoraterScorerExactMatchScorer(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningAutoraterScorerParsedResponseConversionScorer))
            {
                return Create_ReinforcementTuningAutoraterScorerParsedResponseConversionScorer(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningCloudRunRewardScorer))
            {
                return Create_ReinforcementTuningCloudRunRewardScorer(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningCodeExecutionRewardScorer))
            {
                return Create_ReinforcementTuningCodeExecutionRewardScorer(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningExample))
            {
                return Create_ReinforcementTuningExample(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningHyperParameters))
            {
                return Create_ReinforcementTuningHyperParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningParseResponseConfig))
            {
                return Create_ReinforcementTuningParseResponseConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningSpec))
            {
                return Create_ReinforcementTuningSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer))
            {
                return Create_ReinforcementTuningStringMatchRewardScorer(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression))
            {
                return Create_ReinforcementTuningStringMatchRewardScorerJsonMatchExpression(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression))
            {
                return Create_ReinforcementTuningStringMatchRewardScorerStringMatchExpression(options);
            }

            // ReinforcementTuningThinkingLevel is a different value type from ThinkingLevel, and
            // each has its own plain and nullable branches.
            if (type == typeof(Google.GenAI.Types.ReinforcementTuningThinkingLevel))
            {
                return Create_ReinforcementTuningThinkingLevel(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ReinforcementTuningThinkingLevel>))
            {
                return Create_NullableReinforcementTuningThinkingLevel(options);
            }

            if (type == typeof(Google.GenAI.Types.ReinforcementTuningUserDatasetExamples))
            {
                return Create_ReinforcementTuningUserDatasetExamples(options);
            }

            if (type == typeof(Google.GenAI.Types.ReplicatedVoiceConfig))
            {
                return Create_ReplicatedVoiceConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ResourceScope))
            {
                return Create_ResourceScope(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ResourceScope>))
            {
                return Create_NullableResourceScope(options);
            }

            if (type == typeof(Google.GenAI.Types.ResponseFormat))
            {
                return Create_ResponseFormat(options);
            }

            if (type == typeof(Google.GenAI.Types.ResponseParseType))
            {
                return Create_ResponseParseType(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ResponseParseType>))
            {
                return Create_NullableResponseParseType(options);
            }

            if (type == typeof(Google.GenAI.Types.Retrieval))
            {
                return Create_Retrieval(options);
            }

            if (type == typeof(Google.GenAI.Types.RetrievalConfig))
            {
                return Create_RetrievalConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.RetrievalMetadata))
            {
                return Create_RetrievalMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.RougeMetricValue))
            {
                return Create_RougeMetricValue(options);
            }

            if (type == typeof(Google.GenAI.Types.SafetyAttributes))
            {
                return Create_SafetyAttributes(options);
            }

            if (type == typeof(Google.GenAI.Types.SafetyFilterLevel))
            {
                return Create_SafetyFilterLevel(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.SafetyFilterLevel>))
            {
                return Create_NullableSafetyFilterLevel(options);
            }

            if (type == typeof(Google.GenAI.Types.SafetyPolicy))
            {
                return Create_SafetyPolicy(options);
            }

            if (type == typeof(Google.GenAI.Types.SafetyRating))
            {
                return Create_SafetyRating(options);
            }

            if (type == typeof(Google.GenAI.Types.SafetySetting))
            {
                return Create_SafetySetting(options);
            }

            // Schema is resolved as itself, as List<Schema> and as Dictionary<string, Schema>.
            // Each container shape is a distinct Type and needs its own branch.
            if (type == typeof(Google.GenAI.Types.Schema))
            {
                return Create_Schema(options);
            }

            if (type == typeof(Google.GenAI.Types.ScribbleImage))
            {
                return Create_ScribbleImage(options);
            }

            if (type == typeof(Google.GenAI.Types.SearchEntryPoint))
            {
                return Create_SearchEntryPoint(options);
            }

            if (type == typeof(Google.GenAI.Types.SearchTypes))
            {
                return Create_SearchTypes(options);
            }

            if (type == typeof(Google.GenAI.Types.Segment))
            {
                return Create_Segment(options);
            }

            if (type == typeof(Google.GenAI.Types.SegmentImageConfig))
            {
                return Create_SegmentImageConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.SegmentImageParameters))
            {
                return Create_SegmentImageParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.SegmentImageResponse))
            {
                return Create_SegmentImageResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.SegmentImageSource))
            {
                return Create_SegmentImageSource(options);
            }

            if (type == typeof(Google.GenAI.Types.SegmentMode))
            {
                return Create_SegmentMode(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.SegmentMode>))
            {
                return Create_NullableSegmentMode(options);
            }

            if (type == typeof(Google.GenAI.Types.ServiceTier))
            {
                return Create_ServiceTier(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ServiceTier>))
            {
                return Create_NullableServiceTier(options);
            }

            if (type == typeof(Google.GenAI.Types.SessionResumptionConfig))
            {
                return Create_SessionResumptionConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.SingleEmbedContentResponse))
            {
                return Create_SingleEmbedContentResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.SingleReinforcementTuningRewardConfig))
            {
                return Create_SingleReinforcementTuningRewardConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.SlidingWindow))
            {
                return Create_SlidingWindow(options);
            }

            if (type == typeof(Google.GenAI.Types.SpeakerVoiceConfig))
            {
                return Create_SpeakerVoiceConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.SpeechConfig))
            {
                return Create_SpeechConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.SpeechMetadata))
            {
                return Create_SpeechMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.StartSensitivity))
            {
                return Create_StartSensitivity(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.StartSensitivity>))
            {
                return Create_NullableStartSensitivity(options);
            }

            if (type == typeof(Google.GenAI.Types.StreamableHttpTransport))
            {
                return Create_StreamableHttpTransport(options);
            }

            if (type == typeof(Google.GenAI.Types.StyleReferenceConfig))
            {
                return Create_StyleReferenceConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.SubjectReferenceConfig))
            {
                return Create_SubjectReferenceConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.SubjectReferenceType))
            {
                return Create_SubjectReferenceType(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.SubjectReferenceType>))
            {
                return Create_NullableSubjectReferenceType(options);
            }

            if (type == typeof(Google.GenAI.Types.SupervisedHyperParameters))
            {
                return Create_SupervisedHyperParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.SupervisedTuningDatasetDistribution))
            {
                return Create_SupervisedTuningDatasetDistribution(options);
            }

            if (type == typeof(Google.GenAI.Types.SupervisedTuningDatasetDistributionDatasetBucket))
            {
                return Create_SupervisedTuningDatasetDistributionDatasetBucket(options);
            }

            if (type == typeof(Google.GenAI.Types.SupervisedTuningDataStats))
            {
                return Create_SupervisedTuningDataStats(options);
            }

            if (type == typeof(Google.GenAI.Types.SupervisedTuningSpec))
            {
                return Create_SupervisedTuningSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.TextResponseFormat))
            {
                return Create_TextResponseFormat(options);
            }

            // Separate from GenerationConfigThinkingConfig, as the comparison is by exact Type.
            if (type == typeof(Google.GenAI.Types.ThinkingConfig))
            {
                return Create_ThinkingConfig(options);
            }

            // Distinct from ReinforcementTuningThinkingLevel; the two are not interchangeable
            // here.
            if (type == typeof(Google.GenAI.Types.ThinkingLevel))
            {
                return Create_ThinkingLevel(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ThinkingLevel>))
            {
                return Create_NullableThinkingLevel(options);
            }

            if (type == typeof(Google.GenAI.Types.TokensInfo))
            {
                return Create_TokensInfo(options);
            }

            if (type == typeof(Google.GenAI.Types.Tool))
            {
                return Create_Tool(options);
            }

            if (type == typeof(Google.GenAI.Types.ToolCall))
            {
                return Create_ToolCall(options);
            }

            if (type == typeof(Google.GenAI.Types.ToolCodeExecution))
            {
                return Create_ToolCodeExecution(options);
            }

            if (type == typeof(Google.GenAI.Types.ToolConfig))
            {
                return Create_ToolConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.ToolExaAiSearch))
            {
                return Create_ToolExaAiSearch(options);
            }

            if (type == typeof(Google.GenAI.Types.ToolParallelAiSearch))
            {
                return Create_ToolParallelAiSearch(options);
            }

            if (type == typeof(Google.GenAI.Types.ToolResponse))
            {
                return Create_ToolResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.ToolType))
            {
                return Create_ToolType(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.ToolType>))
            {
                return Create_NullableToolType(options);
            }

            if (type == typeof(Google.GenAI.Types.TrafficType))
            {
                return Create_TrafficType(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.TrafficType>))
            {
                return Create_NullableTrafficType(options);
            }

            if (type == typeof(Google.GenAI.Types.Transcription))
            {
                return Create_Transcription(options);
            }

            if (type == typeof(Google.GenAI.Types.TranslationConfig))
            {
                return Create_TranslationConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.TunedModel))
            {
                return Create_TunedModel(options);
            }

            if (type == typeof(Google.GenAI.Types.TunedModelCheckpoint))
            {
                return Create_TunedModelCheckpoint(options);
            }

            if (type == typeof(Google.GenAI.Types.TunedModelInfo))
            {
                return Create_TunedModelInfo(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningDataset))
            {
                return Create_TuningDataset(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningDataStats))
            {
                return Create_TuningDataStats(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningExample))
            {
                return Create_TuningExample(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningJob))
            {
                return Create_TuningJob(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningJobMetadata))
            {
                return Create_TuningJobMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningJobState))
            {
                return Create_TuningJobState(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.TuningJobState>))
            {
                return Create_NullableTuningJobState(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningMethod))
            {
                return Create_TuningMethod(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.TuningMethod>))
            {
                return Create_NullableTuningMethod(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningMode))
            {
                return Create_TuningMode(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.TuningMode>))
            {
                return Create_NullableTuningMode(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningOperation))
            {
                return Create_TuningOperation(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningSpeed))
            {
                return Create_TuningSpeed(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.TuningSpeed>))
            {
                return Create_NullableTuningSpeed(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningTask))
            {
                return Create_TuningTask(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.TuningTask>))
            {
                return Create_NullableTuningTask(options);
            }

            if (type == typeof(Google.GenAI.Types.TuningValidationDataset))
            {
                return Create_TuningValidationDataset(options);
            }

            if (type == typeof(Google.GenAI.Types.TurnCompleteReason))
            {
                return Create_TurnCompleteReason(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.TurnCompleteReason>))
            {
                return Create_NullableTurnCompleteReason(options);
            }

            if (type == typeof(Google.GenAI.Types.TurnCoverage))
            {
                return Create_TurnCoverage(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.TurnCoverage>))
            {
                return Create_NullableTurnCoverage(options);
            }

            // Fully qualified because the bare name Type in this file is System.Type, the
            // parameter type of this method. Writing typeof(Type) here would compare against
            // System.Type and never match the API's own Type.
            if (type == typeof(Google.GenAI.Types.Type))
            {
                return Create_Type(options);
            }

            // Qualified for the same reason as the branch above. System.Nullable<Type> here would
            // mean System.Type and fail to compile, since System.Type is not a value type.
            if (type == typeof(System.Nullable<Google.GenAI.Types.Type>))
            {
                return Create_NullableType(options);
            }

            if (type == typeof(Google.GenAI.Types.UpdateCachedContentConfig))
            {
                return Create_UpdateCachedContentConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.UpdateCachedContentParameters))
            {
                return Create_UpdateCachedContentParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.UpdateModelConfig))
            {
                return Create_UpdateModelConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.UpdateModelParameters))
            {
                return Create_UpdateModelParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.UpscaleImageAPIConfig))
            {
                return Create_UpscaleImageAPIConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.UpscaleImageAPIParameters))
            {
                return Create_UpscaleImageAPIParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.UpscaleImageResponse))
            {
                return Create_UpscaleImageResponse(options);
            }

            if (type == typeof(Google.GenAI.Types.UrlContext))
            {
                return Create_UrlContext(options);
            }

            if (type == typeof(Google.GenAI.Types.UrlContextMetadata))
            {
                return Create_UrlContextMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.UrlMetadata))
            {
                return Create_UrlMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.UrlRetrievalStatus))
            {
                return Create_UrlRetrievalStatus(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.UrlRetrievalStatus>))
            {
                return Create_NullableUrlRetrievalStatus(options);
            }

            if (type == typeof(Google.GenAI.Types.UsageMetadata))
            {
                return Create_UsageMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.VadSignalType))
            {
                return Create_VadSignalType(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.VadSignalType>))
            {
                return Create_NullableVadSignalType(options);
            }

            if (type == typeof(Google.GenAI.Types.VeoHyperParameters))
            {
                return Create_VeoHyperParameters(options);
            }

            if (type == typeof(Google.GenAI.Types.VeoLoraTuningSpec))
            {
                return Create_VeoLoraTuningSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.VeoTuningSpec))
            {
                return Create_VeoTuningSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.VertexAISearch))
            {
                return Create_VertexAISearch(options);
            }

            if (type == typeof(Google.GenAI.Types.VertexAISearchDataStoreSpec))
            {
                return Create_VertexAISearchDataStoreSpec(options);
            }

            if (type == typeof(Google.GenAI.Types.VertexMultimodalDatasetDestination))
            {
                return Create_VertexMultimodalDatasetDestination(options);
            }

            if (type == typeof(Google.GenAI.Types.VertexRagStore))
            {
                return Create_VertexRagStore(options);
            }

            if (type == typeof(Google.GenAI.Types.VertexRagStoreRagResource))
            {
                return Create_VertexRagStoreRagResource(options);
            }

            if (type == typeof(Google.GenAI.Types.Video))
            {
                return Create_Video(options);
            }

            if (type == typeof(Google.GenAI.Types.VideoCompressionQuality))
            {
                return Create_VideoCompressionQuality(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.VideoCompressionQuality>))
            {
                return Create_NullableVideoCompressionQuality(options);
            }

            if (type == typeof(Google.GenAI.Types.VideoGenerationMask))
            {
                return Create_VideoGenerationMask(options);
            }

            if (type == typeof(Google.GenAI.Types.VideoGenerationMaskMode))
            {
                return Create_VideoGenerationMaskMode(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.VideoGenerationMaskMode>))
            {
                return Create_NullableVideoGenerationMaskMode(options);
            }

            if (type == typeof(Google.GenAI.Types.VideoGenerationReferenceImage))
            {
                return Create_VideoGenerationReferenceImage(options);
            }

            if (type == typeof(Google.GenAI.Types.VideoGenerationReferenceType))
            {
                return Create_VideoGenerationReferenceType(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.VideoGenerationReferenceType>))
            {
                return Create_NullableVideoGenerationReferenceType(options);
            }

            if (type == typeof(Google.GenAI.Types.VideoMetadata))
            {
                return Create_VideoMetadata(options);
            }

            if (type == typeof(Google.GenAI.Types.VideoOrientation))
            {
                return Create_VideoOrientation(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.VideoOrientation>))
            {
                return Create_NullableVideoOrientation(options);
            }

            if (type == typeof(Google.GenAI.Types.VideoResponseFormat))
            {
                return Create_VideoResponseFormat(options);
            }

            if (type == typeof(Google.GenAI.Types.VoiceActivity))
            {
                return Create_VoiceActivity(options);
            }

            if (type == typeof(Google.GenAI.Types.VoiceActivityDetectionSignal))
            {
                return Create_VoiceActivityDetectionSignal(options);
            }

            if (type == typeof(Google.GenAI.Types.VoiceActivityType))
            {
                return Create_VoiceActivityType(options);
            }

            if (type == typeof(System.Nullable<Google.GenAI.Types.VoiceActivityType>))
            {
                return Create_NullableVoiceActivityType(options);
            }

            if (type == typeof(Google.GenAI.Types.VoiceConfig))
            {
                return Create_VoiceConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.VoiceConsentSignature))
            {
                return Create_VoiceConsentSignature(options);
            }

            if (type == typeof(Google.GenAI.Types.WebhookConfig))
            {
                return Create_WebhookConfig(options);
            }

            if (type == typeof(Google.GenAI.Types.WebSearch))
            {
                return Create_WebSearch(options);
            }

            if (type == typeof(Google.GenAI.Types.WordInfo))
            {
                return Create_WordInfo(options);
            }

            // Keys are strings and values go through the Schema branch. A dictionary with any
            // other key or value type does not match here.
            if (type == typeof(System.Collections.Generic.Dictionary<string, Google.GenAI.Types.Schema>))
            {
                return Create_DictionaryStringSchema(options);
            }

            // Values in this dictionary go through the object rules: each value's runtime type
            // must resolve here when written, and reads give JsonElement values. A value of a type
            // with no branch here, for example a custom class, makes writing the whole dictionary
            // fail.
            if (type == typeof(System.Collections.Generic.Dictionary<string, object>))
            {
                return Create_DictionaryStringObject(options);
            }

            // Matches only string-to-string maps. Values that are numbers or objects in the JSON
            // fail to read into this type.
            if (type == typeof(System.Collections.Generic.Dictionary<string, string>))
            {
                return Create_DictionaryStringString(options);
            }

            // Each element is a byte[], so the list holds one Base64 string per element, not
            // arrays of numbers.
            if (type == typeof(System.Collections.Generic.List<byte[]>))
            {
                return Create_ListByteArray(options);
            }

            // Elements follow the double rules, so a NaN element throws on write unless named
            // literals are allowed.
            if (type == typeof(System.Collections.Generic.List<double>))
            {
                return Create_ListDouble(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.AggregationResult>))
            {
                return Create_ListAggregationResult(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.BatchJob>))
            {
                return Create_ListBatchJob(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Blob>))
            {
                return Create_ListBlob(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.CachedContent>))
            {
                return Create_ListCachedContent(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Candidate>))
            {
                return Create_ListCandidate(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Checkpoint>))
            {
                return Create_ListCheckpoint(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Citation>))
            {
                return Create_ListCitation(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.ClaudeFile>))
            {
                return Create_ListClaudeFile(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.CompositeReinforcementTuningRewardConfigWeightedRewardConfig>))
            {
                return Create_ListCompositeReinforcementTuningRewardConfigWeightedRewardConfig(options);
            }

            // List<Content> is also a root in the attribute list, so it can be passed straight to
            // the serializer as well as appear as a property type.
            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Content>))
            {
                return Create_ListContent(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.ContentEmbedding>))
            {
                return Create_ListContentEmbedding(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.DatasetDistributionDistributionBucket>))
            {
                return Create_ListDatasetDistributionDistributionBucket(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Endpoint>))
            {
                return Create_ListEndpoint(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.EntityLabel>))
            {
                return Create_ListEntityLabel(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.EvaluateDatasetRun>))
            {
                return Create_ListEvaluateDatasetRun(options);
            }

            // Matches a list of Google.GenAI.Types.File exactly.
            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.File>))
            {
                return Create_ListFile(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.FunctionCall>))
            {
                return Create_ListFunctionCall(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.FunctionDeclaration>))
            {
                return Create_ListFunctionDeclaration(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.FunctionResponse>))
            {
                return Create_ListFunctionResponse(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.FunctionResponsePart>))
            {
                return Create_ListFunctionResponsePart(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.GeminiPreferenceExample>))
            {
                return Create_ListGeminiPreferenceExample(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.GeminiPreferenceExampleCompletion>))
            {
                return Create_ListGeminiPreferenceExampleCompletion(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.GeneratedImage>))
            {
                return Create_ListGeneratedImage(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.GeneratedImageMask>))
            {
                return Create_ListGeneratedImageMask(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.GeneratedVideo>))
            {
                return Create_ListGeneratedVideo(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.GroundingChunk>))
            {
                return Create_ListGroundingChunk(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.GroundingChunkCustomMetadata>))
            {
                return Create_ListGroundingChunkCustomMetadata(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet>))
            {
                return Create_ListGroundingChunkMapsPlaceAnswerSourcesReviewSnippet(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.GroundingMetadataSourceFlaggingUri>))
            {
                return Create_ListGroundingMetadataSourceFlaggingUri(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.GroundingSupport>))
            {
                return Create_ListGroundingSupport(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.InlinedEmbedContentResponse>))
            {
                return Create_ListInlinedEmbedContentResponse(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.InlinedRequest>))
            {
                return Create_ListInlinedRequest(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.InlinedResponse>))
            {
                return Create_ListInlinedResponse(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.LogprobsResultCandidate>))
            {
                return Create_ListLogprobsResultCandidate(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.LogprobsResultTopCandidates>))
            {
                return Create_ListLogprobsResultTopCandidates(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.McpServer>))
            {
                return Create_ListMcpServer(options);
            }

            // The list has a branch of its own. Resolving List<Modality> does not depend on any
            // other collection shape of Modality.
            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Modality>))
            {
                return Create_ListModality(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.ModalityTokenCount>))
            {
                return Create_ListModalityTokenCount(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Model>))
            {
                return Create_ListModel(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Part>))
            {
                return Create_ListPart(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.PartialArg>))
            {
                return Create_ListPartialArg(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.ProductImage>))
            {
                return Create_ListProductImage(options);
            }

            // Matches only this exact list type; each element resolves through the
            // ReferenceImageAPI branch.
            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.ReferenceImageAPI>))
            {
                return Create_ListReferenceImageAPI(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.ReinforcementTuningExample>))
            {
                return Create_ListReinforcementTuningExample(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.ResponseFormat>))
            {
                return Create_ListResponseFormat(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.SafetyPolicy>))
            {
                return Create_ListSafetyPolicy(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.SafetyRating>))
            {
                return Create_ListSafetyRating(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.SafetySetting>))
            {
                return Create_ListSafetySetting(options);
            }

            // Matches List<Schema> exactly; an array or other collection of Schema finds no
            // branch.
            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Schema>))
            {
                return Create_ListSchema(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.SpeakerVoiceConfig>))
            {
                return Create_ListSpeakerVoiceConfig(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.SupervisedTuningDatasetDistributionDatasetBucket>))
            {
                return Create_ListSupervisedTuningDatasetDistributionDatasetBucket(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.TokensInfo>))
            {
                return Create_ListTokensInfo(options);
            }

            // List<Tool> is likewise a root, usable directly as well as through properties.
            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.Tool>))
            {
                return Create_ListTool(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.TunedModelCheckpoint>))
            {
                return Create_ListTunedModelCheckpoint(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.TuningExample>))
            {
                return Create_ListTuningExample(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.TuningJob>))
            {
                return Create_ListTuningJob(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.UrlMetadata>))
            {
                return Create_ListUrlMetadata(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.VertexAISearchDataStoreSpec>))
            {
                return Create_ListVertexAISearchDataStoreSpec(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.VertexRagStoreRagResource>))
            {
                return Create_ListVertexRagStoreRagResource(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.VideoGenerationReferenceImage>))
            {
                return Create_ListVideoGenerationReferenceImage(options);
            }

            if (type == typeof(System.Collections.Generic.List<Google.GenAI.Types.WordInfo>))
            {
                return Create_ListWordInfo(options);
            }

            // Each element is a Dictionary<string, object>, so each element's values follow the
            // same object rules on read and write.
            if (type == typeof(System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>>))
            {
                return Create_ListDictionaryStringObject(options);
            }

            // Elements follow the Int32 rules: a null or out-of-range element fails the read of
            // the whole list.
            if (type == typeof(System.Collections.Generic.List<int>))
            {
                return Create_ListInt32(options);
            }

            // Elements follow the Int64 rules.
            if (type == typeof(System.Collections.Generic.List<long>))
            {
                return Create_ListInt64(options);
            }

            // Elements must be JSON strings; a number in the array throws on read.
            if (type == typeof(System.Collections.Generic.List<string>))
            {
                return Create_ListString(options);
            }

            // System.Text.Json's built-in DateTime handling reads and writes ISO 8601 text. A JSON
            // number, such as a Unix timestamp, is rejected when read into this type.
            if (type == typeof(System.DateTime))
            {
                return Create_DateTime(options);
            }

            // As with the other nullable pairs, only this form accepts a JSON null.
            if (type == typeof(System.Nullable<System.DateTime>))
            {
                return Create_NullableDateTime(options);
            }

            // Declared separately from JsonNode. A JsonArray property is looked up by JsonArray,
            // not by its base type.
            if (type == typeof(System.Text.Json.Nodes.JsonArray))
            {
                return Create_JsonArray(options);
            }

            // A JSON null read as JsonNode gives a null reference, not a node object. JsonObject
            // and JsonArray have their own branches below, because a property declared with one of
            // those exact types is matched only by its own branch.
            if (type == typeof(System.Text.Json.Nodes.JsonNode))
            {
                return Create_JsonNode(options);
            }

            // Declared separately from JsonNode for the same reason as JsonArray.
            if (type == typeof(System.Text.Json.Nodes.JsonObject))
            {
                return Create_JsonObject(options);
            }

            // A JSON null read into a plain int throws a JsonException. Only the Nullable<int>
            // form can take null. A number outside the Int32 range, such as 2147483648, also
            // throws for int but fits long. By default a quoted number such as "42" is rejected
            // unless the options allow reading numbers from strings.
            if (type == typeof(int))
            {
                return Create_Int32(options);
            }

            // The nullable form is the one that can hold a missing or null JSON number.
            if (type == typeof(System.Nullable<int>))
            {
                return Create_NullableInt32(options);
            }

            // Same rules as Int32, with the Int64 range. Values sent as JSON strings are rejected
            // unless the options allow reading numbers from strings.
            if (type == typeof(long))
            {
                return Create_Int64(options);
            }

            // The nullable form is the one that can hold a missing or null JSON number.
            if (type == typeof(System.Nullable<long>))
            {
                return Create_NullableInt64(options);
            }

            // Declared type object, as in the values of Dictionary<string, object>. On write,
            // System.Text.Json uses the runtime type of the value, so that runtime type also needs
            // a branch in this method, or serialization throws. On read, an object slot is filled
            // with a JsonElement, not with one of the API types, whatever the JSON holds.
            if (type == typeof(object))
            {
                return Create_Object(options);
            }

            // Matches string only. A JSON number or bool read into a string property throws; it is
            // not converted to text.
            if (type == typeof(string))
            {
                return Create_String(options);
            }

            // Null means this resolver has no metadata for the type; it is not an error by itself.
            // When this resolver is combined with others, the next one is asked. When it is the
            // only resolver, System.Text.Json throws NotSupportedException for the type, and
            // nothing falls back to reflection. A type missing a branch above therefore fails at
            // serialization time, not at compile time.
            return null;
        }
    }
}
