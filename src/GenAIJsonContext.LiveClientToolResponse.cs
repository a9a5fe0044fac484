/*
 * Hand-written serialization pieces for the partial JSON context that covers Live API client
 * messages. LiveClientSetup is written field by field, and any null property is left out. Nested
 * values go either to a sibling serialize handler or to JsonSerializer with the context's
 * JsonTypeInfo. The LiveClientToolResponse and LiveConnectConfig type infos are fetched from
 * Options on first access and cached in backing fields. Their Create_ methods build object
 * metadata unless a runtime custom converter supplies it, and in both cases they mark this context
 * as the originating resolver.
 */
using Google.GenAI.Types;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        // handcrafted code
        private void LiveClientSetupSerializeHandler(Utf8JsonWriter writer, LiveClientSetup value)
        {
            // A null setup is written as a JSON null literal instead of an object, so a null value
            // at this position still produces valid JSON.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The object's keys appear in the order of the blocks below. Each block reads the
            // property into a local once and writes it only when it is non-null, so an empty setup
            // serializes as {}.
            writer.WriteStartObject();
            var temp_model = value.Model;
            if (temp_model != null)
            {
                // Model is the only field written directly as a string. Every other field is
                // written as a property name followed by a delegated value.
                writer.WriteString(PropName_model, temp_model);
            }
            var temp_generationConfig = value.GenerationConfig;
            if (temp_generationConfig != null)
            {
                writer.WritePropertyName(PropName_generationConfig);
                // GenerationConfig is serialized through its JsonTypeInfo rather than a direct
                // handler call, so that metadata decides how the value is written.
                // ContextWindowCompression below is handled the same way.
                JsonSerializer.Serialize(writer, temp_generationConfig, GenerationConfig);
            }
            var temp_systemInstruction = value.SystemInstruction;
            if (temp_systemInstruction != null)
            {
                writer.WritePropertyName(PropName_systemInstruction);
                ContentSerializeHandler(writer, temp_systemInstruction);
            }
            var temp_tools = value.Tools;
            if (temp_tools != null)
            {
                writer.WritePropertyName(PropName_tools);
                // Lists are written as JSON arrays by their dedicated list handlers. An empty list
                // still produces [] because only null is skipped.
                ListToolSerializeHandler(writer, temp_tools);
            }
            var temp_realtimeInputConfig = value.RealtimeInputConfig;
            if (temp_realtimeInputConfig != null)
            {
                writer.WritePropertyName(PropName_realtimeInputConfig);
                RealtimeInputConfigSerializeHandler(writer, temp_realtimeInputConfig);
            }
            var temp_sessionResumption = value.SessionResumption;
            if (temp_sessionResumption != null)
            {
                writer.WritePropertyName(PropName_sessionResumption);
                SessionResumptionConfigSerializeHandler(writer, temp_sessionResumption);
            }
            var temp_contextWindowCompression = value.ContextWindowCompression;
            if (temp_contextWindowCompression != null)
            {
                writer.WritePropertyName(PropName_contextWindowCompression);
                JsonSerializer.Serialize(writer, temp_contextWindowCompression, ContextWindowCompressionConfig);
            }
            var temp_inputAudioTranscription = value.InputAudioTranscription;
            if (temp_inputAudioTranscription != null)
            {
                writer.WritePropertyName(PropName_inputAudioTranscription);
                AudioTranscriptionConfigSerializeHandler(writer, temp_inputAudioTranscription);
            }
            var temp_outputAudioTranscription = value.OutputAudioTranscription;
            if (temp_outputAudioTranscription != null)
            {
                writer.WritePropertyName(PropName_outputAudioTranscription);
                AudioTranscriptionConfigSerializeHandler(writer, temp_outputAudioTranscription);
            }
            var temp_proactivity = value.Proactivity;
            if (temp_proactivity != null)
            {
                writer.WritePropertyName(PropName_proactivity);
                ProactivityConfigSerializeHandler(writer, temp_proactivity);
            }
            var temp_explicitVadSignal = value.ExplicitVadSignal;
            if (temp_explicitVadSignal != null)
            {
                writer.WritePropertyName(PropName_explicitVadSignal);
                // ExplicitVadSignal is a nullable bool. Since null has already been ruled out
                // here, the output is either true or false.
                JsonSerializer.Serialize(writer, temp_explicitVadSignal, NullableBoolean);
            }
            var temp_avatarConfig = value.AvatarConfig;
            if (temp_avatarConfig != null)
            {
                writer.WritePropertyName(PropName_avatarConfig);
                AvatarConfigSerializeHandler(writer, temp_avatarConfig);
            }
            var temp_safetySettings = value.SafetySettings;
            if (temp_safetySettings != null)
            {
                writer.WritePropertyName(PropName_safetySettings);
                ListSafetySettingSerializeHandler(writer, temp_safetySettings);
            }
            var temp_historyConfig = value.HistoryConfig;
            if (temp_historyConfig != null)
            {
                writer.WritePropertyName(PropName_historyConfig);
                HistoryConfigSerializeHandler(writer, temp_historyConfig);
            }
            var temp_labels = value.Labels;
            if (temp_labels != null)
            {
                writer.WritePropertyName(PropName_labels);
                // Labels are written as a JSON object of string keys and string values.
                DictionaryStringStringSerializeHandler(writer, temp_labels);
            }
            writer.WriteEndObject();

        }

        //handcrafted code for LiveClientToolResponse json (de)serializer. This fixes the property 
        // name for the "functionResponses" property.
        public JsonTypeInfo<LiveClientToolResponse> LiveClientToolResponse { get => _LiveClientToolResponse ??= (JsonTypeInfo<LiveClientToolResponse>)Options.GetTypeInfo(typeof(LiveClientToolResponse)); }
        /// <summary>
        /// Builds the metadata for LiveClientToolResponse. The resulting JsonTypeInfo is reached
        /// through Options.GetTypeInfo in the cached property above.
        /// </summary>
        private JsonTypeInfo<LiveClientToolResponse> Create_LiveClientToolResponse(JsonSerializerOptions options)
        {
            // When a runtime custom converter applies to this type, its type info is used as it
            // stands, and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<LiveClientToolResponse>(options, out JsonTypeInfo<LiveClientToolResponse> jsonTypeInfo))
            {
                // Instances are created with the parameterless constructor. Property metadata is
                // built lazily by LiveClientToolResponsePropInit, and SerializeHandler supplies a
                // fast write path that bypasses that metadata.
                JsonObjectInfoValues<LiveClientToolResponse> objectInfo = new JsonObjectInfoValues<LiveClientToolResponse>
                {
                    ObjectCreator = () => new LiveClientToolResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LiveClientToolResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(LiveClientToolResponse).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, System.Type.EmptyTypes)!,
                    SerializeHandler = LiveClientToolResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<LiveClientToolResponse>(options, objectInfo);
                // A null NumberHandling means the type adds no number-handling override of its
                // own.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so converter-supplied info is also tagged with this
            // context as its originating resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Declares one property, FunctionResponses, and binds it to the JSON name
        /// "functionResponses" for both reading and writing.
        /// </summary>
        private static JsonPropertyInfo[] LiveClientToolResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

            // The getter and setter cast obj directly to LiveClientToolResponse. WhenWritingNull
            // drops the property when the list is null, which matches the null check in the
            // serialize handler below.
            JsonPropertyInfoValues<List<FunctionResponse>?> info0 = new JsonPropertyInfoValues<List<FunctionResponse>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(LiveClientToolResponse),
                Converter = null,
                Getter = static obj => ((LiveClientToolResponse)obj).FunctionResponses,
                Setter = static (obj, value) => ((LiveClientToolResponse)obj).FunctionResponses = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FunctionResponses",
                JsonPropertyName = "functionResponses",
                AttributeProviderFactory = static () => typeof(LiveClientToolResponse).GetProperty("FunctionResponses", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(List<FunctionResponse>), System.Type.EmptyTypes, null)!
            };

            // The array holds exactly this one entry, so no other property of the type takes part
            // in metadata-driven serialization.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<List<FunctionResponse>?>(options, info0);
            return properties;
        }

        /// <summary>
        /// Writes {"functionResponses":[...]} when the list is set and {} when it is null. A null
        /// response object becomes the null literal.
        /// </summary>
        private void LiveClientToolResponseSerializeHandler(Utf8JsonWriter writer, LiveClientToolResponse value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            var temp_functionResponses = value.FunctionResponses;
            if (temp_functionResponses != null)
            {
                writer.WritePropertyName(PropName_functionResponses);
                // Each element's format is left to the list handler. This method writes only the
                // wrapper object and the property name.
                ListFunctionResponseSerializeHandler(writer, temp_functionResponses);
            }
            writer.WriteEndObject();
        }

        //handcrafted code for LiveConnectConfig json (de)serializer.
        public JsonTypeInfo<LiveConnectConfig> LiveConnectConfig
        {
            // Uses the same lazy pattern as above. The first access resolves the info through
            // Options and stores it, and later accesses return the stored instance.
            get => _LiveConnectConfig ??= (JsonTypeInfo<LiveConnectConfig>)Options.GetTypeInfo(typeof(LiveConnectConfig));
        }

        /// <summary>
        /// Follows the same construction steps as Create_LiveClientToolResponse, but with
        /// LiveConnectConfig's own property initializer and serialize handler.
        /// </summary>
        private JsonTypeInfo<LiveConnectConfig> Create_LiveConnectConfig(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<LiveConnectConfig>(options, out JsonTypeInfo<LiveConnectConfig> jsonTypeInfo))
            {
                JsonObjectInfoValues<LiveConnectConfig> objectInfo = new JsonObjectInfoValues<LiveConnectConfig>
                {
                    ObjectCreator = () => new LiveConnectConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LiveConnectConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(LiveConnectConfig).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, System.Type.EmptyTypes)!,
                    SerializeHandler = LiveConnectConfigSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<LiveConnectConfig>(options, objectInfo);
                // As above, a null value means no number-handling override for this type.
                jsonTypeInfo.NumberHandling = null;
            }
            // Tags the result with this context whether it came from a custom converter or was
            // built here.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
