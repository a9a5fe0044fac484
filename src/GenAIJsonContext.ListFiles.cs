/*
 * Supplies System.Text.Json source-generated metadata for the file-listing request and response
 * types, so they can be serialized without runtime reflection over their members. Each Create_
 * method builds a JsonTypeInfo from a parameterless constructor, a property initializer and a
 * serialize handler. The property initializers describe each nullable property with its camel-case
 * JSON name and a WhenWritingNull ignore rule. ListFilesParametersSerializeHandler writes the
 * request directly with Utf8JsonWriter and hands the nested config to
 * ListFilesConfigSerializeHandler. The ListFilesResponse property caches the response metadata
 * that the context's Options resolve.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;


namespace Google.GenAI {
#pragma warning disable
    internal partial class GenAIJsonContext : JsonSerializerContext {

        /// <summary>
        /// Builds the metadata for ListFilesParameters from the options passed in, so the result is
        /// tied to that options instance.
        /// </summary>
        private JsonTypeInfo<Types.ListFilesParameters> Create_ListFilesParameters(JsonSerializerOptions options)
        {
            // When the helper succeeds, its out value is used as it is, and none of the object
            // metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Types.ListFilesParameters>(options, out JsonTypeInfo<Types.ListFilesParameters> jsonTypeInfo))
            {
                // The property initializer is a lambda that captures options, so the property list
                // is built only when the serializer first asks for it.
                var objectInfo = new JsonObjectInfoValues<Types.ListFilesParameters>
                {
                    ObjectCreator = static () => new Types.ListFilesParameters(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ListFilesParametersPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListFilesParameters).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ListFilesParametersSerializeHandler
                };

                // CreateObjectInfo combines the creator, the property initializer and the
                // fast-path SerializeHandler into one JsonTypeInfo bound to these options.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Types.ListFilesParameters>(options, objectInfo);
                // A null NumberHandling sets no type-level override, so number handling falls back
                // to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            // This is set on both paths, including the converter path, so the returned metadata
            // always reports this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns exactly one entry because Config is the only serialized member, and it maps to
        /// the JSON name "config".
        /// </summary>
        private static JsonPropertyInfo[] ListFilesParametersPropInit(JsonSerializerOptions options) {
            var properties = new JsonPropertyInfo[1];
            // With WhenWritingNull, a null Config is left out when writing but is still read if
            // present. The setter's null-forgiving operator lets a JSON null assign null.
            // AttributeProviderFactory finds attributes by the literal name "Config" and the exact
            // type ListFilesConfig, so both must match the real property.
            var propInit1 = new JsonPropertyInfoValues<Types.ListFilesConfig?> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ListFilesParameters),
                Converter = null,
                Getter = static obj => ((Types.ListFilesParameters)obj).Config,
                Setter = static (obj, value) => ((Types.ListFilesParameters)obj).Config = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Config",
                JsonPropertyName = "config",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListFilesParameters).GetProperty("Config", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.ListFilesConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit1);

            return properties;
        }

        /// <summary>
        /// Fast-path writer that mirrors the metadata above. It writes null for a null request,
        /// "{}" when Config is null, and otherwise {"config":{...}}.
        /// </summary>
        private void ListFilesParametersSerializeHandler(Utf8JsonWriter writer, Types.ListFilesParameters? value)
        {
            // A null request becomes a JSON null literal rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();


            // The property is read once into a local, so the null check and the write see the same
            // value.
            var valueConfig = value.Config;
            // This check reproduces the WhenWritingNull rule from the property metadata, so the
            // fast path and the metadata path produce the same JSON.
            if (valueConfig != null)
            {
                // The property name is written first, then the nested handler writes the config's
                // own object as its value.
                writer.WritePropertyName(PropName_config);
                ListFilesConfigSerializeHandler(writer, valueConfig);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read asks Options for the metadata and stores it in the backing field. Later
        /// reads return the cached instance without consulting Options again. The cast assumes
        /// Options resolves ListFilesResponse to a typed JsonTypeInfo&lt;ListFilesResponse&gt;.
        /// </summary>
        public JsonTypeInfo<Types.ListFilesResponse> ListFilesResponse {
            get => _ListFilesResponse ??= (JsonTypeInfo<Types.ListFilesResponse>)Options.GetTypeInfo(typeof(Types.ListFilesResponse));
        }

        /// <summary>
        /// Follows the same pattern as Create_ListFilesParameters: metadata from a runtime
        /// converter if the helper finds one, otherwise object metadata with a lazy property list
        /// and a fast-path writer.
        /// </summary>
        private JsonTypeInfo<Types.ListFilesResponse> Create_ListFilesResponse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Types.ListFilesResponse>(options, out JsonTypeInfo<Types.ListFilesResponse> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<Types.ListFilesResponse>
                {
                    ObjectCreator = static () => new Types.ListFilesResponse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ListFilesResponsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListFilesResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ListFilesResponseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Types.ListFilesResponse>(options, objectInfo);
                // As for the request type, a null value defers number handling to the options.
                jsonTypeInfo.NumberHandling = null;
            }
            // The resolver is marked here on both paths, as in the request builder.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the five nullable response properties. Reading
        /// {"nextPageToken":"abc","files":[...]} fills NextPageToken and Files and leaves
        /// SdkHttpResponse, Data and NextPage null.
        /// </summary>
        private static JsonPropertyInfo[] ListFilesResponsePropInit(JsonSerializerOptions options) {
            // The array length must equal the number of slots filled below; any unfilled slot
            // would stay null.
            var properties = new JsonPropertyInfo[5];
            var propInit1 = new JsonPropertyInfoValues<Types.HttpResponse?> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ListFilesResponse),
                Converter = null,
                Getter = static obj => ((Types.ListFilesResponse)obj).SdkHttpResponse,
                Setter = static (obj, value) => ((Types.ListFilesResponse)obj).SdkHttpResponse = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SdkHttpResponse",
                JsonPropertyName = "sdkHttpResponse",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListFilesResponse).GetProperty("SdkHttpResponse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.HttpResponse), global::System.Array.Empty<global::System.Type>(), null),
            };
            // SdkHttpResponse goes to slot 0 under the JSON name "sdkHttpResponse" and, like every
            // property here, is left out on write when null.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, propInit1);

            // NextPageToken maps to "nextPageToken". It is a separate property from NextPage, so
            // each value is read from and written to its own JSON name.
            var propInit2 = new JsonPropertyInfoValues<string?> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ListFilesResponse),
                Converter = null,
                Getter = static obj => ((Types.ListFilesResponse)obj).NextPageToken,
                Setter = static (obj, value) => ((Types.ListFilesResponse)obj).NextPageToken = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NextPageToken",
                JsonPropertyName = "nextPageToken",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListFilesResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, propInit2);

            // Files holds a List<Types.File> under "files". Its elements go through the File
            // metadata that the options resolve.
            var propInit3 = new JsonPropertyInfoValues<List<Types.File>?> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ListFilesResponse),
                Converter = null,
                Getter = static obj => ((Types.ListFilesResponse)obj).Files,
                Setter = static (obj, value) => ((Types.ListFilesResponse)obj).Files = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Files",
                JsonPropertyName = "files",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListFilesResponse).GetProperty("Files", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(List<Types.File>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, propInit3);

            // Data is another list, of ClaudeFile, under "data". It sits beside Files, and each
            // one is filled only if its own JSON name appears in the input.
            var propInit4 = new JsonPropertyInfoValues<List<Types.ClaudeFile>?> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ListFilesResponse),
                Converter = null,
                Getter = static obj => ((Types.ListFilesResponse)obj).Data,
                Setter = static (obj, value) => ((Types.ListFilesResponse)obj).Data = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Data",
                JsonPropertyName = "data",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListFilesResponse).GetProperty("Data", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(List<Types.ClaudeFile>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, propInit4);

            // NextPage maps to "nextPage" and is distinct from "nextPageToken".
            var propInit5 = new JsonPropertyInfoValues<string?> {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ListFilesResponse),
                Converter = null,
                Getter = static obj => ((Types.ListFilesResponse)obj).NextPage,
                Setter = static (obj, value) => ((Types.ListFilesResponse)obj).NextPage = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "NextPage",
                JsonPropertyName = "nextPage",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListFilesResponse).GetProperty("NextPage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // The final slot is filled, so the array holds all five described properties in the
            // order they are declared here.
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, propInit5);

            // The serializer calls this through the PropertyMetadataInitializer lambda, so the
            // list is built when the serializer first asks for the properties.
            return properties;
        }
    }
}
