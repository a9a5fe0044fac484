/*
 * Supplies System.Text.Json serialization contracts for several string-keyed dictionaries and
 * generic lists used by the partial GenAIJsonContext. Each public property caches its contract in
 * a backing field on first read, and gets it through Options.GetTypeInfo rather than building it
 * directly. Each Create_ method first gives TryGetTypeInfoForRuntimeCustomConverter a chance to
 * produce the contract. Only if that fails does it build one with JsonMetadataServices, from a
 * parameterless factory and, for most types, a fast-path writer. Those writers emit null for a
 * null collection, and otherwise an object or array whose entries come from Utf8JsonWriter
 * primitives or from element handlers elsewhere in the class.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI {
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {

        /// <summary>
        /// Builds the contract for Dictionary&lt;string, Schema&gt;. The result is marked with this
        /// context as its originating resolver whether it came from a runtime converter or from the
        /// metadata built here.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Google.GenAI.Types.Schema>>? Create_DictionaryStringSchema(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, global::Google.GenAI.Types.Schema>>? info;
            // When the helper returns true it has already produced info, so the block below is
            // skipped and neither the factory nor the serialize handler is set on that path.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, global::Google.GenAI.Types.Schema>>(options, out info))
            {
                // ObjectCreator gives reading an empty dictionary to fill. SerializeHandler is the
                // write path used for this dictionary.
                JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, global::Google.GenAI.Types.Schema>> collectionInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, global::Google.GenAI.Types.Schema>(),
                    SerializeHandler = DictionaryStringSchemaSerializeHandler
                };

                // The type arguments are the collection type, then the key type, then the value
                // type. A string key means JSON property names map straight to dictionary keys.
                info = JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, global::Google.GenAI.Types.Schema>, string, global::Google.GenAI.Types.Schema>(options, collectionInfo);
                // Default number handling keeps numbers as plain JSON numbers, with no reading
                // from or writing to quoted strings.
                info.NumberHandling = default;
            }
            // Assigned after the if, so both the converter path and the metadata path report this
            // context as their source.
            info.OriginatingResolver = this;
            return info;
        }

        /// <summary>
        /// Writes the dictionary as a single JSON object. Each key becomes a property name and each
        /// value is written by the Schema contract of this context. For example, one entry "name"
        /// mapped to a Schema yields {"name": ...}, with the value being whatever that contract
        /// writes.
        /// </summary>
        private void DictionaryStringSchemaSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.Dictionary<string, global::Google.GenAI.Types.Schema>? value)
        {
            // A null dictionary becomes the JSON literal null rather than an empty object. An
            // empty dictionary falls through and becomes {}.
            if (value == null)
            {
                writer.WriteNullValue();
                // Returning early keeps the start and end object tokens from being written around
                // the null.
                return;
            }

            writer.WriteStartObject();

            foreach (global::System.Collections.Generic.KeyValuePair<string, global::Google.GenAI.Types.Schema> item in value)
            {
                // The key is passed straight to the writer, so no key naming policy is applied on
                // this path.
                writer.WritePropertyName(item.Key);
                // The value goes through the Schema type info of this context and is written into
                // the same writer, directly after its property name.
                JsonSerializer.Serialize(writer, item.Value, Schema);
            }

            // Closes the object opened above. The writer needs matching start and end tokens to
            // produce valid JSON.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, object>> DictionaryStringObject => _DictionaryStringObject ??= (JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, object>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, object>));

        /// <summary>
        /// Same construction as the Schema dictionary, except that no SerializeHandler is given.
        /// Writing this type is therefore left to the library's own dictionary handling, where each
        /// object value is written according to its runtime type.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, object>>? Create_DictionaryStringObject(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, object>>? info;
            // If a runtime converter supplies the contract, the factory below is never attached.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, object>>(options, out info))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, object>> collectionInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, object>(),
                };

                // This contract carries only the factory, which the library uses to create the
                // dictionary when reading.
                info = JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, object>, string, object>(options, collectionInfo);
                info.NumberHandling = default;
            }
            // Applied on both paths, as in the other Create_ methods.
            info.OriginatingResolver = this;
            return info;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>> DictionaryStringString => _DictionaryStringString ??= (JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.Dictionary<string, string>));

        /// <summary>
        /// Same construction for Dictionary&lt;string, string&gt;, attaching the handler defined
        /// next.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>>? Create_DictionaryStringString(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::System.Collections.Generic.Dictionary<string, string>>? info;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.Dictionary<string, string>>(options, out info))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.Dictionary<string, string>> collectionInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.Dictionary<string, string>(),
                    SerializeHandler = DictionaryStringStringSerializeHandler
                };

                info = JsonMetadataServices.CreateDictionaryInfo<global::System.Collections.Generic.Dictionary<string, string>, string, string>(options, collectionInfo);
                info.NumberHandling = default;
            }
            info.OriginatingResolver = this;
            return info;
        }

        /// <summary>
        /// Writes each pair as a string property. For example, an entry "lang" mapped to "en"
        /// becomes {"lang":"en"}.
        /// </summary>
        private void DictionaryStringStringSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.Dictionary<string, string>? value)
        {
            // A null dictionary becomes null. An empty one becomes {}.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            foreach (global::System.Collections.Generic.KeyValuePair<string, string> item in value)
            {
                // WriteString emits the name and the value in one call. A null string value is
                // written as JSON null rather than as an empty string.
                writer.WriteString(item.Key, item.Value);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.List<byte[]>> ListByteArray => _ListByteArray ??= (JsonTypeInfo<global::System.Collections.Generic.List<byte[]>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<byte[]>));

        /// <summary>
        /// Builds the contract for List&lt;byte[]&gt;. CreateListInfo takes the list type and then
        /// the element type.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.List<byte[]>>? Create_ListByteArray(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::System.Collections.Generic.List<byte[]>>? info;
            // A contract from a runtime converter replaces both the factory and the handler below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<byte[]>>(options, out info))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.List<byte[]>> collectionInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.List<byte[]>(),
                    SerializeHandler = ListByteArraySerializeHandler
                };

                info = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<byte[]>, byte[]>(options, collectionInfo);
                info.NumberHandling = default;
            }
            info.OriginatingResolver = this;
            return info;
        }

        /// <summary>
        /// Writes the list as a JSON array of base64 strings, one per byte array, in list order.
        /// </summary>
        private void ListByteArraySerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<byte[]>? value)
        {
            // A null list becomes null. An empty list becomes [].
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                // Each array is base64 encoded, so the bytes 1, 2, 3 become "AQID". A null element
                // converts to an empty span and is written as "" rather than null.
                writer.WriteBase64StringValue(value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.List<double>> ListDouble => _ListDouble ??= (JsonTypeInfo<global::System.Collections.Generic.List<double>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<double>));

        /// <summary>
        /// Builds the contract for List&lt;double&gt; in the same way, attaching its handler.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.List<double>>? Create_ListDouble(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::System.Collections.Generic.List<double>>? info;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<double>>(options, out info))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.List<double>> collectionInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.List<double>(),
                    SerializeHandler = ListDoubleSerializeHandler
                };

                info = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<double>, double>(options, collectionInfo);
                info.NumberHandling = default;
            }
            info.OriginatingResolver = this;
            return info;
        }

        /// <summary>
        /// Writes the list as a JSON array of numbers, in list order.
        /// </summary>
        private void ListDoubleSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<double>? value)
        {
            // A null list becomes null. An empty list becomes [].
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                // Each double is written as a JSON number. The writer throws for NaN or an
                // infinity, and the handler does not read the number handling set on the contract.
                writer.WriteNumberValue(value[i]);
            }

            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.AggregationResult>> ListAggregationResult => _ListAggregationResult ??= (JsonTypeInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.AggregationResult>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.AggregationResult>));

        /// <summary>
        /// Builds the contract for List&lt;AggregationResult&gt; in the same way, attaching its
        /// handler.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.AggregationResult>>? Create_ListAggregationResult(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.AggregationResult>>? info;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Google.GenAI.Types.AggregationResult>>(options, out info))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.AggregationResult>> collectionInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.List<global::Google.GenAI.Types.AggregationResult>(),
                    SerializeHandler = ListAggregationResultSerializeHandler
                };

                info = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.AggregationResult>, global::Google.GenAI.Types.AggregationResult>(options, collectionInfo);
                info.NumberHandling = default;
            }
            info.OriginatingResolver = this;
            return info;
        }

        /// <summary>
        /// Writes the list as a JSON array with one element per list entry, in list order.
        /// </summary>
        private void ListAggregationResultSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Google.GenAI.Types.AggregationResult>? value)
        {
            // A null list becomes null. An empty list becomes [] with no call to the element
            // handler.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                // The element handler writes into the same writer, so each element lands inside
                // the array opened above.
                AggregationResultSerializeHandler(writer, value[i]);
            }

            // Closing the array only after the loop keeps every element between the brackets.
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.BatchJob>> ListBatchJob => _ListBatchJob ??= (JsonTypeInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.BatchJob>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.BatchJob>));

        /// <summary>
        /// Builds the contract for List&lt;BatchJob&gt; in the same way, attaching its handler.
        /// </summary>
        private JsonTypeInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.BatchJob>>? Create_ListBatchJob(JsonSerializerOptions options)
        {
            JsonTypeInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.BatchJob>>? info;
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Collections.Generic.List<global::Google.GenAI.Types.BatchJob>>(options, out info))
            {
                JsonCollectionInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.BatchJob>> collectionInfo = new()
                {
                    ObjectCreator = static () => new global::System.Collections.Generic.List<global::Google.GenAI.Types.BatchJob>(),
                    SerializeHandler = ListBatchJobSerializeHandler
                };

                info = JsonMetadataServices.CreateListInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.BatchJob>, global::Google.GenAI.Types.BatchJob>(options, collectionInfo);
                info.NumberHandling = default;
            }
            info.OriginatingResolver = this;
            return info;
        }

        /// <summary>
        /// Writes the list as a JSON array by delegating each entry to BatchJobSerializeHandler.
        /// </summary>
        private void ListBatchJobSerializeHandler(Utf8JsonWriter writer, global::System.Collections.Generic.List<global::Google.GenAI.Types.BatchJob>? value)
        {
            // A null list becomes null. An empty list becomes [].
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartArray();

            for (int i = 0; i < value.Count; i++)
            {
                // Elements are written in index order into the array opened above.
                BatchJobSerializeHandler(writer, value[i]);
            }

            // Ends the array once every element has been written.
            writer.WriteEndArray();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.Blob>> ListBlob => _ListBlob ??= (JsonTypeInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.Blob>>)Options.GetTypeInfo(typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.Blob>));
    }
}
