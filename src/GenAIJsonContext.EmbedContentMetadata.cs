/*
 * Builds System.Text.Json source-generated metadata for EmbedContentMetadata and
 * EmbedContentParametersPrivate inside the GenAIJsonContext partial class. Each Create_ method
 * returns the type info from a runtime custom converter if the options have one. Otherwise it
 * builds the type info from a parameterless creator, a lazily run property initializer and a
 * fast-path serialize handler. For EmbedContentMetadata, EmbedContentMetadataPropInit describes
 * the single BillableCharacterCount property, and EmbedContentMetadataSerializeHandler writes it
 * directly, leaving it out when null. The EmbedContentParametersPrivate property caches the type
 * info it resolves through Options.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Runs lazily through PropertyMetadataInitializer and uses the options captured by
        /// Create_EmbedContentMetadata. The array has exactly one slot because only one member is
        /// serialized.
        /// </summary>
        private static JsonPropertyInfo[] EmbedContentMetadataPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];

            // WhenWritingNull drops a null count on the metadata-driven path too, which matches
            // the null check in the serialize handler. The CLR name is PascalCase, while the JSON
            // name is camelCase.
            var info0 = new JsonPropertyInfoValues<int?>()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.EmbedContentMetadata),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.EmbedContentMetadata)obj).BillableCharacterCount,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.EmbedContentMetadata)obj).BillableCharacterCount = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "BillableCharacterCount",
                JsonPropertyName = "billableCharacterCount",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.EmbedContentMetadata).GetProperty("BillableCharacterCount", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int?), System.Array.Empty<global::System.Type>(), null)
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        private JsonTypeInfo<Google.GenAI.Types.EmbedContentMetadata> Create_EmbedContentMetadata(JsonSerializerOptions options)
        {
            // If the options supply a converter for this type, that converter's type info is used
            // and none of the generated metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.EmbedContentMetadata>(options, out var jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<Google.GenAI.Types.EmbedContentMetadata>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.EmbedContentMetadata(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EmbedContentMetadataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.EmbedContentMetadata).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, System.Array.Empty<global::System.Type>()),
                    SerializeHandler = EmbedContentMetadataSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null value means this type sets no number handling of its own.
                jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so the returned info always records this context as the
            // resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void EmbedContentMetadataSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.EmbedContentMetadata value)
        {
            // A null instance becomes the JSON literal null instead of an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_BillableCharacterCount = value.BillableCharacterCount;
            // For example, a count of 42 gives {"billableCharacterCount":42}, while a null count
            // gives {}.
            if (__value_BillableCharacterCount != null)
            {
                writer.WritePropertyName(PropName_billableCharacterCount);
                // The value goes through the NullableInt32 type info so it is written with that
                // metadata and not resolved again at runtime.
                JsonSerializer.Serialize(writer, __value_BillableCharacterCount, NullableInt32);
            }
            writer.WriteEndObject();
        }

        public JsonTypeInfo<Google.GenAI.Types.EmbedContentParametersPrivate> EmbedContentParametersPrivate
        {
            // The ??= caches the first lookup. Options.GetTypeInfo resolves through the options,
            // so the first call can end up building the info in
            // Create_EmbedContentParametersPrivate.
            get => _EmbedContentParametersPrivate ??= (JsonTypeInfo<Google.GenAI.Types.EmbedContentParametersPrivate>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.EmbedContentParametersPrivate));
        }

        private JsonTypeInfo<Google.GenAI.Types.EmbedContentParametersPrivate> Create_EmbedContentParametersPrivate(JsonSerializerOptions options)
        {
            // The custom-converter check and the fallback to generated metadata mirror
            // Create_EmbedContentMetadata, using this type's own creator, property initializer and
            // handler.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.EmbedContentParametersPrivate>(options, out var jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<Google.GenAI.Types.EmbedContentParametersPrivate>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.EmbedContentParametersPrivate(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EmbedContentParametersPrivatePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.EmbedContentParametersPrivate).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, System.Array.Empty<global::System.Type>()),
                    SerializeHandler = EmbedContentParametersPrivateSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            // This is set whichever branch produced the info, as in the method above.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
