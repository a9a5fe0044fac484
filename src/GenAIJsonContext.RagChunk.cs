/*
 * Builds System.Text.Json source-generated metadata and write paths for RagChunk and its nested
 * RagChunkPageSpan, as two parts of the same JSON context. For each type, a Create_ method either
 * takes the type info a runtime custom converter supplies or assembles object info from a
 * parameterless creator, a property initializer and a direct serialize handler. The PropInit
 * methods describe each property's getter, setter, .NET name, JSON name and null-skipping rule,
 * which the serializer uses when it reads and when it writes from metadata. The serialize handlers
 * write each object straight to a Utf8JsonWriter and skip null members, and RagChunk's handler
 * calls the page-span handler for its nested object. The RagChunkPageSpan property fetches the
 * page-span type info from Options on first use and caches it.
 */
#pragma warning disable

namespace Google.GenAI {
    using System;
    using System.Text.Json;
    using System.Text.Json.Nodes;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;
    using Google.GenAI.Types;

    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Returns the metadata the serializer uses for RagChunk under the given options, and marks
        /// this context as its origin whichever branch produced it.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.RagChunk> Create_RagChunk(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a custom converter for RagChunk, the helper returns type info
            // built around that converter, and none of the object metadata below is created.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.RagChunk>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.RagChunk> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.RagChunk> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.RagChunk>
                {
                    // Deserialization creates an empty RagChunk with the parameterless constructor
                    // and fills it through the property setters, since the
                    // parameterized-constructor creator and constructor parameter metadata are
                    // null.
                    ObjectCreator = () => new global::Google.GenAI.Types.RagChunk(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RagChunkPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.RagChunk).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = RagChunkSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.RagChunk>(options, objectInfo);
                // A null NumberHandling sets no type-level number handling for RagChunk.
                jsonTypeInfo.NumberHandling = null;
            }
            // Records this context as the resolver that produced the type info, on both the
            // converter branch and the metadata branch.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the four property descriptors, with slots 0 to 3 in the same order (pageSpan,
        /// text, chunkId, fileId) that the serialize handler writes them; the array size must match
        /// the number of slots filled.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RagChunkPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.RagChunkPageSpan?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.RagChunk),
                Converter = null,
                Getter =  static obj => ((global::Google.GenAI.Types.RagChunk)obj).PageSpan,
                Setter =  static (obj, value) => ((global::Google.GenAI.Types.RagChunk)obj).PageSpan = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PageSpan",
                JsonPropertyName = "pageSpan",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.RagChunk).GetProperty("PageSpan", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.RagChunkPageSpan), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.RagChunkPageSpan?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.RagChunk),
                Converter = null,
                Getter =  static obj => ((global::Google.GenAI.Types.RagChunk)obj).Text,
                Setter =  static (obj, value) => ((global::Google.GenAI.Types.RagChunk)obj).Text = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = "text",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.RagChunk).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.RagChunk),
                Converter = null,
                Getter =  static obj => ((global::Google.GenAI.Types.RagChunk)obj).ChunkId,
                Setter =  static (obj, value) => ((global::Google.GenAI.Types.RagChunk)obj).ChunkId = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChunkId",
                JsonPropertyName = "chunkId",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.RagChunk).GetProperty("ChunkId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.RagChunk),
                Converter = null,
                Getter =  static obj => ((global::Google.GenAI.Types.RagChunk)obj).FileId,
                Setter =  static (obj, value) => ((global::Google.GenAI.Types.RagChunk)obj).FileId = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FileId",
                JsonPropertyName = "fileId",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.RagChunk).GetProperty("FileId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info3);

            return properties;
        }

        /// <summary>
        /// Writes a RagChunk as a JSON object, or the JSON null literal when the value itself is
        /// null. Members are written in a fixed order and null ones are left out, so a chunk with
        /// only Text = "a" becomes {"text":"a"} and one with every member null becomes {}.
        /// </summary>
        private void RagChunkSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.RagChunk? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each property is read into a local once, so its getter runs a single time for both
            // the null test and the write.
            var __value_PageSpan = value.PageSpan;
            if (__value_PageSpan is not null)
            {
                writer.WritePropertyName(PropName_pageSpan);
                // The nested object goes through the page-span handler directly on the same
                // writer, so it comes out inline after the pageSpan name and is written as {} when
                // both page numbers are null.
                RagChunkPageSpanSerializeHandler(writer, __value_PageSpan);
            }

            var __value_Text = value.Text;
            if (__value_Text is not null)
            {
                // WriteString writes the name and the string value together, with the value
                // escaped by the writer's encoder.
                writer.WriteString(PropName_text, __value_Text);
            }

            var __value_ChunkId = value.ChunkId;
            if (__value_ChunkId is not null)
            {
                writer.WriteString(PropName_chunkId, __value_ChunkId);
            }

            var __value_FileId = value.FileId;
            if (__value_FileId is not null)
            {
                writer.WriteString(PropName_fileId, __value_FileId);
            }
            // Closes the object opened by WriteStartObject; every non-null path needs this call
            // for the writer to be left with balanced JSON.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Gets the RagChunkPageSpan type info from Options on first access, stores it in
        /// _RagChunkPageSpan, and returns the stored value after that; the cast requires Options to
        /// resolve the type to JsonTypeInfo&lt;RagChunkPageSpan&gt;.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.RagChunkPageSpan> RagChunkPageSpan
        {
            get => _RagChunkPageSpan ?? (_RagChunkPageSpan = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.RagChunkPageSpan>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.RagChunkPageSpan)));
        }

        /// <summary>
        /// Same pattern as Create_RagChunk: a converter's type info when the options supply one,
        /// otherwise object metadata with a parameterless creator, the page-span property
        /// initializer and the page-span serialize handler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.RagChunkPageSpan> Create_RagChunkPageSpan(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.RagChunkPageSpan>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.RagChunkPageSpan> jsonTypeInfo))
            {
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.RagChunkPageSpan> objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.RagChunkPageSpan>
                {
                    ObjectCreator = () => new global::Google.GenAI.Types.RagChunkPageSpan(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RagChunkPageSpanPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.RagChunkPageSpan).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = RagChunkPageSpanSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.RagChunkPageSpan>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // Set on both branches, so the returned info always points back to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RagChunkPageSpanPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Two descriptors, in the order firstPage then lastPage, matching the write order in
            // RagChunkPageSpanSerializeHandler.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

            // Both page numbers are typed int?, so a missing or null value stays distinct from
            // page 0.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.RagChunkPageSpan),
                Converter = null,
                Getter =  static obj => ((global::Google.GenAI.Types.RagChunkPageSpan)obj).FirstPage,
                Setter =  static (obj, value) => ((global::Google.GenAI.Types.RagChunkPageSpan)obj).FirstPage = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FirstPage",
                JsonPropertyName = "firstPage",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.RagChunkPageSpan).GetProperty("FirstPage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.RagChunkPageSpan),
                Converter = null,
                Getter =  static obj => ((global::Google.GenAI.Types.RagChunkPageSpan)obj).LastPage,
                Setter =  static (obj, value) => ((global::Google.GenAI.Types.RagChunkPageSpan)obj).LastPage = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LastPage",
                JsonPropertyName = "lastPage",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.RagChunkPageSpan).GetProperty("LastPage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes a RagChunkPageSpan as a JSON object, or JSON null when the value is null; each
        /// page number is written only when it has a value.
        /// </summary>
        private void RagChunkPageSpanSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.RagChunkPageSpan? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_FirstPage = value.FirstPage;
            // On an int? the comparison with null checks HasValue, so page 0 is still written.
            if (__value_FirstPage != null)
            {
                writer.WritePropertyName(PropName_firstPage);
                // The number goes through JsonSerializer with the context's NullableInt32 type
                // info rather than a direct WriteNumber, so any converter or number handling the
                // options give int? applies. For FirstPage = 3 and LastPage = null the object
                // becomes {"firstPage":3}.
                global::System.Text.Json.JsonSerializer.Serialize<int?>(writer, __value_FirstPage, NullableInt32);
            }

            var __value_LastPage = value.LastPage;
            if (__value_LastPage != null)
            {
                writer.WritePropertyName(PropName_lastPage);
                // Written the same way as firstPage and after it, so a span with both pages set
                // comes out as {"firstPage":3,"lastPage":5}.
                global::System.Text.Json.JsonSerializer.Serialize<int?>(writer, __value_LastPage, NullableInt32);
            }
            // Ends the page-span object, after which RagChunk's handler goes on writing its
            // remaining members on the same writer.
            writer.WriteEndObject();
        }
    }
}
