using System.Collections.Generic;
using System.Text.Json;
using System.CodeDom.Compiler;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI;

// Each attribute names a root type this context can serialize on its own, and types reached
// through the members of these roots get metadata as well. A type used directly with this context
// that is neither listed nor reachable has no metadata here. The string, bool, dictionary and
// JsonNode entries let those values be passed to the serializer through this context directly.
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
[JsonSerializable(typeof(Dictionary<string, object>))]
[JsonSerializable(typeof(JsonNode))]
[JsonSerializable(typeof(JsonObject))]
[JsonSerializable(typeof(JsonArray))]
internal partial class GenAIJsonContext : JsonSerializerContext
{
    // Builds the metadata for the eleven properties of ReinforcementTuningHyperParameters. Every
    // property is nullable and uses WhenWritingNull, so an unset value is left out on write while
    // 0 is still written.
    private static JsonPropertyInfo[] ReinforcementTuningHyperParametersPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of slots filled below, info0 through info10; an
        // unfilled slot would stay null. When this metadata is used for writing, properties come
        // out in slot order.
        JsonPropertyInfo[] properties = new JsonPropertyInfo[11];
        // EpochCount sets its converter explicitly, built from StringToNullableLongConverter
        // through GetConverterForNullableProperty. StepCount is the only other property configured
        // this way; all the rest leave Converter null and get the options' converter for their
        // type.
        var info0 = new JsonPropertyInfoValues<global::System.Nullable<long>>
        {
            // PropertyName, and the name passed to GetProperty in the attribute lookup, must match
            // the C# property; after a rename that lookup returns null.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = GetConverterForNullableProperty<long>(
                        new global::Google.GenAI.Serialization.StringToNullableLongConverter(),
                        options),
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).EpochCount,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).EpochCount = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EpochCount",
            JsonPropertyName = "epochCount",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("EpochCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // This uses the options' double handling. Unless the options allow named floating-point
        // literals, writing NaN or Infinity throws.
        var info1 = new JsonPropertyInfoValues<global::System.Nullable<double>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).LearningRateMultiplier,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).LearningRateMultiplier = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "LearningRateMultiplier",
            JsonPropertyName = "learningRateMultiplier",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("LearningRateMultiplier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        // With Converter null, the enum converter for AdapterSize comes from the options,
        // including any converter attribute on that enum type.
        var info2 = new JsonPropertyInfoValues<global::System.Nullable<global::Google.GenAI.Types.AdapterSize>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).AdapterSize,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).AdapterSize = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "AdapterSize",
            JsonPropertyName = "adapterSize",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("AdapterSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        // For example, SamplesPerPrompt = 0 is written as "samplesPerPrompt":0, while null leaves
        // the property out. Reading JSON null sets it back to null.
        var info3 = new JsonPropertyInfoValues<global::System.Nullable<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).SamplesPerPrompt,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).SamplesPerPrompt = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SamplesPerPrompt",
            JsonPropertyName = "samplesPerPrompt",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("SamplesPerPrompt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        // BatchSize, EvaluateInterval, CheckpointInterval, MaxOutputTokens and ThinkingBudget
        // follow the same int? pattern. A JSON number outside the int range fails to read rather
        // than being clamped.
        var info4 = new JsonPropertyInfoValues<global::System.Nullable<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).BatchSize,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).BatchSize = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "BatchSize",
            JsonPropertyName = "batchSize",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("BatchSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        var info5 = new JsonPropertyInfoValues<global::System.Nullable<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).EvaluateInterval,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).EvaluateInterval = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "EvaluateInterval",
            JsonPropertyName = "evaluateInterval",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("EvaluateInterval", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
        var info6 = new JsonPropertyInfoValues<global::System.Nullable<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).CheckpointInterval,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).CheckpointInterval = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "CheckpointInterval",
            JsonPropertyName = "checkpointInterval",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("CheckpointInterval", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
        var info7 = new JsonPropertyInfoValues<global::System.Nullable<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).MaxOutputTokens,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).MaxOutputTokens = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MaxOutputTokens",
            JsonPropertyName = "maxOutputTokens",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("MaxOutputTokens", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
        // Like AdapterSize, ThinkingLevel takes its enum converter from the options.
        var info8 = new JsonPropertyInfoValues<global::System.Nullable<global::Google.GenAI.Types.ReinforcementTuningThinkingLevel>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).ThinkingLevel,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).ThinkingLevel = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ThinkingLevel",
            JsonPropertyName = "thinkingLevel",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("ThinkingLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
        var info9 = new JsonPropertyInfoValues<global::System.Nullable<int>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).ThinkingBudget,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).ThinkingBudget = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "ThinkingBudget",
            JsonPropertyName = "thinkingBudget",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("ThinkingBudget", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
        // This uses the same converter set-up as EpochCount. Changing one without the other makes
        // the two long counts read and write differently.
        var info10 = new JsonPropertyInfoValues<global::System.Nullable<long>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters),
            Converter = GetConverterForNullableProperty<long>(
                        new global::Google.GenAI.Serialization.StringToNullableLongConverter(),
                        options),
            Getter = static obj => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).StepCount,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.ReinforcementTuningHyperParameters)obj).StepCount = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "StepCount",
            JsonPropertyName = "stepCount",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReinforcementTuningHyperParameters).GetProperty("StepCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),
        };
        // This is the last slot, index 10, which fills the array of 11.
        properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
        return properties;
    }
}
