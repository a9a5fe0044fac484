/*
 * Supplies System.Text.Json metadata for Behavior, nullable Behavior, BigQuerySource and
 * BatchJobSource through this serializer context. Each public property resolves its type info once
 * through Options.GetTypeInfo and caches it, and the options call back into the matching private
 * Create_ method. Behavior is handled whole by BehaviorConverter, and Behavior? wraps that
 * converter so a JSON null maps to a null value. BigQuerySource and BatchJobSource are described
 * property by property, with a hand-written serialize handler that writes the same properties in
 * the same order and skips nulls.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        public JsonTypeInfo<Behavior> Behavior
        {
            // The first access asks Options for the info and stores it in the backing field. Later
            // accesses return the stored instance, so every caller shares one JsonTypeInfo for
            // these options.
            get => _Behavior ?? (_Behavior = (JsonTypeInfo<Behavior>)Options.GetTypeInfo(typeof(Behavior)));
        }

        /// <summary>
        /// The options call this when they first need Behavior metadata. The result is a value-kind
        /// info, so Behavior is read and written entirely by a converter rather than property by
        /// property.
        /// </summary>
        private JsonTypeInfo<Behavior> Create_Behavior(JsonSerializerOptions options)
        {
            // A type info returned by this helper is used as is. Only when it returns false does
            // the converter below get built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.Behavior>(options, out JsonTypeInfo<global::Google.GenAI.Types.Behavior> jsonTypeInfo))
            {
                // BehaviorConverter goes through ExpandConverter before being attached, and the
                // resulting converter governs both reading and writing of Behavior.
                JsonConverter converter = ExpandConverter(typeof(global::Google.GenAI.Types.Behavior), new global::Google.GenAI.Types.BehaviorConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.Behavior>(options, converter);
            }
            // Set on both branches, so even a type info obtained from the helper above is reported
            // as coming from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<Behavior?> NullableBehavior
        {
            get => _NullableBehavior ?? (_NullableBehavior = (JsonTypeInfo<Behavior?>)Options.GetTypeInfo(typeof(Behavior?)));
        }

        /// <summary>
        /// Behavior? is a Nullable&lt;Behavior&gt;, which makes Behavior a value type. Its
        /// converter returns null for a JSON null and otherwise defers to whatever converter the
        /// options hold for Behavior, which is the one built in Create_Behavior.
        /// </summary>
        private JsonTypeInfo<Behavior?> Create_NullableBehavior(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.Behavior?>(options, out JsonTypeInfo<global::Google.GenAI.Types.Behavior?> jsonTypeInfo))
            {
                // The underlying Behavior converter comes from the options rather than from a new
                // BehaviorConverter, so a converter change made in Create_Behavior also applies
                // here.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.Behavior>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.Behavior?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<BigQuerySource> BigQuerySource
        {
            get => _BigQuerySource ?? (_BigQuerySource = (JsonTypeInfo<BigQuerySource>)Options.GetTypeInfo(typeof(BigQuerySource)));
        }

        private JsonTypeInfo<BigQuerySource> Create_BigQuerySource(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.BigQuerySource>(options, out JsonTypeInfo<global::Google.GenAI.Types.BigQuerySource> jsonTypeInfo))
            {
                // Instances are built with the parameterless constructor and filled through
                // property setters, since no parameterized constructor is given. Property metadata
                // is built lazily from the captured options. The attribute provider reflects the
                // same parameterless constructor, public or not. SerializeHandler gives a direct
                // write path that does not go through per-property metadata.
                JsonObjectInfoValues<global::Google.GenAI.Types.BigQuerySource> objectInfo = new()
                {
                    ObjectCreator = () => new global::Google.GenAI.Types.BigQuerySource(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => BigQuerySourcePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BigQuerySource).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, types: Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = BigQuerySourceSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.BigQuerySource>(options, objectInfo);
                // A null here means number handling is not overridden for this type and follows
                // the options.
                jsonTypeInfo.NumberHandling = null;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds one JsonPropertyInfo for each BatchJobSource property, and the array index sets
        /// the order of the properties. Each entry has a typed getter and setter that cast the
        /// boxed object to BatchJobSource.
        /// </summary>
        private static JsonPropertyInfo[] BatchJobSourcePropInit(JsonSerializerOptions options)
        {
            // The size must equal the number of info blocks filled below. Adding a property means
            // growing this array and giving the new entry the next index.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[6];

            // A null Converter lets the options pick the converter for the property type.
            // WhenWritingNull drops the property from the output while it is null. PropertyName is
            // the C# member and JsonPropertyName is the camelCase key in the JSON.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobSource),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobSource)obj).Format,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobSource)obj).Format = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Format",
                JsonPropertyName = "format",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobSource).GetProperty("Format", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<System.Type>(), modifiers: null)
            };
            // The attribute provider looks the property up by name and by exact return type. If
            // the property's type changes, returnType must change too, or the lookup finds
            // nothing.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // The list's element converter comes from the options like any other type. Only a null
            // list is skipped, and an empty list is still written.
            var info1 = new JsonPropertyInfoValues<List<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobSource),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobSource)obj).GcsUri,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobSource)obj).GcsUri = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GcsUri",
                JsonPropertyName = "gcsUri",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobSource).GetProperty("GcsUri", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(List<string>), types: Array.Empty<System.Type>(), modifiers: null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobSource),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobSource)obj).BigqueryUri,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobSource)obj).BigqueryUri = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BigqueryUri",
                JsonPropertyName = "bigqueryUri",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobSource).GetProperty("BigqueryUri", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<System.Type>(), modifiers: null)
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobSource),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobSource)obj).FileName,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobSource)obj).FileName = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FileName",
                JsonPropertyName = "fileName",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobSource).GetProperty("FileName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<System.Type>(), modifiers: null)
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Nested InlinedRequest items use the metadata this context holds for that type.
            var info4 = new JsonPropertyInfoValues<List<InlinedRequest>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobSource),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobSource)obj).InlinedRequests,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobSource)obj).InlinedRequests = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InlinedRequests",
                JsonPropertyName = "inlinedRequests",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobSource).GetProperty("InlinedRequests", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(List<InlinedRequest>), types: Array.Empty<System.Type>(), modifiers: null)
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            var info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobSource),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobSource)obj).VertexDatasetName,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobSource)obj).VertexDatasetName = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VertexDatasetName",
                JsonPropertyName = "vertexDatasetName",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobSource).GetProperty("VertexDatasetName", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: Array.Empty<System.Type>(), modifiers: null)
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            return properties;
        }

        /// <summary>
        /// Writes BatchJobSource directly and mirrors the metadata above. It uses the same six keys
        /// in the same order and omits any property whose value is null. For example, if Format is
        /// "jsonl" and every other property is null, the output is {"format":"jsonl"}.
        /// </summary>
        private void BatchJobSourceSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.BatchJobSource value)
        {
            // A null instance is written as the JSON literal null, not as an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each property is read once into a local, so the getter runs once for both the null
            // check and the write.
            var valueFormat = value.Format;
            if (valueFormat != null)
            {
                writer.WriteString(PropName_format, valueFormat);
            }

            // For a list property, the key is written first and the list handler then writes the
            // array as that key's value. An empty list yields the key with an empty array.
            var valueGcsUri = value.GcsUri;
            if (valueGcsUri != null)
            {
                writer.WritePropertyName(PropName_gcsUri);
                ListStringSerializeHandler(writer, valueGcsUri);
            }

            var valueBigqueryUri = value.BigqueryUri;
            if (valueBigqueryUri != null)
            {
                writer.WriteString(PropName_bigqueryUri, valueBigqueryUri);
            }

            var valueFileName = value.FileName;
            if (valueFileName != null)
            {
                writer.WriteString(PropName_fileName, valueFileName);
            }

            // Each request in the list is written by ListInlinedRequestSerializeHandler, not by
            // the options.
            var valueInlinedRequests = value.InlinedRequests;
            if (valueInlinedRequests != null)
            {
                writer.WritePropertyName(PropName_inlinedRequests);
                ListInlinedRequestSerializeHandler(writer, valueInlinedRequests);
            }

            var valueVertexDatasetName = value.VertexDatasetName;
            if (valueVertexDatasetName != null)
            {
                writer.WriteString(PropName_vertexDatasetName, valueVertexDatasetName);
            }

            // Closes the object opened above. Each property branch stays balanced on its own, so
            // skipping a property leaves the writer valid.
            writer.WriteEndObject();
        }
    }
}
