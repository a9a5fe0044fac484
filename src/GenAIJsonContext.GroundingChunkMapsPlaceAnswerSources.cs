/*
 * Provides System.Text.Json source-generation metadata for two map-grounding types within the
 * partial GenAIJsonContext. For the author-attribution type, it builds property descriptors that
 * deserialization and metadata-driven serialization rely on. It also supplies a hand-written
 * writer that emits the same JSON names directly, so the two must be kept in agreement. For the
 * review-snippet type, it exposes a cached JsonTypeInfo accessor that resolves through Options,
 * plus a factory that builds object metadata unless a runtime custom converter applies.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Nodes;
using System.Text.Encodings.Web;
using System.CodeDom.Compiler;
using Google.GenAI.Types;

namespace Google.GenAI {
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds three string descriptors in a fixed order: DisplayName, PhotoUri, Uri. Each has a
        /// null Converter, so the default string converter is used, and each has WhenWritingNull,
        /// so a null value is left out of the output.
        /// </summary>
        private static JsonPropertyInfo[] GroundingChunkMapsPlaceAnswerSourcesAuthorAttributionPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            // PropertyName is the CLR member name and JsonPropertyName is the name used on the
            // wire. For example, DisplayName is read and written as "displayName". The Setter
            // assigns whatever value was deserialized, including null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution)obj).DisplayName,
                Setter = static (obj, value) => ((Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution)obj).DisplayName = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DisplayName",
                JsonPropertyName = "displayName",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution).GetProperty("DisplayName", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), [], null),
            });
            properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution)obj).PhotoUri,
                Setter = static (obj, value) => ((Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution)obj).PhotoUri = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PhotoUri",
                JsonPropertyName = "photoUri",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution).GetProperty("PhotoUri", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), [], null),
            });
            properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution)obj).Uri,
                Setter = static (obj, value) => ((Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution)obj).Uri = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Uri",
                JsonPropertyName = "uri",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution).GetProperty("Uri", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), [], null),
            });
            return properties;
        }

        /// <summary>
        /// Writes the object directly without consulting the descriptors. Any change to a JSON name
        /// or to the null-skipping rule here must also be made in the property initializer above,
        /// or the two serialization paths will disagree.
        /// </summary>
        private void GroundingChunkMapsPlaceAnswerSourcesAuthorAttributionSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesAuthorAttribution? value)
        {
            // A null reference is written as the JSON literal null rather than as an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each property is read once and written only when it is non-null, in the same order
            // as the descriptors. For example, DisplayName "A", PhotoUri null and Uri "u" produce
            // {"displayName":"A","uri":"u"}.
            string? propDisplayName = value.DisplayName;
            if (propDisplayName != null)
            {
                writer.WriteString(PropName_displayName, propDisplayName);
            }

            string? propPhotoUri = value.PhotoUri;
            if (propPhotoUri != null)
            {
                writer.WriteString(PropName_photoUri, propPhotoUri);
            }

            string? propUri = value.Uri;
            if (propUri != null)
            {
                writer.WriteString(PropName_uri, propUri);
            }

            // Runs even when all three properties are null, which yields {}.
            writer.WriteEndObject();
        }

        /// <summary>
        /// The ??= stores the first resolved result in the backing field, and later reads return
        /// that cached instance. Resolving through Options means the configured resolver chain
        /// decides what is returned. Because ??= is not atomic, two threads reading it for the
        /// first time at once may both resolve.
        /// </summary>
        public JsonTypeInfo<Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet> GroundingChunkMapsPlaceAnswerSourcesReviewSnippet => _GroundingChunkMapsPlaceAnswerSourcesReviewSnippet ??= (JsonTypeInfo<Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet>)Options.GetTypeInfo(typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet));
        private JsonTypeInfo<Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet> Create_GroundingChunkMapsPlaceAnswerSourcesReviewSnippet(JsonSerializerOptions options)
        {
            // When options carry a custom converter for this type, the helper supplies
            // converter-based info and the object metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet>(options, out JsonTypeInfo<Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet> jsonTypeInfo))
            {
                JsonObjectInfoValues<Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet> objectInfo = new()
                {
                    ObjectCreator = static () => new Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GroundingChunkMapsPlaceAnswerSourcesReviewSnippetPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Google.GenAI.Types.GroundingChunkMapsPlaceAnswerSourcesReviewSnippet).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, [], null),
                    SerializeHandler = GroundingChunkMapsPlaceAnswerSourcesReviewSnippetSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Setting NumberHandling to default leaves number handling at the serializer's
                // standard behaviour for this type.
                jsonTypeInfo.NumberHandling = default;
            }
            // Applied in both branches, so even converter-based info records this context as the
            // resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

    }
}
