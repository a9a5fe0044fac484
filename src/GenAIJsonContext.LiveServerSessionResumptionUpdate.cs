/*
 * Holds part of a JsonSerializerContext that supplies System.Text.Json type metadata for the GenAI
 * request, response and live-session types. Each type has a public JsonTypeInfo property that
 * resolves through Options.GetTypeInfo and caches the result. A private Create_ method builds
 * object metadata unless the options carry a runtime converter for the type, and a PropInit method
 * describes each JSON property. LiveServerMessage is written by a direct handler that walks its
 * members in a fixed order and passes each non-null one to that member type's handler, except the
 * session resumption update, which goes back through JsonSerializer with its type info. Every type
 * info built here records this context as its originating resolver.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI
{
    // Each attribute names a root type this context must expose metadata for. Besides the request,
    // response and live message types, the list also covers List<Content>, List<Tool>, string,
    // bool, Dictionary<string, object> and the JsonNode, JsonObject and JsonArray types, so those
    // values can be serialized through this context as well.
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
    [JsonSerializable(typeof(File))]
    [JsonSerializable(typeof(System.Collections.Generic.List<Content>))]
    [JsonSerializable(typeof(System.Collections.Generic.List<Tool>))]
    [JsonSerializable(typeof(CreateAuthTokenConfig))]
    [JsonSerializable(typeof(AuthToken))]
    [JsonSerializable(typeof(GenerationConfigThinkingConfig))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, object>))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonObject))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonArray))]
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Writes one LiveServerMessage as a JSON object straight to the writer, without walking
        /// per-property metadata. Members are written in the fixed order below, and a null member
        /// is skipped rather than written as null. For example, a message with only SetupComplete
        /// and ToolCall set comes out as an object with exactly two properties, the
        /// PropName_setupComplete one first and the PropName_toolCall one second.
        /// </summary>
        private void LiveServerMessageSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Google.GenAI.Types.LiveServerMessage value)
        {
            // A null message becomes a JSON null literal and no object is opened, so a caller may
            // pass null without checking first.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Each branch below writes a property name followed by exactly one value before the
            // next name, which keeps the writer's object state consistent.
            writer.WriteStartObject();
            // Each member is read once into a local, so the null test and the write use the same
            // value.
            Google.GenAI.Types.LiveServerSetupComplete valueSetupComplete = value.SetupComplete;
            if (valueSetupComplete is not null)
            {
                writer.WritePropertyName(PropName_setupComplete);
                this.LiveServerSetupCompleteSerializeHandler(writer, valueSetupComplete);
            }

            Google.GenAI.Types.LiveServerContent valueServerContent = value.ServerContent;
            if (valueServerContent is not null)
            {
                writer.WritePropertyName(PropName_serverContent);
                this.LiveServerContentSerializeHandler(writer, valueServerContent);
            }

            Google.GenAI.Types.LiveServerToolCall valueToolCall = value.ToolCall;
            if (valueToolCall is not null)
            {
                writer.WritePropertyName(PropName_toolCall);
                this.LiveServerToolCallSerializeHandler(writer, valueToolCall);
            }

            Google.GenAI.Types.LiveServerToolCallCancellation valueToolCallCancellation = value.ToolCallCancellation;
            if (valueToolCallCancellation is not null)
            {
                writer.WritePropertyName(PropName_toolCallCancellation);
                this.LiveServerToolCallCancellationSerializeHandler(writer, valueToolCallCancellation);
            }

            Google.GenAI.Types.UsageMetadata valueUsageMetadata = value.UsageMetadata;
            if (valueUsageMetadata is not null)
            {
                writer.WritePropertyName(PropName_usageMetadata);
                this.UsageMetadataSerializeHandler(writer, valueUsageMetadata);
            }

            Google.GenAI.Types.LiveServerGoAway valueGoAway = value.GoAway;
            if (valueGoAway is not null)
            {
                writer.WritePropertyName(PropName_goAway);
                this.LiveServerGoAwaySerializeHandler(writer, valueGoAway);
            }

            Google.GenAI.Types.LiveServerSessionResumptionUpdate valueSessionResumptionUpdate = value.SessionResumptionUpdate;
            if (valueSessionResumptionUpdate is not null)
            {
                writer.WritePropertyName(PropName_sessionResumptionUpdate);
                // Unlike the other members, this one is written through JsonSerializer with the
                // LiveServerSessionResumptionUpdate type info. That type's metadata sets no
                // SerializeHandler, so its property descriptions, including the converter on
                // LastConsumedClientMessageIndex, decide the output.
                JsonSerializer.Serialize<Google.GenAI.Types.LiveServerSessionResumptionUpdate>(writer, valueSessionResumptionUpdate, this.LiveServerSessionResumptionUpdate);
            }

            Google.GenAI.Types.VoiceActivityDetectionSignal valueVoiceActivityDetectionSignal = value.VoiceActivityDetectionSignal;
            if (valueVoiceActivityDetectionSignal is not null)
            {
                writer.WritePropertyName(PropName_voiceActivityDetectionSignal);
                this.VoiceActivityDetectionSignalSerializeHandler(writer, valueVoiceActivityDetectionSignal);
            }

            Google.GenAI.Types.VoiceActivity valueVoiceActivity = value.VoiceActivity;
            if (valueVoiceActivity is not null)
            {
                writer.WritePropertyName(PropName_voiceActivity);
                this.VoiceActivitySerializeHandler(writer, valueVoiceActivity);
            }

            // Closes the object opened above and is reached whether or not any member was written,
            // so a message with every member null serializes as an empty object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Used by LiveServerMessageSerializeHandler to write the session resumption update.
        /// </summary>
        public JsonTypeInfo<Google.GenAI.Types.LiveServerSessionResumptionUpdate> LiveServerSessionResumptionUpdate
        {
            get
            {
                // On first access the metadata is resolved through Options and stored in
                // _LiveServerSessionResumptionUpdate. The ??= assigns only while the field is
                // null, so later calls return the stored instance.
                return this._LiveServerSessionResumptionUpdate ??= (JsonTypeInfo<Google.GenAI.Types.LiveServerSessionResumptionUpdate>)Options.GetTypeInfo(typeof(Google.GenAI.Types.LiveServerSessionResumptionUpdate));
            }
        }

        /// <summary>
        /// Builds the metadata that Options.GetTypeInfo returns for
        /// LiveServerSessionResumptionUpdate.
        /// </summary>
        private JsonTypeInfo<Google.GenAI.Types.LiveServerSessionResumptionUpdate> Create_LiveServerSessionResumptionUpdate(JsonSerializerOptions options)
        {
            // When the options carry a converter for this type at run time,
            // TryGetTypeInfoForRuntimeCustomConverter supplies type info built around that
            // converter and the object description below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.LiveServerSessionResumptionUpdate>(options, out JsonTypeInfo<Google.GenAI.Types.LiveServerSessionResumptionUpdate> jsonTypeInfo))
            {
                // Describes the type as an object created by its parameterless constructor and
                // filled through property setters; no parameterized constructor is involved.
                // SerializeHandler is null, so writing goes by the property metadata from
                // LiveServerSessionResumptionUpdatePropInit, and the initializer passes the
                // captured options to it.
                JsonObjectInfoValues<Google.GenAI.Types.LiveServerSessionResumptionUpdate> objectInfo = new()
                {
                    ObjectCreator = static () => new Google.GenAI.Types.LiveServerSessionResumptionUpdate(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => LiveServerSessionResumptionUpdatePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Google.GenAI.Types.LiveServerSessionResumptionUpdate).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, System.Type.EmptyTypes, null),
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.LiveServerSessionResumptionUpdate>(options, objectInfo);
                // A null NumberHandling leaves number handling to the options and to each
                // property's own setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set on both paths, including the runtime-converter one, so the type info
            // always reports this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns the three property descriptions in a fixed order, index 0 to 2. Every property
        /// is ignored on write when null. For example, an update with Resumable set to true and the
        /// other two properties null serializes as {"resumable":true}.
        /// </summary>
        private static JsonPropertyInfo[] LiveServerSessionResumptionUpdatePropInit(JsonSerializerOptions options)
        {
            // The array is sized for exactly the three properties assigned below.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            // Describes NewHandle, a public non-virtual string property read and written through
            // the static lambdas and named newHandle in JSON. Converter is null, so the default
            // string handling from the options applies. AttributeProviderFactory looks the
            // property up by reflection only when its attributes are requested.
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.LiveServerSessionResumptionUpdate),
                Converter = null,
                Getter = static (obj) => ((Google.GenAI.Types.LiveServerSessionResumptionUpdate)obj).NewHandle,
                Setter = static (obj, value) => ((Google.GenAI.Types.LiveServerSessionResumptionUpdate)obj).NewHandle = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NewHandle",
                JsonPropertyName = "newHandle",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.LiveServerSessionResumptionUpdate).GetProperty("NewHandle", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Type.EmptyTypes, null),
            };

            // CreatePropertyInfo turns each description into a JsonPropertyInfo bound to these
            // options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Resumable is a nullable bool mapped to resumable. Under WhenWritingNull only a null
            // value is left out, so false is still written.
            JsonPropertyInfoValues<bool?> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.LiveServerSessionResumptionUpdate),
                Converter = null,
                Getter = static (obj) => ((Google.GenAI.Types.LiveServerSessionResumptionUpdate)obj).Resumable,
                Setter = static (obj, value) => ((Google.GenAI.Types.LiveServerSessionResumptionUpdate)obj).Resumable = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Resumable",
                JsonPropertyName = "resumable",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.LiveServerSessionResumptionUpdate).GetProperty("Resumable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool?), System.Type.EmptyTypes, null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // LastConsumedClientMessageIndex is a nullable long mapped to
            // lastConsumedClientMessageIndex, and it is the only property here with an explicit
            // converter. GetConverterForNullableProperty<long> receives a
            // StringToNullableLongConverter and the options, and its result is used when this
            // value is read or written.
            JsonPropertyInfoValues<long?> info2 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.LiveServerSessionResumptionUpdate),
                Converter = GetConverterForNullableProperty<long>(new Google.GenAI.Serialization.StringToNullableLongConverter(), options),
                Getter = static (obj) => ((Google.GenAI.Types.LiveServerSessionResumptionUpdate)obj).LastConsumedClientMessageIndex,
                Setter = static (obj, value) => ((Google.GenAI.Types.LiveServerSessionResumptionUpdate)obj).LastConsumedClientMessageIndex = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LastConsumedClientMessageIndex",
                JsonPropertyName = "lastConsumedClientMessageIndex",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.LiveServerSessionResumptionUpdate).GetProperty("LastConsumedClientMessageIndex", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Type.EmptyTypes, null),
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // The returned array order is the order the properties are registered with the
            // serializer.
            return properties;
        }
        /// <summary>
        /// Uses the same lazy caching as above, stored in _LiveServerSetupComplete.
        /// LiveServerMessageSerializeHandler does not go through this property and calls
        /// LiveServerSetupCompleteSerializeHandler directly instead.
        /// </summary>
        public JsonTypeInfo<Google.GenAI.Types.LiveServerSetupComplete> LiveServerSetupComplete
        {
            get
            {
                return this._LiveServerSetupComplete ??= (JsonTypeInfo<Google.GenAI.Types.LiveServerSetupComplete>)Options.GetTypeInfo(typeof(Google.GenAI.Types.LiveServerSetupComplete));
            }
        }

        /// <summary>
        /// Builds LiveServerSetupComplete metadata the same way as the resumption-update metadata,
        /// with one difference described below.
        /// </summary>
        private JsonTypeInfo<Google.GenAI.Types.LiveServerSetupComplete> Create_LiveServerSetupComplete(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.LiveServerSetupComplete>(options, out JsonTypeInfo<Google.GenAI.Types.LiveServerSetupComplete> jsonTypeInfo))
            {
                // SerializeHandler points at LiveServerSetupCompleteSerializeHandler, so the
                // serializer can write this type with that handler instead of walking the
                // descriptions from LiveServerSetupCompletePropInit. Those descriptions are still
                // supplied for reading.
                JsonObjectInfoValues<Google.GenAI.Types.LiveServerSetupComplete> objectInfo = new()
                {
                    ObjectCreator = static () => new Google.GenAI.Types.LiveServerSetupComplete(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => LiveServerSetupCompletePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Google.GenAI.Types.LiveServerSetupComplete).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, System.Type.EmptyTypes, null),
                    SerializeHandler = LiveServerSetupCompleteSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.LiveServerSetupComplete>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // As with the resumption update, this is set whether the info came from a runtime
            // converter or from the description above.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
