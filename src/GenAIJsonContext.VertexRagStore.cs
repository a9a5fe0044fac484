/*
 * Builds System.Text.Json source-generated metadata and a direct writer for VertexRagStore, and
 * creates the type info for VertexRagStoreRagResource. VertexRagStorePropInit describes six
 * properties, each with a getter, a setter, a camelCase JSON name and a rule that skips it when
 * null. VertexRagStoreSerializeHandler writes the same six properties in the same order without
 * going through that metadata. It hands nested lists and objects to other handlers of this
 * context, and nullable numbers and booleans to JsonSerializer with cached type infos. The
 * VertexRagStoreRagResource property fetches its type info from Options once and caches it;
 * Create_VertexRagStoreRagResource builds that info unless a runtime converter supplies it.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json.Nodes;
namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
    
        /// <summary>
        /// Returns one descriptor per serializable property of VertexRagStore, filled in the same
        /// order the fast-path writer below emits them: corpora, resources, retrieval config,
        /// top-K, store context, distance threshold.
        /// </summary>
        private static JsonPropertyInfo[] VertexRagStorePropInit(JsonSerializerOptions options)
        {
            // The array has exactly six slots, and indexes 0 to 5 are each assigned once below.
            JsonPropertyInfo[] props = new JsonPropertyInfo[6];
    // RagCorpora is a nullable list of strings. PropertyName keeps the CLR name, while
    // JsonPropertyName gives the wire name "ragCorpora" used when reading and writing.
    props[0] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<global::System.Collections.Generic.List<global::System.String>?>
    {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.VertexRagStore),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.VertexRagStore)obj).RagCorpora,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.VertexRagStore)obj).RagCorpora = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "RagCorpora",
        JsonPropertyName = "ragCorpora",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VertexRagStore).GetProperty("RagCorpora", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.List<global::System.String>), Array.Empty<global::System.Type>(), modifiers: null)
    });
    // RagResources is a nullable list of nested resource objects, each serialized through that
    // type's own metadata.
    props[1] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.VertexRagStoreRagResource>?>
    {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.VertexRagStore),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.VertexRagStore)obj).RagResources,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.VertexRagStore)obj).RagResources = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "RagResources",
        JsonPropertyName = "ragResources",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VertexRagStore).GetProperty("RagResources", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.VertexRagStoreRagResource>), Array.Empty<global::System.Type>(), modifiers: null)
    });
    // RagRetrievalConfig is a single nested object, omitted entirely when null.
    props[2] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<global::Google.GenAI.Types.RagRetrievalConfig?>
    {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.VertexRagStore),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.VertexRagStore)obj).RagRetrievalConfig,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.VertexRagStore)obj).RagRetrievalConfig = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "RagRetrievalConfig",
        JsonPropertyName = "ragRetrievalConfig",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VertexRagStore).GetProperty("RagRetrievalConfig", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.RagRetrievalConfig), Array.Empty<global::System.Type>(), modifiers: null)
    });
    // SimilarityTopK is an Int32?, so only null is skipped. A value of 0 is still written, as
    // "similarityTopK":0.
    props[3] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<global::System.Int32?>
    {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.VertexRagStore),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.VertexRagStore)obj).SimilarityTopK,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.VertexRagStore)obj).SimilarityTopK = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "SimilarityTopK",
        JsonPropertyName = "similarityTopK",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VertexRagStore).GetProperty("SimilarityTopK", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::System.Int32?), Array.Empty<global::System.Type>(), modifiers: null)
    });
    // StoreContext is a Boolean?, so false is written as "storeContext":false and only null is
    // left out.
    props[4] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<global::System.Boolean?>
    {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.VertexRagStore),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.VertexRagStore)obj).StoreContext,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.VertexRagStore)obj).StoreContext = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "StoreContext",
        JsonPropertyName = "storeContext",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VertexRagStore).GetProperty("StoreContext", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::System.Boolean?), Array.Empty<global::System.Type>(), modifiers: null)
    });
    // VectorDistanceThreshold is a Double?, and like the others it is dropped only when null. For
    // example, 0.5 is written as "vectorDistanceThreshold":0.5.
    props[5] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<global::System.Double?>
    {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.VertexRagStore),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.VertexRagStore)obj).VectorDistanceThreshold,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.VertexRagStore)obj).VectorDistanceThreshold = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "VectorDistanceThreshold",
        JsonPropertyName = "vectorDistanceThreshold",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VertexRagStore).GetProperty("VectorDistanceThreshold", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, typeof(global::System.Double?), Array.Empty<global::System.Type>(), modifiers: null)
    });
            return props;
        }
    
        /// <summary>
        /// Writes a VertexRagStore directly to the writer. A null instance becomes a JSON null
        /// literal instead of an object.
        /// </summary>
        private void VertexRagStoreSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.VertexRagStore? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                // Returning here keeps a null value from also getting an empty object written
                // after it.
                return;
            }
    
            // Each property below is guarded by an is { } pattern, which checks for null and
            // captures the value once. An instance with every property null therefore comes out as
            // {}.
            writer.WriteStartObject();
    if (value.RagCorpora is { } RagCorpora)
    {
        // The name is written first, and then the list handler writes the array value that belongs
        // to it.
        writer.WritePropertyName(PropName_ragCorpora);
ListStringSerializeHandler(writer, RagCorpora);
    }
    if (value.RagResources is { } RagResources)
    {
        writer.WritePropertyName(PropName_ragResources);
// Nested resource objects are written by the list handler for that element type instead of through
// reflection.
ListVertexRagStoreRagResourceSerializeHandler(writer, RagResources);
    }
    if (value.RagRetrievalConfig is { } RagRetrievalConfig)
    {
        writer.WritePropertyName(PropName_ragRetrievalConfig);
// The nested config goes through its own fast-path handler, which also owns writing its braces.
RagRetrievalConfigSerializeHandler(writer, RagRetrievalConfig);
    }
    if (value.SimilarityTopK is { } SimilarityTopK)
    {
        writer.WritePropertyName(PropName_similarityTopK);
// The pattern has already unwrapped the nullable, so a non-null number is written through the
// NullableInt32 type info. For example, 5 becomes "similarityTopK":5.
JsonSerializer.Serialize(writer, SimilarityTopK, NullableInt32);
    }
    if (value.StoreContext is { } StoreContext)
    {
        writer.WritePropertyName(PropName_storeContext);
// Only a present boolean reaches this point, so the output is always a JSON true or false, never
// null.
JsonSerializer.Serialize(writer, StoreContext, NullableBoolean);
    }
    if (value.VectorDistanceThreshold is { } VectorDistanceThreshold)
    {
        writer.WritePropertyName(PropName_vectorDistanceThreshold);
// The unwrapped double is written through the cached NullableDouble type info.
JsonSerializer.Serialize(writer, VectorDistanceThreshold, NullableDouble);
    }
            // Closes the object opened above; the properties inside keep the fixed order of the
            // checks.
            writer.WriteEndObject();
        }
    
        /// <summary>
        /// The JsonTypeInfo for global::Google.GenAI.Types.VertexRagStoreRagResource.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.VertexRagStoreRagResource> VertexRagStoreRagResource => _VertexRagStoreRagResource ??= (JsonTypeInfo<global::Google.GenAI.Types.VertexRagStoreRagResource>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.VertexRagStoreRagResource));
    
        /// <summary>
        /// Builds the type info for VertexRagStoreRagResource. It defers to a converter found in
        /// the options at runtime, and otherwise describes the object for source-generated
        /// serialization.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.VertexRagStoreRagResource> Create_VertexRagStoreRagResource(JsonSerializerOptions options)
        {
            // When a runtime custom converter handles this type, the info it produces is used as
            // is, and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.VertexRagStoreRagResource>(options, out JsonTypeInfo<global::Google.GenAI.Types.VertexRagStoreRagResource> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.VertexRagStoreRagResource>
                {
                    // Deserialization starts from the parameterless constructor and then fills
                    // properties through their setters; no constructor-parameter binding is
                    // configured.
                    ObjectCreator = static () => new global::Google.GenAI.Types.VertexRagStoreRagResource(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => VertexRagStoreRagResourcePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VertexRagStoreRagResource).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = VertexRagStoreRagResourceSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // Applies to both branches, so the info from a runtime converter is also marked as
            // coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
