/*
 * Provides System.Text.Json source-generation metadata for several List<T> types used by the GenAI
 * JSON context. Each public list property fetches its metadata once from Options.GetTypeInfo and
 * caches it in a private field. Each Create_ method builds collection metadata from an empty-list
 * factory and a serialize handler, unless the options already yield metadata through a custom
 * converter. The serialize handlers write a list as a JSON array straight to the Utf8JsonWriter.
 * Each element is passed either to that element type's own serialize handler or to JsonSerializer
 * with the element type's metadata property.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;
using Google.GenAI;
namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the metadata for a list of weighted reward configs in the same way as the other
        /// Create_ methods here, tagging the result with this context in either case.
        /// </summary>
        private JsonTypeInfo<List<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>> Create_ListCompositeReinforcementTuningRewardConfigWeightedRewardConfig(JsonSerializerOptions options)
        {
            // When TryGetTypeInfoForRuntimeCustomConverter succeeds, the metadata it outputs is
            // returned as is, and the collection metadata below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>>(options, out JsonTypeInfo<List<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>> jsonTypeInfo))
            {
                // ObjectCreator gives deserialization an empty list to add the read elements to,
                // and SerializeHandler lets serialization write the list directly instead of going
                // through a converter.
                JsonCollectionInfoValues<List<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>> objectInfo = new JsonCollectionInfoValues<List<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>>
                {
                    ObjectCreator = () => new List<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>(),
                    SerializeHandler = ListCompositeReinforcementTuningRewardConfigWeightedRewardConfigSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>, CompositeReinforcementTuningRewardConfigWeightedRewardConfig>(options, objectInfo);
                // A null NumberHandling gives the list no number-handling setting of its own.
                jsonTypeInfo.NumberHandling = null;
            }
            // This runs on both branches, so metadata that came from the custom-converter path is
            // also marked as originating from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes JSON null for a null list and [] for an empty one; a two-element list becomes
        /// [x,y], with each element written by the weighted reward config handler in list order.
        /// </summary>
        private void ListCompositeReinforcementTuningRewardConfigWeightedRewardConfigSerializeHandler(Utf8JsonWriter writer, List<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                CompositeReinforcementTuningRewardConfigWeightedRewardConfigSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Stays null until ListContent is first read, then holds the fetched metadata.
        /// </summary>
        private JsonTypeInfo<List<Content>>? _ListContent;

        /// <summary>
        /// Metadata for type <see cref="List{T}" />&lt;<see cref="Content" />&gt;.
        /// </summary>
        public JsonTypeInfo<List<Content>> ListContent
        {
            // The first read asks the options for the metadata and stores it, and later reads
            // return the stored value; the cast throws InvalidCastException if the options return
            // metadata of another type.
            get => _ListContent ??= (JsonTypeInfo<List<Content>>)Options.GetTypeInfo(typeof(List<Content>));
        }

        /// <summary>
        /// Produces List&lt;Content&gt; metadata with the same custom-converter check, empty-list
        /// factory and handler wiring as the method above.
        /// </summary>
        private JsonTypeInfo<List<Content>> Create_ListContent(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<Content>>(options, out JsonTypeInfo<List<Content>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<Content>> objectInfo = new JsonCollectionInfoValues<List<Content>>
                {
                    ObjectCreator = () => new List<Content>(),
                    SerializeHandler = ListContentSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<Content>, Content>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null list becomes JSON null; otherwise each Content is written through
        /// ContentSerializeHandler inside one array, so three items give three values between the
        /// brackets.
        /// </summary>
        private void ListContentSerializeHandler(Utf8JsonWriter writer, List<Content>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                ContentSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Caches the List&lt;ContentEmbedding&gt; metadata after the first read of
        /// ListContentEmbedding.
        /// </summary>
        private JsonTypeInfo<List<ContentEmbedding>>? _ListContentEmbedding;

        /// <summary>
        /// Metadata for type <see cref="List{T}" />&lt;<see cref="ContentEmbedding" />&gt;.
        /// </summary>
        public JsonTypeInfo<List<ContentEmbedding>> ListContentEmbedding
        {
            get => _ListContentEmbedding ??= (JsonTypeInfo<List<ContentEmbedding>>)Options.GetTypeInfo(typeof(List<ContentEmbedding>));
        }

        /// <summary>
        /// Builds collection metadata for embedding lists, falling back to generated metadata only
        /// when no custom-converter metadata is produced.
        /// </summary>
        private JsonTypeInfo<List<ContentEmbedding>> Create_ListContentEmbedding(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<ContentEmbedding>>(options, out JsonTypeInfo<List<ContentEmbedding>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<ContentEmbedding>> objectInfo = new JsonCollectionInfoValues<List<ContentEmbedding>>
                {
                    ObjectCreator = () => new List<ContentEmbedding>(),
                    SerializeHandler = ListContentEmbeddingSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<ContentEmbedding>, ContentEmbedding>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes embeddings as one JSON array, or null when the list itself is null.
        /// </summary>
        private void ListContentEmbeddingSerializeHandler(Utf8JsonWriter writer, List<ContentEmbedding>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                ContentEmbeddingSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Holds the bucket-list metadata once ListDatasetDistributionDistributionBucket has been
        /// read.
        /// </summary>
        private JsonTypeInfo<List<DatasetDistributionDistributionBucket>>? _ListDatasetDistributionDistributionBucket;

        /// <summary>
        /// Metadata for type <see cref="List{T}" />&lt;<see cref="DatasetDistributionDistributionBucket" />&gt;.
        /// </summary>
        public JsonTypeInfo<List<DatasetDistributionDistributionBucket>> ListDatasetDistributionDistributionBucket
        {
            get => _ListDatasetDistributionDistributionBucket ??= (JsonTypeInfo<List<DatasetDistributionDistributionBucket>>)Options.GetTypeInfo(typeof(List<DatasetDistributionDistributionBucket>));
        }

        /// <summary>
        /// Builds bucket-list metadata; the serialize handler set here writes each element through
        /// the serializer rather than a per-element handler.
        /// </summary>
        private JsonTypeInfo<List<DatasetDistributionDistributionBucket>> Create_ListDatasetDistributionDistributionBucket(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<DatasetDistributionDistributionBucket>>(options, out JsonTypeInfo<List<DatasetDistributionDistributionBucket>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<DatasetDistributionDistributionBucket>> objectInfo = new JsonCollectionInfoValues<List<DatasetDistributionDistributionBucket>>
                {
                    ObjectCreator = () => new List<DatasetDistributionDistributionBucket>(),
                    SerializeHandler = ListDatasetDistributionDistributionBucketSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<DatasetDistributionDistributionBucket>, DatasetDistributionDistributionBucket>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private void ListDatasetDistributionDistributionBucketSerializeHandler(Utf8JsonWriter writer, List<DatasetDistributionDistributionBucket>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Each bucket goes through JsonSerializer.Serialize with the
                // DatasetDistributionDistributionBucket metadata property, so elements are written
                // by whatever that metadata resolves to, including a converter.
                JsonSerializer.Serialize(writer, value[i], DatasetDistributionDistributionBucket);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Holds the endpoint-list metadata after ListEndpoint is first read.
        /// </summary>
        private JsonTypeInfo<List<Endpoint>>? _ListEndpoint;

        /// <summary>
        /// Metadata for type <see cref="List{T}" />&lt;<see cref="Endpoint" />&gt;.
        /// </summary>
        public JsonTypeInfo<List<Endpoint>> ListEndpoint
        {
            get => _ListEndpoint ??= (JsonTypeInfo<List<Endpoint>>)Options.GetTypeInfo(typeof(List<Endpoint>));
        }

        /// <summary>
        /// Builds List&lt;Endpoint&gt; metadata with the shared pattern of custom-converter check,
        /// list factory and serialize handler.
        /// </summary>
        private JsonTypeInfo<List<Endpoint>> Create_ListEndpoint(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<Endpoint>>(options, out JsonTypeInfo<List<Endpoint>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<Endpoint>> objectInfo = new JsonCollectionInfoValues<List<Endpoint>>
                {
                    ObjectCreator = () => new List<Endpoint>(),
                    SerializeHandler = ListEndpointSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<Endpoint>, Endpoint>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Writes null for a null list; otherwise brackets the elements, writing each one with
        /// EndpointSerializeHandler in index order.
        /// </summary>
        private void ListEndpointSerializeHandler(Utf8JsonWriter writer, List<Endpoint>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                EndpointSerializeHandler(writer, value[i]);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Holds the entity-label-list metadata after ListEntityLabel is first read.
        /// </summary>
        private JsonTypeInfo<List<EntityLabel>>? _ListEntityLabel;

        /// <summary>
        /// Metadata for type <see cref="List{T}" />&lt;<see cref="EntityLabel" />&gt;.
        /// </summary>
        public JsonTypeInfo<List<EntityLabel>> ListEntityLabel
        {
            get => _ListEntityLabel ??= (JsonTypeInfo<List<EntityLabel>>)Options.GetTypeInfo(typeof(List<EntityLabel>));
        }

        /// <summary>
        /// Builds List&lt;EntityLabel&gt; metadata; its handler, like the bucket one, writes
        /// elements through the serializer.
        /// </summary>
        private JsonTypeInfo<List<EntityLabel>> Create_ListEntityLabel(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<List<EntityLabel>>(options, out JsonTypeInfo<List<EntityLabel>> jsonTypeInfo))
            {
                JsonCollectionInfoValues<List<EntityLabel>> objectInfo = new JsonCollectionInfoValues<List<EntityLabel>>
                {
                    ObjectCreator = () => new List<EntityLabel>(),
                    SerializeHandler = ListEntityLabelSerializeHandler
                };
                jsonTypeInfo = JsonMetadataServices.CreateListInfo<List<EntityLabel>, EntityLabel>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// A null list gives JSON null and an empty list gives [].
        /// </summary>
        private void ListEntityLabelSerializeHandler(Utf8JsonWriter writer, List<EntityLabel>? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartArray();
            for (int i = 0; i < value.Count; i++)
            {
                // Elements are written by JsonSerializer.Serialize with the EntityLabel metadata
                // property, not by a direct element handler.
                JsonSerializer.Serialize(writer, value[i], EntityLabel);
            }
            writer.WriteEndArray();
        }

        /// <summary>
        /// Holds the EvaluateDatasetRun list metadata once fetched.
        /// </summary>
        private JsonTypeInfo<List<EvaluateDatasetRun>>? _ListEvaluateDatasetRun;

        /// <summary>
        /// Metadata for type <see cref="List{T}" />&lt;<see cref="EvaluateDatasetRun" />&gt;.
        /// </summary>
        public JsonTypeInfo<List<EvaluateDatasetRun>> ListEvaluateDatasetRun
        {
            // Fetches List<EvaluateDatasetRun> metadata from the options on the first read and
            // returns the cached value afterwards.
            get => _ListEvaluateDatasetRun ??= (JsonTypeInfo<List<EvaluateDatasetRun>>)Options.GetTypeInfo(typeof(List<EvaluateDatasetRun>));
        }
    }
}
