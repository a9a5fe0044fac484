/*
 * Supplies System.Text.Json metadata for two model types, a full fine-tuning spec and a function
 * call, as part of a partial serializer context. Each Create_ method first runs a runtime custom
 * converter check. Only when that check returns false does it build object metadata from a
 * parameterless creator, a property initializer passed as a function, and a direct write handler.
 * Both branches then set this context as the metadata's originating resolver. The public
 * FunctionCall property resolves its metadata once through the context's options and caches it.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Google.GenAI {
    internal partial class GenAIJsonContext : JsonSerializerContext {
        /// <summary>
        /// When the converter check succeeds, its out value is returned unchanged except for the
        /// resolver stamp below; otherwise the block assigns freshly built metadata.
        /// </summary>
        private JsonTypeInfo<Types.FullFineTuningSpec> Create_FullFineTuningSpec(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.FullFineTuningSpec>(options, out JsonTypeInfo<global::Google.GenAI.Types.FullFineTuningSpec> jsonTypeInfo))
            {
            JsonObjectInfoValues<global::Google.GenAI.Types.FullFineTuningSpec> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.FullFineTuningSpec>
            {
                // Reading creates an empty spec through the parameterless constructor and fills it
                // through the setters in FullFineTuningSpecPropInit. The initializer is passed as
                // a function, so the property array is built only when the library calls it.
                ObjectCreator = static () => new global::Google.GenAI.Types.FullFineTuningSpec(),
                PropertyMetadataInitializer = _ => FullFineTuningSpecPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FullFineTuningSpec).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = FullFineTuningSpecSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.FullFineTuningSpec>(options, objectInfo);
            // A null value leaves number handling to the options instead of fixing it for this
            // type.
            jsonTypeInfo.NumberHandling = null;
            }

            // This runs on both branches, so custom-converter metadata is stamped with this
            // resolver too.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds three descriptors in declaration order: index 0 is hyperParameters, 1 is
        /// trainingDatasetUri and 2 is validationDatasetUri. Each maps a C# property to a camelCase
        /// JSON name and is skipped on write when null. This matches the null checks in
        /// FullFineTuningSpecSerializeHandler, so changing one side without the other makes
        /// metadata-driven output differ from the handler's output.
        /// </summary>
        private static JsonPropertyInfo[] FullFineTuningSpecPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.SupervisedHyperParameters?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FullFineTuningSpec),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FullFineTuningSpec)obj).HyperParameters,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FullFineTuningSpec)obj).HyperParameters = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HyperParameters",
                JsonPropertyName = "hyperParameters",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FullFineTuningSpec).GetProperty("HyperParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Google.GenAI.Types.SupervisedHyperParameters), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FullFineTuningSpec),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FullFineTuningSpec)obj).TrainingDatasetUri,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FullFineTuningSpec)obj).TrainingDatasetUri = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrainingDatasetUri",
                JsonPropertyName = "trainingDatasetUri",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FullFineTuningSpec).GetProperty("TrainingDatasetUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FullFineTuningSpec),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FullFineTuningSpec)obj).ValidationDatasetUri,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FullFineTuningSpec)obj).ValidationDatasetUri = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ValidationDatasetUri",
                JsonPropertyName = "validationDatasetUri",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FullFineTuningSpec).GetProperty("ValidationDatasetUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // The array size of three in the allocation above must equal the number of descriptors
            // filled here.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes the spec directly without consulting the property descriptors. A null spec
        /// becomes a JSON null. Otherwise members are written in descriptor order and each null
        /// member is left out entirely. For example, a spec with only TrainingDatasetUri set to "x"
        /// yields {"trainingDatasetUri":"x"}, and an all-null spec yields {}.
        /// </summary>
        private void FullFineTuningSpecSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.FullFineTuningSpec? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
                {
                    var hyperParametersValue = value.HyperParameters;
                    if (hyperParametersValue != null)
                    {
                        // The name is written on its own because the next call writes only a value
                        // at the writer's current position.
                        writer.WritePropertyName(PropName_hyperParameters);
                        // The nested object goes through the Serialize overload that takes type
                        // metadata, so it is written from this context's metadata for that type.
                        JsonSerializer.Serialize(writer, hyperParametersValue, SupervisedHyperParameters);
                    }
                }

                {
                    var trainingDatasetUriValue = value.TrainingDatasetUri;
                    if (trainingDatasetUriValue != null)
                    {
                        // WriteString writes the name and the escaped string value in one call.
                        writer.WriteString(PropName_trainingDatasetUri, trainingDatasetUriValue);
                    }
                }

                {
                    var validationDatasetUriValue = value.ValidationDatasetUri;
                    if (validationDatasetUriValue != null)
                    {
                        writer.WriteString(PropName_validationDatasetUri, validationDatasetUriValue);
                    }
                }

            writer.WriteEndObject();
        }

        /// <summary>
        /// The first read asks Options for the metadata and casts it to the typed form; later reads
        /// return the stored instance. The cast requires Options to resolve FunctionCall to
        /// metadata typed for FunctionCall.
        /// </summary>
        public JsonTypeInfo<Types.FunctionCall> FunctionCall
        {
            get => _FunctionCall ?? (_FunctionCall = (JsonTypeInfo<global::Google.GenAI.Types.FunctionCall>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.FunctionCall)));
        }

        /// <summary>
        /// Follows the same steps as the spec factory: a converter check, then metadata built from
        /// a parameterless creator, the function-call property initializer and its write handler.
        /// </summary>
        private JsonTypeInfo<Types.FunctionCall> Create_FunctionCall(JsonSerializerOptions options) {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.FunctionCall>(options, out JsonTypeInfo<global::Google.GenAI.Types.FunctionCall> jsonTypeInfo))
            {
            JsonObjectInfoValues<global::Google.GenAI.Types.FunctionCall> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.FunctionCall>
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.FunctionCall(),
                PropertyMetadataInitializer = _ => FunctionCallPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FunctionCall).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = FunctionCallSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.FunctionCall>(options, objectInfo);
            // As with the spec, a null setting defers number handling to the options.
            jsonTypeInfo.NumberHandling = null;
            }

            // The resolver is recorded whether the metadata came from the converter check or was
            // built above.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
