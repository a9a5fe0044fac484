/*
 * Supplies System.Text.Json source-generated metadata and writers for a few types in the
 * GenAIJsonContext partial class: property metadata and a direct write path for
 * ReplicatedVoiceConfig, plus cached type info for ResourceScope, its nullable form and
 * ResponseFormat. Each public type-info property asks Options for the metadata on first use and
 * keeps the result in a backing field. The matching Create_ method builds that metadata, but first
 * lets a converter registered in the options at runtime take precedence. ResourceScope is handled
 * as a single value through a converter, while ResponseFormat is described as an object with a
 * constructor, a property list and a serialize handler.
 */
#nullable disable
#pragma warning disable CS0618
#pragma warning disable IL2026
#pragma warning disable IL3050

using System;
using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI;
using Google.GenAI.Types;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the metadata for the four ReplicatedVoiceConfig properties, which the serializer
        /// uses when it cannot take the direct write path below, such as during reading. Each entry
        /// pairs a getter and setter lambda with the C# name and the camel-cased JSON name, so
        /// "MimeType" is read and written as "mimeType".
        /// </summary>
        private static JsonPropertyInfo[] ReplicatedVoiceConfigPropInit(JsonSerializerOptions options)
        {
            // The array size must match the number of entries filled in below; adding a property
            // means growing it and adding a new index.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[4];

            // WhenWritingNull drops the property from output when it is null, which the serialize
            // handler repeats by hand with its null checks.
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ReplicatedVoiceConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ReplicatedVoiceConfig)obj).MimeType,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ReplicatedVoiceConfig)obj).MimeType = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MimeType",
                JsonPropertyName = "mimeType",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReplicatedVoiceConfig).GetProperty("MimeType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

            // A byte[] property has no custom converter here, so System.Text.Json's default
            // handling applies, which reads and writes it as a Base64 string.
            var info1 = new JsonPropertyInfoValues<byte[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ReplicatedVoiceConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ReplicatedVoiceConfig)obj).VoiceSampleAudio,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ReplicatedVoiceConfig)obj).VoiceSampleAudio = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VoiceSampleAudio",
                JsonPropertyName = "voiceSampleAudio",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReplicatedVoiceConfig).GetProperty("VoiceSampleAudio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(byte[]), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<byte[]?>(options, info1);

            var info2 = new JsonPropertyInfoValues<byte[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ReplicatedVoiceConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ReplicatedVoiceConfig)obj).ConsentAudio,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ReplicatedVoiceConfig)obj).ConsentAudio = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ConsentAudio",
                JsonPropertyName = "consentAudio",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReplicatedVoiceConfig).GetProperty("ConsentAudio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(byte[]), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<byte[]?>(options, info2);

            // The nested signature object gets its own type metadata from the options, so its
            // fields are described elsewhere in this context.
            var info3 = new JsonPropertyInfoValues<global::Google.GenAI.Types.VoiceConsentSignature?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ReplicatedVoiceConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ReplicatedVoiceConfig)obj).VoiceConsentSignature,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ReplicatedVoiceConfig)obj).VoiceConsentSignature = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "VoiceConsentSignature",
                JsonPropertyName = "voiceConsentSignature",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReplicatedVoiceConfig).GetProperty("VoiceConsentSignature", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.VoiceConsentSignature), global::System.Type.EmptyTypes, modifiers: null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.VoiceConsentSignature?>(options, info3);

            // Array order follows the declaration order above and is the order the serializer sees
            // the properties in.
            return properties;
        }

        /// <summary>
        /// Writes a ReplicatedVoiceConfig straight to the writer without going through property
        /// metadata; its output has to stay consistent with the metadata built above.
        /// </summary>
        private void ReplicatedVoiceConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.ReplicatedVoiceConfig? value)
        {
            // A null config becomes the JSON literal null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each property is read once into a local so the null check and the write use the same
            // value; a null property is left out entirely, so a config with only MimeType set
            // writes {"mimeType":"..."}.
            string? __value_MimeType = value.MimeType;
            if (__value_MimeType != null)
            {
                writer.WriteString(PropName_mimeType, __value_MimeType);
            }

            byte[]? __value_VoiceSampleAudio = value.VoiceSampleAudio;
            if (__value_VoiceSampleAudio != null)
            {
                // WriteBase64String encodes the raw bytes, so three bytes of audio become a
                // four-character string.
                writer.WriteBase64String(PropName_voiceSampleAudio, __value_VoiceSampleAudio);
            }

            byte[]? __value_ConsentAudio = value.ConsentAudio;
            if (__value_ConsentAudio != null)
            {
                writer.WriteBase64String(PropName_consentAudio, __value_ConsentAudio);
            }

            global::Google.GenAI.Types.VoiceConsentSignature? __value_VoiceConsentSignature = value.VoiceConsentSignature;
            if (__value_VoiceConsentSignature != null)
            {
                // The property name is written first and the nested handler then writes the value,
                // including its own start and end object tokens.
                writer.WritePropertyName(PropName_voiceConsentSignature);
                VoiceConsentSignatureSerializeHandler(writer, __value_VoiceConsentSignature);
            }

            writer.WriteEndObject();
        }
        /// <summary>
        /// The first read resolves the type info through Options and stores it in the backing
        /// field; later reads return the stored instance. The cast assumes Options hands back the
        /// generic type info for ResourceScope.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.ResourceScope> ResourceScope
        {
            get => _ResourceScope ??= (JsonTypeInfo<global::Google.GenAI.Types.ResourceScope>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ResourceScope));
        }

        private JsonTypeInfo<global::Google.GenAI.Types.ResourceScope> Create_ResourceScope(JsonSerializerOptions options)
        {
            // A converter registered on the options at runtime wins over the built-in one; only
            // when none is found is the ResourceScopeConverter used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ResourceScope>(options, out JsonTypeInfo<global::Google.GenAI.Types.ResourceScope> jsonTypeInfo))
            {
                // ExpandConverter adapts the ResourceScopeConverter instance for these options
                // before it is used to build the value metadata.
                JsonConverter converter = ExpandConverter(typeof(global::Google.GenAI.Types.ResourceScope), new global::Google.GenAI.Types.ResourceScopeConverter(), options, true);
                // CreateValueInfo treats ResourceScope as one JSON value, so no property metadata
                // or constructor details are needed.
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.ResourceScope>(options, converter);
            }
            // Marks this context as the source of the type info, in both the runtime-converter
            // case and the built-in case.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<global::Google.GenAI.Types.ResourceScope?> NullableResourceScope
        {
            // ResourceScope? is Nullable<ResourceScope>, so ResourceScope is a value type and this
            // type info is kept separate from the non-nullable one.
            get => _NullableResourceScope ??= (JsonTypeInfo<global::Google.GenAI.Types.ResourceScope?>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ResourceScope?));
        }

        private JsonTypeInfo<global::Google.GenAI.Types.ResourceScope?> Create_NullableResourceScope(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ResourceScope?>(options, out JsonTypeInfo<global::Google.GenAI.Types.ResourceScope?> jsonTypeInfo))
            {
                // The nullable converter wraps the underlying ResourceScope converter obtained
                // from the options and adds handling of JSON null.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.ResourceScope>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.ResourceScope?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<global::Google.GenAI.Types.ResponseFormat> ResponseFormat
        {
            get => _ResponseFormat ??= (JsonTypeInfo<global::Google.GenAI.Types.ResponseFormat>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ResponseFormat));
        }

        private JsonTypeInfo<global::Google.GenAI.Types.ResponseFormat> Create_ResponseFormat(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ResponseFormat>(options, out JsonTypeInfo<global::Google.GenAI.Types.ResponseFormat> jsonTypeInfo))
            {
                // Describes ResponseFormat as an object: the parameterless constructor creates
                // instances, and no parameterized-constructor data is given.
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.ResponseFormat>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.ResponseFormat(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ResponseFormatPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ResponseFormat).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null),
                    SerializeHandler = ResponseFormatSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.ResponseFormat>(options, objectInfo);
                // The default value applies no special number handling to this type.
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
