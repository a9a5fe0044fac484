/*
 * Describes how EmbedContentResponse and a few related Google.GenAI types are read and written as
 * JSON, as part of the GenAIJsonContext serializer context. Property metadata for
 * EmbedContentResponse is built on demand, and a hand-written handler writes the same five members
 * straight to a Utf8JsonWriter, skipping any that are null. Each public JsonTypeInfo property
 * resolves its type through Options.GetTypeInfo once and keeps the result in its backing field.
 * The matching Create_ methods take a runtime custom-converter result when
 * TryGetTypeInfoForRuntimeCustomConverter supplies one, otherwise build metadata here, and in both
 * cases mark this context as the originating resolver.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Net.Http;
using System.Net.Http.Json;
using Types = Google.GenAI.Types;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.AI;

#pragma warning disable CS0618  // Used for JsonStringWrapper markers, and passes them to instance methods.
#pragma warning disable CS1591  // Don't require XML doc comments.
#pragma warning disable CS8618  // Ignore setting nonnullable properties in constructors.

namespace Google.GenAI {
    partial class GenAIJsonContext : JsonSerializerContext {

        /// <summary>
        /// Builds the metadata used when EmbedContentResponse goes through the metadata-driven
        /// path. Each entry maps a PascalCase CLR property to its camelCase JSON name, such as
        /// Embeddings to "embeddings". The getter and setter lambdas cast the incoming object to
        /// EmbedContentResponse, so passing any other type throws InvalidCastException.
        /// </summary>
        private static JsonPropertyInfo[] EmbedContentResponsePropInit(JsonSerializerOptions options) {
            // The array length must equal the number of info entries filled below; adding a sixth
            // property means raising this size and filling properties[5].
            var properties = new JsonPropertyInfo[5];
            // WhenWritingNull leaves a null SdkHttpResponse out of the output.
            // AttributeProviderFactory finds the property by name and exact type through
            // reflection only when attributes are requested, so the name and type given there must
            // match the real property.
            var info0 = new JsonPropertyInfoValues<Types.HttpResponse> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.EmbedContentResponse),
                Converter = default,
                Getter = static obj => ((Google.GenAI.Types.EmbedContentResponse)obj).SdkHttpResponse,
                Setter = static (obj, value) => ((Google.GenAI.Types.EmbedContentResponse)obj).SdkHttpResponse = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SdkHttpResponse",
                JsonPropertyName = "sdkHttpResponse",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.EmbedContentResponse).GetProperty("SdkHttpResponse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.HttpResponse), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Binds the collected values to this options instance; the slot index fixes this
            // property's position in the returned array.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // A null Embeddings list is omitted on write. An empty list is not null, so it is
            // still written as an empty array.
            var info1 = new JsonPropertyInfoValues<System.Collections.Generic.List<Types.ContentEmbedding>> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.EmbedContentResponse),
                Converter = default,
                Getter = static obj => ((Google.GenAI.Types.EmbedContentResponse)obj).Embeddings,
                Setter = static (obj, value) => ((Google.GenAI.Types.EmbedContentResponse)obj).Embeddings = (System.Collections.Generic.List<Types.ContentEmbedding>?)value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Embeddings",
                JsonPropertyName = "embeddings",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.EmbedContentResponse).GetProperty("Embeddings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(System.Collections.Generic.List<Types.ContentEmbedding>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Metadata uses the same null-skipping rule; its contents are described by
            // EmbedContentMetadata's own type info.
            var info2 = new JsonPropertyInfoValues<Types.EmbedContentMetadata> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.EmbedContentResponse),
                Converter = default,
                Getter = static obj => ((Google.GenAI.Types.EmbedContentResponse)obj).Metadata,
                Setter = static (obj, value) => ((Google.GenAI.Types.EmbedContentResponse)obj).Metadata = (Google.GenAI.Types.EmbedContentMetadata?)value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Metadata",
                JsonPropertyName = "metadata",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.EmbedContentResponse).GetProperty("Metadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.EmbedContentMetadata), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Truncated is a nullable bool: only null is skipped, so false is still emitted as
            // "truncated": false.
            var info3 = new JsonPropertyInfoValues<bool?> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.EmbedContentResponse),
                Converter = default,
                Getter = static obj => ((Google.GenAI.Types.EmbedContentResponse)obj).Truncated,
                Setter = static (obj, value) => ((Google.GenAI.Types.EmbedContentResponse)obj).Truncated = (bool?)value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Truncated",
                JsonPropertyName = "truncated",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.EmbedContentResponse).GetProperty("Truncated", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // UsageMetadata is the last slot, index 4, matching the array size of five.
            var info4 = new JsonPropertyInfoValues<Types.UsageMetadata> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.EmbedContentResponse),
                Converter = default,
                Getter = static obj => ((Google.GenAI.Types.EmbedContentResponse)obj).UsageMetadata,
                Setter = static (obj, value) => ((Google.GenAI.Types.EmbedContentResponse)obj).UsageMetadata = (Google.GenAI.Types.UsageMetadata?)value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "UsageMetadata",
                JsonPropertyName = "usageMetadata",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.EmbedContentResponse).GetProperty("UsageMetadata", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.UsageMetadata), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            return properties;
        }

        /// <summary>
        /// Fast path that writes an EmbedContentResponse without consulting property metadata.
        /// Members come out in the same order as the metadata array, and null ones are skipped to
        /// mirror WhenWritingNull. For example, a response with only Embeddings set and Truncated
        /// equal to false is written as {"embeddings":[...],"truncated":false}. Nested values are
        /// handed to this context's other serialize handlers.
        /// </summary>
        private void EmbedContentResponseSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.EmbedContentResponse? value) {
            // A null response becomes the JSON literal null, not an empty object.
            if (value == null) {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Each property is read once into a local, so the null test and the value that gets
            // written come from the same read.
            var vSdkHttpResponse = value.SdkHttpResponse;
            if (vSdkHttpResponse != null) {
                // The name is written before the value handler runs, because the handler writes
                // only the value.
                writer.WritePropertyName(PropName_sdkHttpResponse);
                HttpResponseSerializeHandler(writer, vSdkHttpResponse);
            }
            var vEmbeddings = value.Embeddings;
            if (vEmbeddings != null) {
                writer.WritePropertyName(PropName_embeddings);
                ListContentEmbeddingSerializeHandler(writer, vEmbeddings);
            }
            var vMetadata = value.Metadata;
            if (vMetadata != null) {
                writer.WritePropertyName(PropName_metadata);
                EmbedContentMetadataSerializeHandler(writer, vMetadata);
            }
            var vTruncated = value.Truncated;
            // Tests HasValue rather than truthiness, so false is kept and only a missing value is
            // dropped.
            if (vTruncated.HasValue) {
                writer.WritePropertyName(PropName_truncated);
                // The value here is known to be non-null; it is written through the
                // NullableBoolean type info rather than with a raw WriteBooleanValue.
                JsonSerializer.Serialize(writer, vTruncated, NullableBoolean);
            }
            var vUsageMetadata = value.UsageMetadata;
            if (vUsageMetadata != null) {
                writer.WritePropertyName(PropName_usageMetadata);
                UsageMetadataSerializeHandler(writer, vUsageMetadata);
            }
            // Closes the object opened above; every non-null path must reach this call so the
            // writer stays balanced.
            writer.WriteEndObject();
        }

        /// <summary>
        /// On first read, the type info is fetched from Options and cast to the generic form; later
        /// reads return the cached field without calling GetTypeInfo again.
        /// </summary>
        public JsonTypeInfo<Google.GenAI.Types.EmbeddingApiType> EmbeddingApiType {
            get => field ??= (JsonTypeInfo<Google.GenAI.Types.EmbeddingApiType>)Options.GetTypeInfo(typeof(Google.GenAI.Types.EmbeddingApiType));
        }

        /// <summary>
        /// EmbeddingApiType is written as a single value, not an object. When no runtime custom
        /// converter is found, EmbeddingApiTypeConverter is passed through ExpandConverter and
        /// wrapped in value metadata.
        /// </summary>
        private JsonTypeInfo<Google.GenAI.Types.EmbeddingApiType> Create_EmbeddingApiType(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.EmbeddingApiType>(options, out var jsonTypeInfo)) {
                var converter = ExpandConverter(typeof(Google.GenAI.Types.EmbeddingApiType), new Google.GenAI.Types.EmbeddingApiTypeConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Google.GenAI.Types.EmbeddingApiType>(options, converter);
            }
            // Runs in both branches, so a type info supplied by a runtime converter is also tagged
            // with this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// The nullable form has its own cached type info, separate from the non-nullable property
        /// above.
        /// </summary>
        public JsonTypeInfo<Google.GenAI.Types.EmbeddingApiType?> NullableEmbeddingApiType {
            get => field ??= (JsonTypeInfo<Google.GenAI.Types.EmbeddingApiType?>)Options.GetTypeInfo(typeof(Google.GenAI.Types.EmbeddingApiType?));
        }

        /// <summary>
        /// The nullable converter comes from GetNullableConverter for the underlying type. A
        /// non-null value is therefore written by the EmbeddingApiType converter that options
        /// resolves, and null is handled by the wrapper.
        /// </summary>
        private JsonTypeInfo<Google.GenAI.Types.EmbeddingApiType?> Create_NullableEmbeddingApiType(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.EmbeddingApiType?>(options, out var jsonTypeInfo)) {
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<Google.GenAI.Types.EmbeddingApiType>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Google.GenAI.Types.EmbeddingApiType?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<Google.GenAI.Types.EmbeddingsBatchJobSource> EmbeddingsBatchJobSource {
            get => field ??= (JsonTypeInfo<Google.GenAI.Types.EmbeddingsBatchJobSource>)Options.GetTypeInfo(typeof(Google.GenAI.Types.EmbeddingsBatchJobSource));
        }

        /// <summary>
        /// Builds object metadata for EmbeddingsBatchJobSource. Instances are created through the
        /// parameterless constructor, and there is no parameterized-constructor path. The property
        /// initializer ignores the argument it is given and uses the options captured from this
        /// method's parameter.
        /// </summary>
        private JsonTypeInfo<Google.GenAI.Types.EmbeddingsBatchJobSource> Create_EmbeddingsBatchJobSource(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.EmbeddingsBatchJobSource>(options, out var jsonTypeInfo)) {
                var objectInfo = new JsonObjectInfoValues<Google.GenAI.Types.EmbeddingsBatchJobSource> {
                    ObjectCreator = static () => new Google.GenAI.Types.EmbeddingsBatchJobSource(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => EmbeddingsBatchJobSourcePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Google.GenAI.Types.EmbeddingsBatchJobSource).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = EmbeddingsBatchJobSourceSerializeHandler,
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.EmbeddingsBatchJobSource>(options, objectInfo);
                // Leaves number handling at the default, so numeric members are not read from or
                // written as JSON strings.
                jsonTypeInfo.NumberHandling = default;
            }
            // Tags the info with this context whether it was newly built or supplied by a runtime
            // converter.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
