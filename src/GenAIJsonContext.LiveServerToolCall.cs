/*
 * Supplies System.Text.Json metadata and direct writers for the live-session message types
 * LiveServerSetupComplete, LiveServerToolCall and LiveServerToolCallCancellation, plus a cached
 * accessor for LogprobsResult. Each public accessor asks Options for the type info once and caches
 * it in a backing field. Each Create_ method builds object metadata unless a runtime custom
 * converter is set for that type. That metadata wires a parameterless creator, a PropInit callback
 * describing each property, and a serialize handler. The handlers write JSON directly, drop null
 * members, and pass nested values to other handlers in this context.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Nodes;
namespace Google.GenAI
{

    partial class GenAIJsonContext : JsonSerializerContext
    {

        /// <summary>
        /// Describes LiveServerSetupComplete as two properties, SessionId in slot 0 and
        /// VoiceConsentSignature in slot 1; the array is sized to exactly the number of slots
        /// filled below.
        /// </summary>
        private static JsonPropertyInfo[] LiveServerSetupCompletePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[2];
            // SessionId maps to JSON "sessionId" and is left out of output when null, which agrees
            // with the null check in the serialize handler. The attribute factory is a lambda, so
            // its reflection lookup runs only when it is invoked.
            var info0 = new JsonPropertyInfoValues<string>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveServerSetupComplete),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveServerSetupComplete)obj).SessionId,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveServerSetupComplete)obj).SessionId = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SessionId",
                JsonPropertyName = "sessionId",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveServerSetupComplete).GetProperty("SessionId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), [], null),
            };
            // Turns the static description into a JsonPropertyInfo bound to these options; because
            // Converter is null, the converter for string comes from the options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // The nested VoiceConsentSignature object maps to "voiceConsentSignature" under the
            // same omit-when-null rule; its converter is also resolved from options.
            var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.VoiceConsentSignature>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveServerSetupComplete),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveServerSetupComplete)obj).VoiceConsentSignature,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveServerSetupComplete)obj).VoiceConsentSignature = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VoiceConsentSignature",
                JsonPropertyName = "voiceConsentSignature",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveServerSetupComplete).GetProperty("VoiceConsentSignature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.VoiceConsentSignature), [], null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.VoiceConsentSignature>(options, info1);
            return properties;
        }
        
        /// <summary>
        /// Writes the object without going through the converter pipeline, emitting members in a
        /// fixed order and skipping any null one; for example, SessionId "a" with a null signature
        /// writes {"sessionId":"a"}, and both null writes {}.
        /// </summary>
        private void LiveServerSetupCompleteSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.LiveServerSetupComplete value)
        {
            // A null root value becomes the JSON null literal rather than an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Each property is read once into a local, so the null check and the write use the
            // same value.
            var __value_SessionId = value.SessionId;
            if (__value_SessionId != null)
            {
                // WriteString emits the property name and the string value together, so no
                // separate WritePropertyName call is needed here.
                writer.WriteString(PropName_sessionId, __value_SessionId);
            }
            var __value_VoiceConsentSignature = value.VoiceConsentSignature;
            if (__value_VoiceConsentSignature != null)
            {
                // The name must be written before the nested handler runs, because that handler
                // writes only a value; without it the nested object would have no property to
                // attach to.
                writer.WritePropertyName(PropName_voiceConsentSignature);
                VoiceConsentSignatureSerializeHandler(writer, __value_VoiceConsentSignature);
            }
            writer.WriteEndObject();
        }
        
        /// <summary>
        /// The first read resolves the type info through Options.GetTypeInfo and stores it in
        /// _LiveServerToolCall; later reads return the stored instance.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.LiveServerToolCall> LiveServerToolCall
        {
            get => _LiveServerToolCall ??= (JsonTypeInfo<global::Google.GenAI.Types.LiveServerToolCall>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.LiveServerToolCall));
        }
        
        private JsonTypeInfo<global::Google.GenAI.Types.LiveServerToolCall> Create_LiveServerToolCall(JsonSerializerOptions options)
        {
            // When the options supply a custom converter for this type at run time, that type info
            // is used as is and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.LiveServerToolCall>(options, out JsonTypeInfo<global::Google.GenAI.Types.LiveServerToolCall> jsonTypeInfo)) 
            {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.LiveServerToolCall>
                {
                    // Deserialization creates instances through the parameterless constructor and
                    // then fills them through the property setters. The property initializer
                    // ignores its argument and uses the captured options instead.
                    ObjectCreator = static () => new global::Google.GenAI.Types.LiveServerToolCall(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LiveServerToolCallPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = LiveServerToolCallSerializeHandler,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveServerToolCall).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.LiveServerToolCall>(options, objectInfo);
                // A null NumberHandling sets no type-level override, so number handling comes from
                // the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // Both branches mark the result as coming from this context, including when a custom
            // converter was found.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// LiveServerToolCall has a single property, FunctionCalls, a list of FunctionCall values
        /// mapped to "functionCalls".
        /// </summary>
        private static JsonPropertyInfo[] LiveServerToolCallPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.FunctionCall>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveServerToolCall),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveServerToolCall)obj).FunctionCalls,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveServerToolCall)obj).FunctionCalls = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FunctionCalls",
                JsonPropertyName = "functionCalls",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveServerToolCall).GetProperty("FunctionCalls", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.FunctionCall>), [], null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.FunctionCall>>(options, info0);
            return properties;
        }
        
        /// <summary>
        /// Only a null FunctionCalls is skipped, giving {}; an empty list is not skipped here and
        /// is handed to ListFunctionCallSerializeHandler like any other list.
        /// </summary>
        private void LiveServerToolCallSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.LiveServerToolCall value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            var __value_FunctionCalls = value.FunctionCalls;
            if (__value_FunctionCalls != null)
            {
                writer.WritePropertyName(PropName_functionCalls);
                // The list elements are written by ListFunctionCallSerializeHandler from this
                // context, after the property name.
                ListFunctionCallSerializeHandler(writer, __value_FunctionCalls);
            }
            writer.WriteEndObject();
        }
        
        /// <summary>
        /// Works like the LiveServerToolCall accessor, caching in _LiveServerToolCallCancellation
        /// after the first lookup through Options.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.LiveServerToolCallCancellation> LiveServerToolCallCancellation
        {
            get => _LiveServerToolCallCancellation ??= (JsonTypeInfo<global::Google.GenAI.Types.LiveServerToolCallCancellation>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.LiveServerToolCallCancellation));
        }
        
        /// <summary>
        /// Follows the same steps as Create_LiveServerToolCall: use the runtime custom converter's
        /// info if there is one, otherwise build object metadata. In both cases OriginatingResolver
        /// is set to this context.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.LiveServerToolCallCancellation> Create_LiveServerToolCallCancellation(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.LiveServerToolCallCancellation>(options, out JsonTypeInfo<global::Google.GenAI.Types.LiveServerToolCallCancellation> jsonTypeInfo)) 
            {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.LiveServerToolCallCancellation>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.LiveServerToolCallCancellation(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LiveServerToolCallCancellationPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    SerializeHandler = LiveServerToolCallCancellationSerializeHandler,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveServerToolCallCancellation).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.LiveServerToolCallCancellation>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        
        /// <summary>
        /// LiveServerToolCallCancellation has one property, Ids, a list of strings mapped to "ids"
        /// and dropped from output when null.
        /// </summary>
        private static JsonPropertyInfo[] LiveServerToolCallCancellationPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];
            var info0 = new JsonPropertyInfoValues<global::System.Collections.Generic.List<string>>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveServerToolCallCancellation),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveServerToolCallCancellation)obj).Ids,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveServerToolCallCancellation)obj).Ids = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Ids",
                JsonPropertyName = "ids",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveServerToolCallCancellation).GetProperty("Ids", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.List<string>), [], null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<string>>(options, info0);
            return properties;
        }
        
        /// <summary>
        /// A null Ids writes {}, and a non-null list writes {"ids":...}, with the array content
        /// produced by ListStringSerializeHandler.
        /// </summary>
        private void LiveServerToolCallCancellationSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.LiveServerToolCallCancellation value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            var __value_Ids = value.Ids;
            if (__value_Ids != null)
            {
                writer.WritePropertyName(PropName_ids);
                // Element writing is handed to the shared string-list handler in this context
                // rather than done inline.
                ListStringSerializeHandler(writer, __value_Ids);
            }
            writer.WriteEndObject();
        }
        
        /// <summary>
        /// Resolves the LogprobsResult type info lazily through Options and caches it in
        /// _LogprobsResult.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.LogprobsResult> LogprobsResult
        {
            get => _LogprobsResult ??= (JsonTypeInfo<global::Google.GenAI.Types.LogprobsResult>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.LogprobsResult));
        }
    }
}
