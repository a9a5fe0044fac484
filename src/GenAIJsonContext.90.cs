/*
 * Declares a System.Text.Json source-generated serializer context that supplies compile-time
 * serialization metadata for the generative AI API's request, response, live-session and resource
 * types. It also covers a few lists, primitives, an object dictionary and the JSON node types. The
 * class body is empty because the source generator completes this partial class, emitting a
 * typed-info property for each listed type and a shared Default instance built with the options on
 * the class. Passing that metadata to JsonSerializer lets the listed types be written and read
 * without runtime reflection. A type missing from the attribute list has no metadata in this
 * context, so a newly serialized type needs its own JsonSerializable entry here.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using Google.GenAI.Types;

namespace Google.GenAI;

// These options apply to every type generated in this context. A C# property such as
// ResponseMimeType is written as responseMimeType unless the member carries its own name
// attribute. A property whose value is null is left out of the output rather than written as null,
// and output is indented across lines. Because nulls are omitted, an unset optional field is never
// sent as an explicit null. When reading, a key absent from the JSON leaves the member at its
// default. Changing the naming policy here would change every wire name at once.
[JsonSourceGenerationOptions(
    // Use a naming policy shared by the server
    PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase,
    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
    WriteIndented = true
)]
// Disable warnings about JsonSerializerContext not including all classes.
// The API only contains a small subset of them.
#pragma warning disable SYSLIB0020 // Type or member is obsolete
#pragma warning disable SYSLIB0049 // Type or member is obsolete
[JsonSerializable(typeof(BatchJob))]
[JsonSerializable(typeof(Blob))]
[JsonSerializable(typeof(CachedContent))]
[JsonSerializable(typeof(CancelBatchJobParameters))]
[JsonSerializable(typeof(CancelTuningJobParameters))]
[JsonSerializable(typeof(CancelTuningJobResponse))]
[JsonSerializable(typeof(ComputeTokensParameters))]
[JsonSerializable(typeof(ComputeTokensResponse))]
[JsonSerializable(typeof(Content))]
[JsonSerializable(typeof(CountTokensParameters))]
[JsonSerializable(typeof(CountTokensResponse))]
[JsonSerializable(typeof(CreateBatchJobParameters))]
[JsonSerializable(typeof(CreateCachedContentParameters))]
[JsonSerializable(typeof(CreateEmbeddingsBatchJobParameters))]
[JsonSerializable(typeof(CreateFileParameters))]
[JsonSerializable(typeof(CreateFileResponse))]
#pragma warning disable JSON004 // The constructor should be annotated with the JsonConstructorAttribute.
[JsonSerializable(typeof(CreateTuningJobParametersPrivate))]
#pragma warning restore JSON004 // The constructor should be annotated with the JsonConstructorAttribute.
[JsonSerializable(typeof(DeleteBatchJobParameters))]
[JsonSerializable(typeof(DeleteCachedContentParameters))]
[JsonSerializable(typeof(DeleteCachedContentResponse))]
[JsonSerializable(typeof(DeleteFileParameters))]
[JsonSerializable(typeof(DeleteFileResponse))]
[JsonSerializable(typeof(DeleteModelParameters))]
[JsonSerializable(typeof(DeleteModelResponse))]
[JsonSerializable(typeof(DeleteResourceJob))]
[JsonSerializable(typeof(EditImageParameters))]
[JsonSerializable(typeof(EditImageResponse))]
#pragma warning disable JSON004 // The constructor should be annotated with the JsonConstructorAttribute.
[JsonSerializable(typeof(EmbedContentParametersPrivate))]
#pragma warning restore JSON004 // The constructor should be annotated with the JsonConstructorAttribute.
[JsonSerializable(typeof(EmbedContentResponse))]
[JsonSerializable(typeof(FetchPredictOperationParameters))]
[JsonSerializable(typeof(GenerateContentParameters))]
[JsonSerializable(typeof(GenerateContentResponse))]
[JsonSerializable(typeof(GenerateImagesParameters))]
[JsonSerializable(typeof(GenerateImagesResponse))]
[JsonSerializable(typeof(GenerateVideosOperation))]
[JsonSerializable(typeof(GenerateVideosParameters))]
[JsonSerializable(typeof(GenerateVideosResponse))]
[JsonSerializable(typeof(GetBatchJobParameters))]
[JsonSerializable(typeof(GetCachedContentParameters))]
[JsonSerializable(typeof(GetFileParameters))]
[JsonSerializable(typeof(GetModelParameters))]
[JsonSerializable(typeof(GetOperationParameters))]
[JsonSerializable(typeof(GetTuningJobParameters))]
[JsonSerializable(typeof(InternalRegisterFilesParameters))]
[JsonSerializable(typeof(ListBatchJobsResponse))]
[JsonSerializable(typeof(ListCachedContentsParameters))]
[JsonSerializable(typeof(ListCachedContentsResponse))]
[JsonSerializable(typeof(ListFilesParameters))]
[JsonSerializable(typeof(ListFilesResponse))]
[JsonSerializable(typeof(ListModelsParameters))]
[JsonSerializable(typeof(ListModelsResponse))]
[JsonSerializable(typeof(ListTuningJobsParameters))]
[JsonSerializable(typeof(ListTuningJobsResponse))]
[JsonSerializable(typeof(LiveClientContent))]
[JsonSerializable(typeof(LiveClientMessage))]
[JsonSerializable(typeof(LiveClientRealtimeInput))]
[JsonSerializable(typeof(LiveClientSetup))]
[JsonSerializable(typeof(LiveClientToolResponse))]
#pragma warning disable JSON004 // The constructor should be annotated with the JsonConstructorAttribute.
[JsonSerializable(typeof(LiveConnectConfig))]
#pragma warning restore JSON004 // The constructor should be annotated with the JsonConstructorAttribute.
[JsonSerializable(typeof(LiveConnectParameters))]
[JsonSerializable(typeof(LiveSendClientContentParameters))]
[JsonSerializable(typeof(LiveSendRealtimeInputParameters))]
[JsonSerializable(typeof(LiveSendToolResponseParameters))]
[JsonSerializable(typeof(LiveServerContent))]
[JsonSerializable(typeof(LiveServerGoAway))]
[JsonSerializable(typeof(LiveServerMessage))]
[JsonSerializable(typeof(LiveServerSessionResumptionUpdate))]
[JsonSerializable(typeof(LiveServerSetupComplete))]
[JsonSerializable(typeof(LiveServerToolCall))]
[JsonSerializable(typeof(LiveServerToolCallCancellation))]
[JsonSerializable(typeof(Model))]
[JsonSerializable(typeof(RealtimeInputConfig))]
[JsonSerializable(typeof(RecontextImageParameters))]
[JsonSerializable(typeof(RecontextImageResponse))]
[JsonSerializable(typeof(RegisterFilesResponse))]
[JsonSerializable(typeof(Schema))]
[JsonSerializable(typeof(SegmentImageParameters))]
[JsonSerializable(typeof(SegmentImageResponse))]
[JsonSerializable(typeof(SpeechConfig))]
[JsonSerializable(typeof(Tool))]
[JsonSerializable(typeof(TuningJob))]
[JsonSerializable(typeof(TuningOperation))]
[JsonSerializable(typeof(UpdateCachedContentParameters))]
[JsonSerializable(typeof(UpdateModelParameters))]
[JsonSerializable(typeof(UpscaleImageAPIParameters))]
[JsonSerializable(typeof(UpscaleImageResponse))]
[JsonSerializable(typeof(File))]

[JsonSerializable(typeof(List<Content>))]
[JsonSerializable(typeof(List<Tool>))]
[JsonSerializable(typeof(CreateAuthTokenConfig))]
[JsonSerializable(typeof(AuthToken))]
[JsonSerializable(typeof(GenerationConfigThinkingConfig))]
[JsonSerializable(typeof(string))]
[JsonSerializable(typeof(bool))]
// Supports JSON Serialization of Schema.Default.
[JsonSerializable(typeof(Dictionary<string, object>))]
// Disable warning about JsonNode serialization.
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonObject))]
[JsonSerializable(typeof(System.Text.Json.Nodes.JsonArray))]
internal partial class GenAIJsonContext : JsonSerializerContext
{
}
#pragma warning restore SYSLIB0020 // Type or member is obsolete
#pragma warning restore SYSLIB0049 // Type or member is obsolete
