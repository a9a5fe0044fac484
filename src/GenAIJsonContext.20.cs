/*
 * Provides compile-time System.Text.Json metadata for the request, response, live-session and
 * configuration types of the Google.GenAI.Types namespace, so those objects can be serialized and
 * deserialized without runtime reflection. The attributes on the partial class tell the source
 * generator which root types to cover and which shared settings to bake in. The generator supplies
 * the rest of the class, and callers obtain typed metadata or options from that generated part.
 * Types reachable through the properties of a listed root are normally generated too, so only
 * entry points need their own line. A type that is neither listed nor reachable gets no metadata
 * from this context.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Google.GenAI.Types;

namespace Google.GenAI;

// These settings apply to every type generated here. With indented writing, output carries
// newlines and indentation, so payloads are larger than compact JSON. With the camel-case policy,
// a property named ModelVersion is written and read as "modelVersion", unless that property
// declares its own JSON name. With the null-ignore rule, a property holding null is left out of
// written JSON, so an unset optional field is omitted rather than sent as null; reading is
// unaffected. The generic lists of Content and Tool are registered as their own roots so whole
// collections can be serialized directly. Dictionary<string, object?> holds values whose type is
// known only at run time, and source-generated serialization resolves such a value by its runtime
// type. The string, bool and JsonNode family entries supply metadata for those value kinds and for
// raw JSON trees. Adding a new top-level type means adding a matching attribute here, or it cannot
// be handled through this context.
[JsonSourceGenerationOptions(
    WriteIndented = true,
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull)]
[JsonSerializable(typeof(Types.BatchJob))]
[JsonSerializable(typeof(Types.Blob))]
[JsonSerializable(typeof(Types.CachedContent))]
[JsonSerializable(typeof(Types.CancelBatchJobParameters))]
[JsonSerializable(typeof(Types.CancelTuningJobParameters))]
[JsonSerializable(typeof(Types.CancelTuningJobResponse))]
[JsonSerializable(typeof(Types.ComputeTokensParameters))]
[JsonSerializable(typeof(Types.ComputeTokensResponse))]
[JsonSerializable(typeof(Types.Content))]
[JsonSerializable(typeof(Types.CountTokensParameters))]
[JsonSerializable(typeof(Types.CountTokensResponse))]
[JsonSerializable(typeof(Types.CreateBatchJobParameters))]
[JsonSerializable(typeof(Types.CreateCachedContentParameters))]
[JsonSerializable(typeof(Types.CreateEmbeddingsBatchJobParameters))]
[JsonSerializable(typeof(Types.CreateFileParameters))]
[JsonSerializable(typeof(Types.CreateFileResponse))]
[JsonSerializable(typeof(Types.CreateTuningJobParametersPrivate))]
[JsonSerializable(typeof(Types.DeleteBatchJobParameters))]
[JsonSerializable(typeof(Types.DeleteCachedContentParameters))]
[JsonSerializable(typeof(Types.DeleteCachedContentResponse))]
[JsonSerializable(typeof(Types.DeleteFileParameters))]
[JsonSerializable(typeof(Types.DeleteFileResponse))]
[JsonSerializable(typeof(Types.DeleteModelParameters))]
[JsonSerializable(typeof(Types.DeleteModelResponse))]
[JsonSerializable(typeof(Types.DeleteResourceJob))]
[JsonSerializable(typeof(Types.EditImageParameters))]
[JsonSerializable(typeof(Types.EditImageResponse))]
[JsonSerializable(typeof(Types.EmbedContentParametersPrivate))]
[JsonSerializable(typeof(Types.EmbedContentResponse))]
[JsonSerializable(typeof(Types.FetchPredictOperationParameters))]
[JsonSerializable(typeof(Types.GenerateContentParameters))]
[JsonSerializable(typeof(Types.GenerateContentResponse))]
[JsonSerializable(typeof(Types.GenerateImagesParameters))]
[JsonSerializable(typeof(Types.GenerateImagesResponse))]
[JsonSerializable(typeof(Types.GenerateVideosOperation))]
[JsonSerializable(typeof(Types.GenerateVideosParameters))]
[JsonSerializable(typeof(Types.GenerateVideosResponse))]
[JsonSerializable(typeof(Types.GetBatchJobParameters))]
[JsonSerializable(typeof(Types.GetCachedContentParameters))]
[JsonSerializable(typeof(Types.GetFileParameters))]
[JsonSerializable(typeof(Types.GetModelParameters))]
[JsonSerializable(typeof(Types.GetOperationParameters))]
[JsonSerializable(typeof(Types.GetTuningJobParameters))]
[JsonSerializable(typeof(Types.InternalRegisterFilesParameters))]
[JsonSerializable(typeof(Types.ListBatchJobsResponse))]
[JsonSerializable(typeof(Types.ListCachedContentsParameters))]
[JsonSerializable(typeof(Types.ListCachedContentsResponse))]
[JsonSerializable(typeof(Types.ListFilesParameters))]
[JsonSerializable(typeof(Types.ListFilesResponse))]
[JsonSerializable(typeof(Types.ListModelsParameters))]
[JsonSerializable(typeof(Types.ListModelsResponse))]
[JsonSerializable(typeof(Types.ListTuningJobsParameters))]
[JsonSerializable(typeof(Types.ListTuningJobsResponse))]
[JsonSerializable(typeof(Types.LiveClientContent))]
[JsonSerializable(typeof(Types.LiveClientMessage))]
[JsonSerializable(typeof(Types.LiveClientRealtimeInput))]
[JsonSerializable(typeof(Types.LiveClientSetup))]
[JsonSerializable(typeof(Types.LiveClientToolResponse))]
[JsonSerializable(typeof(Types.LiveConnectConfig))]
[JsonSerializable(typeof(Types.LiveConnectParameters))]
[JsonSerializable(typeof(Types.LiveSendClientContentParameters))]
[JsonSerializable(typeof(Types.LiveSendRealtimeInputParameters))]
[JsonSerializable(typeof(Types.LiveSendToolResponseParameters))]
[JsonSerializable(typeof(Types.LiveServerContent))]
[JsonSerializable(typeof(Types.LiveServerGoAway))]
[JsonSerializable(typeof(Types.LiveServerMessage))]
[JsonSerializable(typeof(Types.LiveServerSessionResumptionUpdate))]
[JsonSerializable(typeof(Types.LiveServerSetupComplete))]
[JsonSerializable(typeof(Types.LiveServerToolCall))]
[JsonSerializable(typeof(Types.LiveServerToolCallCancellation))]
[JsonSerializable(typeof(Types.Model))]
[JsonSerializable(typeof(Types.RealtimeInputConfig))]
[JsonSerializable(typeof(Types.RecontextImageParameters))]
[JsonSerializable(typeof(Types.RecontextImageResponse))]
[JsonSerializable(typeof(Types.RegisterFilesResponse))]
[JsonSerializable(typeof(Types.Schema))]
[JsonSerializable(typeof(Types.SegmentImageParameters))]
[JsonSerializable(typeof(Types.SegmentImageResponse))]
[JsonSerializable(typeof(Types.SpeechConfig))]
[JsonSerializable(typeof(Types.Tool))]
[JsonSerializable(typeof(Types.TuningJob))]
[JsonSerializable(typeof(Types.TuningOperation))]
[JsonSerializable(typeof(Types.UpdateCachedContentParameters))]
[JsonSerializable(typeof(Types.UpdateModelParameters))]
[JsonSerializable(typeof(Types.UpscaleImageAPIParameters))]
[JsonSerializable(typeof(Types.UpscaleImageResponse))]
[JsonSerializable(typeof(Types.File))]
[JsonSerializable(typeof(List<Types.Content>))]
[JsonSerializable(typeof(List<Types.Tool>))]
[JsonSerializable(typeof(Types.CreateAuthTokenConfig))]
[JsonSerializable(typeof(Types.AuthToken))]
[JsonSerializable(typeof(Types.GenerationConfigThinkingConfig))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(bool))]
[JsonSerializable(typeof(Dictionary<string, object?>))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(JsonObject))]
[JsonSerializable(typeof(JsonArray))]
internal partial class GenAIJsonContext : JsonSerializerContext
{
}
