/*
 * Supplies System.Text.Json metadata and direct writers for the LiveClientContextUpdate,
 * LiveClientContextUpdateTools and LiveClientMessage types inside the shared GenAIJsonContext
 * partial class. Each Create_ method builds object metadata whose property list comes lazily from
 * a matching PropInit method and whose writes go to a matching SerializeHandler. The handlers
 * write JSON without reflection and call each other for nested values, so a context update writes
 * its Content and tools wrapper through their own handlers. The public typed properties cache each
 * resolved JsonTypeInfo in a backing field on first read.
 */
using Google.GenAI.Types;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI {

    internal partial class GenAIJsonContext : JsonSerializerContext {

        /// <summary>
        /// Builds the two property descriptors for LiveClientContextUpdate; the array length must
        /// equal the number of slots filled below, or the library would meet a null entry.
        /// </summary>
        private static JsonPropertyInfo[] LiveClientContextUpdatePropInit(JsonSerializerOptions options) {
            var properties = new JsonPropertyInfo[2];
            // Getter and Setter cast the untyped object to LiveClientContextUpdate, so these
            // delegates work only for that type. WhenWritingNull drops the property from output
            // when it is null. AttributeProviderFactory looks the property up by name and type to
            // expose its attributes.
            var info0 = new JsonPropertyInfoValues<Types.Content> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(LiveClientContextUpdate),
                Converter = null,
                Getter = static obj => ((LiveClientContextUpdate)obj).SystemInstruction,
                Setter = static (obj, value) => ((LiveClientContextUpdate)obj).SystemInstruction = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = nameof(Types.LiveClientContextUpdate.SystemInstruction),
                JsonPropertyName = "systemInstruction",
                AttributeProviderFactory = static () => typeof(LiveClientContextUpdate).GetProperty("SystemInstruction", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(Types.Content), Array.Empty<System.Type>(), null)
            };
            // The descriptor is bound to the options given here, so converters and naming settings
            // come from those options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<Types.LiveClientContextUpdateTools> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(LiveClientContextUpdate),
                Converter = null,
                Getter = static obj => ((LiveClientContextUpdate)obj).Tools,
                Setter = static (obj, value) => ((LiveClientContextUpdate)obj).Tools = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = nameof(Types.LiveClientContextUpdate.Tools),
                JsonPropertyName = "tools",
                AttributeProviderFactory = static () => typeof(LiveClientContextUpdate).GetProperty("Tools", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(Types.LiveClientContextUpdateTools), Array.Empty<System.Type>(), null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes the object field by field in fixed order, systemInstruction before tools,
        /// skipping null fields so the output matches the WhenWritingNull rule above.
        /// </summary>
        private void LiveClientContextUpdateSerializeHandler(Utf8JsonWriter writer, LiveClientContextUpdate value) {
            // A null root is written as a JSON null literal instead of an object.
            if (value is null) {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each property is read once into a local so the null check and the write use the same
            // value.
            Types.Content value_SystemInstruction = value.SystemInstruction;
            if (value_SystemInstruction != null) {
                writer.WritePropertyName(PropName_systemInstruction);
                ContentSerializeHandler(writer, value_SystemInstruction);
            }

            // Tools holds a wrapper object that carries its own "tools" list, so a filled value
            // comes out nested, for example {"tools":{"tools":[...]}}. When both fields are null
            // the result is {}.
            Types.LiveClientContextUpdateTools value_Tools = value.Tools;
            if (value_Tools != null) {
                writer.WritePropertyName(PropName_tools);
                LiveClientContextUpdateToolsSerializeHandler(writer, value_Tools);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read resolves the type info through Options and stores it with ??=, so later
        /// reads return the cached instance without another lookup.
        /// </summary>
        public JsonTypeInfo<LiveClientContextUpdateTools> LiveClientContextUpdateTools {
            get {
                return _LiveClientContextUpdateTools ??= (JsonTypeInfo<Types.LiveClientContextUpdateTools>)Options.GetTypeInfo(typeof(Types.LiveClientContextUpdateTools));
            }
        }

        private JsonTypeInfo<Types.LiveClientContextUpdateTools> Create_LiveClientContextUpdateTools(JsonSerializerOptions options) {
            // When the helper returns no type info, object metadata is built here from a
            // parameterless constructor; otherwise the returned info is used unchanged except for
            // the resolver assignment below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Types.LiveClientContextUpdateTools>(options, out JsonTypeInfo<Types.LiveClientContextUpdateTools> jsonTypeInfo)) {
                var objectInfo = new JsonObjectInfoValues<Types.LiveClientContextUpdateTools> {
                    ObjectCreator = static () => new Types.LiveClientContextUpdateTools(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LiveClientContextUpdateToolsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Types.LiveClientContextUpdateTools).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<System.Type>(), null),
                    SerializeHandler = LiveClientContextUpdateToolsSerializeHandler
                };

                // NumberHandling is reset to default, so numbers use the options' handling with no
                // per-type override.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Types.LiveClientContextUpdateTools>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // Runs on both paths so the library records this context as the source of the type
            // info.
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the only descriptor for LiveClientContextUpdateTools, its list of Tool values
        /// under the JSON name "tools".
        /// </summary>
        private static JsonPropertyInfo[] LiveClientContextUpdateToolsPropInit(JsonSerializerOptions options) {
            var properties = new JsonPropertyInfo[1];
            // The list is read and replaced as a whole through these delegates; WhenWritingNull
            // leaves a null list out of the output, while an empty list is still written.
            var info0 = new JsonPropertyInfoValues<List<Types.Tool>> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(LiveClientContextUpdateTools),
                Converter = null,
                Getter = static obj => ((LiveClientContextUpdateTools)obj).Tools,
                Setter = static (obj, value) => ((LiveClientContextUpdateTools)obj).Tools = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = nameof(Types.LiveClientContextUpdateTools.Tools),
                JsonPropertyName = "tools",
                AttributeProviderFactory = static () => typeof(LiveClientContextUpdateTools).GetProperty("Tools", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(List<Types.Tool>), Array.Empty<System.Type>(), null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        /// <summary>
        /// Mirrors the metadata above: null wrapper gives null, a null list gives {}, and any other
        /// list goes to ListToolSerializeHandler under "tools".
        /// </summary>
        private void LiveClientContextUpdateToolsSerializeHandler(Utf8JsonWriter writer, LiveClientContextUpdateTools value) {
            if (value is null) {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            List<Types.Tool> value_Tools = value.Tools;
            if (value_Tools != null) {
                writer.WritePropertyName(PropName_tools);
                // An empty list is not null, so it still produces "tools":[] here.
                ListToolSerializeHandler(writer, value_Tools);
            }

            writer.WriteEndObject();
        }       
        

        /// <summary>
        /// Uses the same lazy caching pattern as LiveClientContextUpdateTools, keeping the resolved
        /// info in its own backing field.
        /// </summary>
        public JsonTypeInfo<LiveClientMessage> LiveClientMessage {
            get {
                return _LiveClientMessage ??= (JsonTypeInfo<Types.LiveClientMessage>)Options.GetTypeInfo(typeof(Types.LiveClientMessage));
            }
        }

        private JsonTypeInfo<Types.LiveClientMessage> Create_LiveClientMessage(JsonSerializerOptions options) {
            // Follows the same steps as Create_LiveClientContextUpdateTools, with
            // LiveClientMessagePropInit supplying properties and LiveClientMessageSerializeHandler
            // writing values.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Types.LiveClientMessage>(options, out JsonTypeInfo<Types.LiveClientMessage> jsonTypeInfo)) {
                var objectInfo = new JsonObjectInfoValues<Types.LiveClientMessage> {
                    ObjectCreator = static () => new Types.LiveClientMessage(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LiveClientMessagePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Types.LiveClientMessage).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<System.Type>(), null),
                    SerializeHandler = LiveClientMessageSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Types.LiveClientMessage>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // Set on both paths, as above, so the resulting type info is tied to this context.
            jsonTypeInfo.OriginatingResolver = this;

            return jsonTypeInfo;
        }
    }
}
