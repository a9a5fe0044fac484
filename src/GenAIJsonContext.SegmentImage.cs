using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI
{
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
    [JsonSerializable(typeof(CreateTuningJobParametersPrivate))]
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
    [JsonSerializable(typeof(EmbedContentParametersPrivate))]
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
    [JsonSerializable(typeof(LiveConnectConfig))]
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
    [JsonSerializable(typeof(Types.File))]
    [JsonSerializable(typeof(List<Content>))]
    [JsonSerializable(typeof(List<Tool>))]
    [JsonSerializable(typeof(CreateAuthTokenConfig))]
    [JsonSerializable(typeof(AuthToken))]
    [JsonSerializable(typeof(GenerationConfigThinkingConfig))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(Dictionary<string, object>))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonObject))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonArray))]
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        public JsonTypeInfo<SegmentImageParameters> SegmentImageParameters
        {
            // Resolved lazily through Options and cached in the field. Two threads reading this
            // together may both resolve it, and the last assignment is the one kept.
            get => _SegmentImageParameters ??= (JsonTypeInfo<SegmentImageParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.SegmentImageParameters));
        }

        private JsonTypeInfo<SegmentImageParameters> Create_SegmentImageParameters(JsonSerializerOptions options)
        {
            // When this returns true, the metadata below is not built and the type info it
            // produced is used instead. OriginatingResolver is still set on that path.
            if (!TryGetTypeInfoForRuntimeCustomConverter<SegmentImageParameters>(options, out JsonTypeInfo<SegmentImageParameters> jsonTypeInfo))
            {
                JsonObjectInfoValues<SegmentImageParameters> objectInfo = new JsonObjectInfoValues<SegmentImageParameters>
                {
                    ObjectCreator = static () => new Types.SegmentImageParameters(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SegmentImageParametersPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Types.SegmentImageParameters).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null),
                    SerializeHandler = SegmentImageParametersSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SegmentImageParameters>(options, objectInfo);
                // Null leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }

            // Ties the type info to this context on both paths, including when the info came from
            // a custom converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] SegmentImageParametersPropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of property descriptors filled in below: three, at
            // indexes 0 to 2.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            JsonPropertyInfoValues<string?> info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.SegmentImageParameters),
                Converter = null,
                Getter = static (obj) => ((Types.SegmentImageParameters)obj).Model,
                Setter = static (obj, value) => ((Types.SegmentImageParameters)obj).Model = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Model",
                JsonPropertyName = "model",
                AttributeProviderFactory = static () => typeof(Types.SegmentImageParameters).GetProperty("Model", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Type.EmptyTypes, null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            JsonPropertyInfoValues<SegmentImageSource> info1 = new JsonPropertyInfoValues<SegmentImageSource>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.SegmentImageParameters),
                Converter = null,
                Getter = static (obj) => ((Types.SegmentImageParameters)obj).Source,
                Setter = static (obj, value) => ((Types.SegmentImageParameters)obj).Source = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Source",
                JsonPropertyName = "source",
                AttributeProviderFactory = static () => typeof(Types.SegmentImageParameters).GetProperty("Source", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Types.SegmentImageSource), System.Type.EmptyTypes, null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Config is the only nullable reference here. Source is declared non-nullable but is
            // still skipped when null.
            JsonPropertyInfoValues<SegmentImageConfig?> info2 = new JsonPropertyInfoValues<SegmentImageConfig?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.SegmentImageParameters),
                Converter = null,
                Getter = static (obj) => ((Types.SegmentImageParameters)obj).Config,
                Setter = static (obj, value) => ((Types.SegmentImageParameters)obj).Config = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Config",
                JsonPropertyName = "config",
                AttributeProviderFactory = static () => typeof(Types.SegmentImageParameters).GetProperty("Config", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Types.SegmentImageConfig), System.Type.EmptyTypes, null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        
        // Properties are written in a fixed order: model, source, config. A null member is omitted
        // rather than written as null. For example, Model "x" with Source and Config null gives
        // {"model":"x"}.
        private void SegmentImageParametersSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.SegmentImageParameters? value)
        {
            // A null instance becomes a JSON null, not an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();
            if (value.Model is string valueModel)
            {
                writer.WriteString(PropName_model, valueModel);
            }

            if (value.Source is SegmentImageSource valueSource)
            {
                writer.WritePropertyName(PropName_source);
                // Nested objects go straight to their own handler, with no lookup through the
                // options.
                SegmentImageSourceSerializeHandler(writer, valueSource);
            }

            if (value.Config is SegmentImageConfig valueConfig)
            {
                writer.WritePropertyName(PropName_config);
                SegmentImageConfigSerializeHandler(writer, valueConfig);
            }

            writer.WriteEndObject();
        }
        
        public JsonTypeInfo<SegmentImageResponse> SegmentImageResponse
        {
            get => _SegmentImageResponse ??= (JsonTypeInfo<SegmentImageResponse>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.SegmentImageResponse));
        }

        // Same structure as Create_SegmentImageParameters, for the response type.
        private JsonTypeInfo<SegmentImageResponse> Create_SegmentImageResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<SegmentImageResponse>(options, out JsonTypeInfo<SegmentImageResponse> jsonTypeInfo))
            {
                JsonObjectInfoValues<SegmentImageResponse> objectInfo = new JsonObjectInfoValues<SegmentImageResponse>
                {
                    ObjectCreator = static () => new Types.SegmentImageResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => SegmentImageResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Types.SegmentImageResponse).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Type.EmptyTypes, null),
                    SerializeHandler = SegmentImageResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<SegmentImageResponse>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] SegmentImageResponsePropInit(JsonSerializerOptions options)
        {
            // One descriptor only, for GeneratedMasks.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            JsonPropertyInfoValues<List<GeneratedImageMask>?> info0 = new JsonPropertyInfoValues<List<GeneratedImageMask>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.SegmentImageResponse),
                Converter = null,
                Getter = static (obj) => ((Types.SegmentImageResponse)obj).GeneratedMasks,
                Setter = static (obj, value) => ((Types.SegmentImageResponse)obj).GeneratedMasks = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GeneratedMasks",
                JsonPropertyName = "generatedMasks",
                AttributeProviderFactory = static () => typeof(Types.SegmentImageResponse).GetProperty("GeneratedMasks", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(System.Collections.Generic.List<GeneratedImageMask>), System.Type.EmptyTypes, null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        
        private void SegmentImageResponseSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.SegmentImageResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();
            // Only null is skipped, so an empty list is still written, as "generatedMasks":[].
            if (value.GeneratedMasks is List<GeneratedImageMask> valueGeneratedMasks)
            {
                writer.WritePropertyName(PropName_generatedMasks);
                ListGeneratedImageMaskSerializeHandler(writer, valueGeneratedMasks);
            }

            writer.WriteEndObject();
        }
        
        // Every member of SegmentImageConfig is optional and is written only when it has a value,
        // in the order shown.
        private void SegmentImageConfigSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.SegmentImageConfig? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();
            // HttpOptions is written whenever it is set, alongside the mode and threshold fields.
            if (value.HttpOptions is HttpOptions valueHttpOptions)
            {
                writer.WritePropertyName(PropName_httpOptions);
                HttpOptionsSerializeHandler(writer, valueHttpOptions);
            }

            if (value.Mode is SegmentMode valueMode)
            {
                writer.WritePropertyName(PropName_mode);
                // The enum is written through the NullableSegmentMode metadata, so the enum
                // converter configured there decides the output form.
                JsonSerializer.Serialize(writer, valueMode, NullableSegmentMode);
            }

            // Only a missing value is skipped. A MaxPredictions of 0 is still written, as
            // "maxPredictions":0.
            if (value.MaxPredictions is int valueMaxPredictions)
            {
                writer.WritePropertyName(PropName_maxPredictions);
                JsonSerializer.Serialize(writer, valueMaxPredictions, NullableInt32);
            }

            // A threshold of 0.0 is still written. Only null is left out.
            if (value.ConfidenceThreshold is double valueConfidenceThreshold)
            {
                writer.WritePropertyName(PropName_confidenceThreshold);
                // Doubles go through NullableDouble metadata, so number handling from the options
                // applies to them.
                JsonSerializer.Serialize(writer, valueConfidenceThreshold, NullableDouble);
            }

            if (value.MaskDilation is double valueMaskDilation)
            {
                writer.WritePropertyName(PropName_maskDilation);
                JsonSerializer.Serialize(writer, valueMaskDilation, NullableDouble);
            }

            if (value.BinaryColorThreshold is double valueBinaryColorThreshold)
            {
                writer.WritePropertyName(PropName_binaryColorThreshold);
                JsonSerializer.Serialize(writer, valueBinaryColorThreshold, NullableDouble);
            }

            // A null dictionary is omitted, while an empty one is still passed on and written.
            if (value.Labels is Dictionary<string, string?> valueLabels)
            {
                writer.WritePropertyName(PropName_labels);
                // Entry values may be null. How they are written is left to the dictionary
                // handler.
                DictionaryStringStringSerializeHandler(writer, valueLabels);
            }

            writer.WriteEndObject();
        }
    }
}
