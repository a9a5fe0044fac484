/*
 * Describes to System.Text.Json how to read and write TranslationConfig, TunedModel and
 * TunedModelCheckpoint objects from explicit metadata listed here. For each type, a PropInit
 * method lists its properties (CLR name, camelCase JSON name, getter, setter, skip-when-null
 * rule), a Create_ method turns that into a JsonTypeInfo, and a public property caches the result
 * it gets through Options. TranslationConfig and TunedModel also have serialize handlers that
 * write JSON straight to a Utf8JsonWriter, and TunedModel's handler passes its checkpoint list to
 * ListTunedModelCheckpointSerializeHandler. The shown members belong to one partial context and
 * share its cached fields and PropName_ values.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext
        : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds metadata for the two TranslationConfig properties in a fixed order,
        /// echoTargetLanguage then targetLanguageCode; the array size has to match the number of
        /// slots filled below, or a slot is left null.
        /// </summary>
        private static JsonPropertyInfo[] TranslationConfigPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // Both entries use WhenWritingNull, so a null property is left out of the output on
            // the metadata path, which matches the explicit null checks in
            // TranslationConfigSerializeHandler. AttributeProviderFactory is a deferred reflection
            // lookup of the CLR property, used to expose its attributes.
            var info0 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.TranslationConfig),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.TranslationConfig)obj).EchoTargetLanguage,
                Setter = static (obj, value) => ((Google.GenAI.Types.TranslationConfig)obj).EchoTargetLanguage = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "EchoTargetLanguage",
                JsonPropertyName = "echoTargetLanguage",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.TranslationConfig).GetProperty("EchoTargetLanguage", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool?), types: [], modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.TranslationConfig),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.TranslationConfig)obj).TargetLanguageCode,
                Setter = static (obj, value) => ((Google.GenAI.Types.TranslationConfig)obj).TargetLanguageCode = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "TargetLanguageCode",
                JsonPropertyName = "targetLanguageCode",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.TranslationConfig).GetProperty("TargetLanguageCode", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: [], modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes a TranslationConfig directly to the writer. A null instance becomes the JSON
        /// literal null, not an empty object. Otherwise each property is written only when
        /// non-null, so a config with only TargetLanguageCode set to "de" produces an object with
        /// that single member.
        /// </summary>
        private void TranslationConfigSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.TranslationConfig? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            bool? echoTargetLanguage = value.EchoTargetLanguage;
            if (echoTargetLanguage != null)
            {
                writer.WritePropertyName(PropName_echoTargetLanguage);
                // The nullable bool goes through JsonSerializer with the context's NullableBoolean
                // metadata, while the string below is written in one WriteString call that emits
                // both name and value.
                JsonSerializer.Serialize(writer, echoTargetLanguage, NullableBoolean);
            }

            string? targetLanguageCode = value.TargetLanguageCode;
            if (targetLanguageCode != null)
            {
                writer.WriteString(PropName_targetLanguageCode, targetLanguageCode);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Resolves TunedModel metadata through Options on first access and stores it in
        /// _TunedModel, so later reads return the stored instance instead of resolving it again.
        /// </summary>
        public JsonTypeInfo<Google.GenAI.Types.TunedModel> TunedModel
                    => _TunedModel ??= (JsonTypeInfo<Google.GenAI.Types.TunedModel>)Options.GetTypeInfo(typeof(Google.GenAI.Types.TunedModel));

        private JsonTypeInfo<Google.GenAI.Types.TunedModel> Create_TunedModel(JsonSerializerOptions options)
        {
            // When this call returns true, its out metadata is used as is and the object metadata
            // below is not built; either way the result is tagged with this context afterwards.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.TunedModel>(options, out JsonTypeInfo<Google.GenAI.Types.TunedModel> jsonTypeInfo))
            {
                // Instances are made with the parameterless constructor and then filled through
                // the property setters. Property metadata is produced lazily by TunedModelPropInit
                // with the captured options, ignoring the initializer's own argument.
                // SerializeHandler supplies the direct-writing path for whole TunedModel objects.
                var objectInfo = new JsonObjectInfoValues<Google.GenAI.Types.TunedModel>
                {
                    ObjectCreator = static () => new Google.GenAI.Types.TunedModel(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TunedModelPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Google.GenAI.Types.TunedModel).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, types: [], modifiers: null),
                    SerializeHandler = TunedModelSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Resetting to default leaves no type-level number handling override on this
                // metadata.
                jsonTypeInfo.NumberHandling = default;
            }
            // Set on both branches so the returned metadata is always tagged as coming from this
            // context, including metadata obtained from the runtime-converter check.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Lists the three TunedModel properties in order model, endpoint, checkpoints; each one is
        /// skipped on write when null, and the checkpoints entry is typed as a nullable List of
        /// TunedModelCheckpoint.
        /// </summary>
        private static JsonPropertyInfo[] TunedModelPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.TunedModel),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.TunedModel)obj).Model,
                Setter = static (obj, value) => ((Google.GenAI.Types.TunedModel)obj).Model = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Model",
                JsonPropertyName = "model",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.TunedModel).GetProperty("Model", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: [], modifiers: null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.TunedModel),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.TunedModel)obj).Endpoint,
                Setter = static (obj, value) => ((Google.GenAI.Types.TunedModel)obj).Endpoint = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Endpoint",
                JsonPropertyName = "endpoint",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.TunedModel).GetProperty("Endpoint", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: [], modifiers: null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<List<Google.GenAI.Types.TunedModelCheckpoint>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.TunedModel),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.TunedModel)obj).Checkpoints,
                Setter = static (obj, value) => ((Google.GenAI.Types.TunedModel)obj).Checkpoints = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Checkpoints",
                JsonPropertyName = "checkpoints",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.TunedModel).GetProperty("Checkpoints", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(List<Google.GenAI.Types.TunedModelCheckpoint>), types: [], modifiers: null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        /// <summary>
        /// Writes TunedModel members in the same order as TunedModelPropInit and omits any null
        /// member. For example, a model with Model set and both Endpoint and Checkpoints null
        /// yields an object containing only the model member, and a null TunedModel yields the JSON
        /// literal null.
        /// </summary>
        private void TunedModelSerializeHandler(Utf8JsonWriter writer, Google.GenAI.Types.TunedModel? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string? model = value.Model;
            if (model != null)
            {
                writer.WriteString(PropName_model, model);
            }
            string? endpoint = value.Endpoint;
            if (endpoint != null)
            {
                writer.WriteString(PropName_endpoint, endpoint);
            }
            List<Google.GenAI.Types.TunedModelCheckpoint>? checkpoints = value.Checkpoints;
            if (checkpoints != null)
            {
                // The property name is written here first, so
                // ListTunedModelCheckpointSerializeHandler is called at a point where the writer
                // expects a value.
                writer.WritePropertyName(PropName_checkpoints);
                ListTunedModelCheckpointSerializeHandler(writer, checkpoints);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached the same way as TunedModel, in _TunedModelCheckpoint, on the first read.
        /// </summary>
        public JsonTypeInfo<Google.GenAI.Types.TunedModelCheckpoint> TunedModelCheckpoint
                    => _TunedModelCheckpoint ??= (JsonTypeInfo<Google.GenAI.Types.TunedModelCheckpoint>)Options.GetTypeInfo(typeof(Google.GenAI.Types.TunedModelCheckpoint));

        /// <summary>
        /// Builds TunedModelCheckpoint metadata the same way as Create_TunedModel, except that
        /// SerializeHandler is null, so a single checkpoint has no direct-writing handler here and
        /// the serializer works from the property metadata given by TunedModelCheckpointPropInit.
        /// </summary>
        private JsonTypeInfo<Google.GenAI.Types.TunedModelCheckpoint> Create_TunedModelCheckpoint(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.TunedModelCheckpoint>(options, out JsonTypeInfo<Google.GenAI.Types.TunedModelCheckpoint> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<Google.GenAI.Types.TunedModelCheckpoint>
                {
                    ObjectCreator = static () => new Google.GenAI.Types.TunedModelCheckpoint(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TunedModelCheckpointPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Google.GenAI.Types.TunedModelCheckpoint).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, types: [], modifiers: null),
                    SerializeHandler = null
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }
            // As in Create_TunedModel, tagging happens after the branch so both the
            // runtime-converter result and the freshly built metadata carry this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
