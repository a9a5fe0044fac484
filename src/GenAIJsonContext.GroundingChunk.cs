/*
 * Supplies System.Text.Json source-generation metadata for grounding chunks and their custom
 * metadata inside a partial serializer context. GroundingChunkPropInit describes four optional
 * properties, each with typed getter and setter lambdas and a rule that drops nulls on write.
 * GroundingChunkSerializeHandler writes the same four properties in the same order straight to a
 * Utf8JsonWriter and hands each nested object to that type's own handler. The
 * GroundingChunkCustomMetadata accessor caches its type info after the first lookup through
 * Options, and Create_GroundingChunkCustomMetadata builds that contract unless a runtime custom
 * converter claims the type.
 */
using System.Text.Json.Serialization;
using Google.GenAI.Types;

namespace Google.GenAI {

    internal partial class GenAIJsonContext : System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Builds the property list in a fixed order: image, maps, retrievedContext, web. The array
        /// length of 4 must match the assignments below. A new GroundingChunk property therefore
        /// needs a larger array, a new entry here and a matching block in
        /// GroundingChunkSerializeHandler. The AttributeProviderFactory lambdas run reflection only
        /// when called, matching each property by name and exact type.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GroundingChunkPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // WhenWritingNull omits a null Image from the output instead of writing "image": null.
            // Reading still goes through the Setter lambda whenever the key is present.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.GroundingChunkImage>(
                options,
                new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Google.GenAI.Types.GroundingChunk), Converter = null, Getter = static (obj) => ((global::Google.GenAI.Types.GroundingChunk)obj).Image, Setter = static (obj, value) => ((global::Google.GenAI.Types.GroundingChunk)obj).Image = value, IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Image", JsonPropertyName = "image", AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingChunk).GetProperty("Image", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.GroundingChunkImage), global::System.Array.Empty<global::System.Type>(), null) });
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.GroundingChunkMaps>(
                options,
                new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Google.GenAI.Types.GroundingChunk), Converter = null, Getter = static (obj) => ((global::Google.GenAI.Types.GroundingChunk)obj).Maps, Setter = static (obj, value) => ((global::Google.GenAI.Types.GroundingChunk)obj).Maps = value, IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Maps", JsonPropertyName = "maps", AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingChunk).GetProperty("Maps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.GroundingChunkMaps), global::System.Array.Empty<global::System.Type>(), null) });
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.GroundingChunkRetrievedContext>(
                options,
                new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Google.GenAI.Types.GroundingChunk), Converter = null, Getter = static (obj) => ((global::Google.GenAI.Types.GroundingChunk)obj).RetrievedContext, Setter = static (obj, value) => ((global::Google.GenAI.Types.GroundingChunk)obj).RetrievedContext = value, IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "RetrievedContext", JsonPropertyName = "retrievedContext", AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingChunk).GetProperty("RetrievedContext", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.GroundingChunkRetrievedContext), global::System.Array.Empty<global::System.Type>(), null) });
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.GroundingChunkWeb>(
                options,
                new() { IsProperty = true, IsPublic = true, IsVirtual = false, DeclaringType = typeof(global::Google.GenAI.Types.GroundingChunk), Converter = null, Getter = static (obj) => ((global::Google.GenAI.Types.GroundingChunk)obj).Web, Setter = static (obj, value) => ((global::Google.GenAI.Types.GroundingChunk)obj).Web = value, IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull, HasJsonInclude = false, IsExtensionData = false, NumberHandling = default, PropertyName = "Web", JsonPropertyName = "web", AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingChunk).GetProperty("Web", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.GroundingChunkWeb), global::System.Array.Empty<global::System.Type>(), null) });

            return properties;
        }

        /// <summary>
        /// Fast-path writer that must stay in step with the metadata above. Each null check
        /// reproduces WhenWritingNull. For example, a chunk with only Web set produces
        /// {"web":{...}}, with the nested object written by GroundingChunkWebSerializeHandler.
        /// </summary>
        private void GroundingChunkSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.GroundingChunk? value)
        {
            // A null chunk becomes a JSON null literal rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            {
                // The getter is read once into a local, so the null check and the nested write see
                // the same value.
                var __value_Image = value.Image;
                if (__value_Image != null)
                {
                    // The name written through PropName_image has to agree with JsonPropertyName
                    // "image" in the metadata. Otherwise this writer's output and the
                    // metadata-driven reader would disagree.
                    writer.WritePropertyName(PropName_image);
                    GroundingChunkImageSerializeHandler(writer, __value_Image);
                }
            }
            {
                var __value_Maps = value.Maps;
                if (__value_Maps != null)
                {
                    writer.WritePropertyName(PropName_maps);
                    GroundingChunkMapsSerializeHandler(writer, __value_Maps);
                }
            }
            {
                var __value_RetrievedContext = value.RetrievedContext;
                if (__value_RetrievedContext != null)
                {
                    writer.WritePropertyName(PropName_retrievedContext);
                    GroundingChunkRetrievedContextSerializeHandler(writer, __value_RetrievedContext);
                }
            }
            {
                var __value_Web = value.Web;
                if (__value_Web != null)
                {
                    writer.WritePropertyName(PropName_web);
                    GroundingChunkWebSerializeHandler(writer, __value_Web);
                }
            }
            // Every property is optional, so a chunk whose four members are all null serializes as
            // {}.
            writer.WriteEndObject();
        }

        /// <summary>Defines the source-generated JSON serialization contract for the GroundingChunkCustomMetadata type.</summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GroundingChunkCustomMetadata> GroundingChunkCustomMetadata
            => _GroundingChunkCustomMetadata ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GroundingChunkCustomMetadata>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GroundingChunkCustomMetadata));

        /// <summary>
        /// When the options carry a runtime custom converter for GroundingChunkCustomMetadata, that
        /// converter's type info is used and the generated object contract below is never built.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GroundingChunkCustomMetadata> Create_GroundingChunkCustomMetadata(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GroundingChunkCustomMetadata>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GroundingChunkCustomMetadata> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.GroundingChunkCustomMetadata>
                {
                    // Deserialization creates the instance with the parameterless constructor and
                    // then assigns properties one by one, because no parameterized constructor
                    // creator is supplied.
                    ObjectCreator = static () => new global::Google.GenAI.Types.GroundingChunkCustomMetadata(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GroundingChunkCustomMetadataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GroundingChunkCustomMetadata).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = GroundingChunkCustomMetadataSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.GroundingChunkCustomMetadata>(options, objectInfo);
                // No type-level number handling override is applied on this generated path.
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both branches, so type info from a custom converter also records this context
            // as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
