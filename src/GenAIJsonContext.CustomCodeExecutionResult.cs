/*
 * Supplies System.Text.Json source-generated metadata and fast-path writers for a few GenAI model
 * types, as part of the shared GenAIJsonContext. Public accessors get a type's JsonTypeInfo from
 * the context's Options and cache it in a backing field. Create_ factories build object metadata
 * from a parameterless constructor and a lazily run property initializer. The initializers map
 * each CLR property to its camelCase JSON name, with getters and setters. Serialize handlers write
 * straight to a Utf8JsonWriter, skip null properties to match the WhenWritingNull setting, and
 * hand nested objects to other handlers in this context.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Nodes;
using Google.GenAI.Types;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        public JsonTypeInfo<global::Google.GenAI.Types.CustomCodeExecutionResult> CustomCodeExecutionResult
        {
            // The first read asks Options for the metadata and stores the cast result in the
            // backing field; later reads return the cached instance and skip the lookup. The cast
            // holds because the lookup is made with this same type.
            get => _CustomCodeExecutionResult ??= (JsonTypeInfo<global::Google.GenAI.Types.CustomCodeExecutionResult>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.CustomCodeExecutionResult));
        }

        /// <summary>
        /// Builds the metadata for CustomCodeExecutionResult under the given options. Generated
        /// object info is used only when no runtime custom converter is found for the type.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.CustomCodeExecutionResult> Create_CustomCodeExecutionResult(JsonSerializerOptions options)
        {
            // When this returns true, the out value already carries metadata from a converter
            // registered at runtime, and everything inside the if is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.CustomCodeExecutionResult>(options, out JsonTypeInfo<global::Google.GenAI.Types.CustomCodeExecutionResult> jsonTypeInfo))
            {
                // Deserialization calls the parameterless constructor and then fills properties
                // through their setters. No constructor parameters are described. The property
                // list is built only when the runtime first runs PropertyMetadataInitializer.
                JsonObjectInfoValues<global::Google.GenAI.Types.CustomCodeExecutionResult> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.CustomCodeExecutionResult(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CustomCodeExecutionResultPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.CustomCodeExecutionResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CustomCodeExecutionResultSerializeHandler
                };

                // Combines the options with the object description. SerializeHandler gives this
                // info a fast path that can bypass the per-property metadata.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.CustomCodeExecutionResult>(options, objectInfo);
                // A null NumberHandling means the type adds no override, so number handling comes
                // from the options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, including metadata from a runtime converter, so the result is
            // tied to this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the one serialized member of CustomCodeExecutionResult. The array size must
        /// equal the number of entries filled below.
        /// </summary>
        private static JsonPropertyInfo[] CustomCodeExecutionResultPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[1];

            // Score is a nullable double named "score" in JSON. WhenWritingNull drops it from
            // output when it has no value, and a missing "score" on read leaves it null.
            var info0 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.CustomCodeExecutionResult),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.CustomCodeExecutionResult)obj).Score,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.CustomCodeExecutionResult)obj).Score = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Score",
                JsonPropertyName = "score",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CustomCodeExecutionResult).GetProperty("Score", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(double?), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Turns the description into runtime property metadata for the Score slot.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<double?>(options, info0);

            return properties;
        }

        /// <summary>
        /// Hand-written serializer for CustomCodeExecutionResult. A null instance writes a JSON
        /// null. Score 0.5 gives {"score":0.5}, and a null Score gives {}.
        /// </summary>
        private void CustomCodeExecutionResultSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.CustomCodeExecutionResult? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Reading the property once into a local means the null check and the value that gets
            // written come from the same read.
            var __score = value.Score;
            if (__score != null)
            {
                writer.WritePropertyName(PropName_score);
                // The value is passed through the NullableDouble type info instead of a direct
                // number write, so its formatting follows that metadata.
                global::System.Text.Json.JsonSerializer.Serialize(writer, __score, NullableDouble);
            }
            writer.WriteEndObject();
        }

        /// <summary>
        /// Same cached lookup as the accessor above, but for CustomizedAvatar.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.CustomizedAvatar> CustomizedAvatar
        {
            get => _CustomizedAvatar ??= (JsonTypeInfo<global::Google.GenAI.Types.CustomizedAvatar>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.CustomizedAvatar));
        }

        /// <summary>
        /// Same build sequence as Create_CustomCodeExecutionResult, for CustomizedAvatar, using
        /// CustomizedAvatarPropInit and CustomizedAvatarSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.CustomizedAvatar> Create_CustomizedAvatar(JsonSerializerOptions options)
        {
            // A converter found at runtime takes precedence here as well, and then the generated
            // object info is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.CustomizedAvatar>(options, out JsonTypeInfo<global::Google.GenAI.Types.CustomizedAvatar> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Google.GenAI.Types.CustomizedAvatar> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.CustomizedAvatar(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CustomizedAvatarPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.CustomizedAvatar).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CustomizedAvatarSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.CustomizedAvatar>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the four members of CreateTuningJobParametersPrivate. Each entry fills the
        /// next array slot, so adding a member means growing the array size too.
        /// </summary>
        private static JsonPropertyInfo[] CreateTuningJobParametersPrivatePropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];

            // BaseModel maps to "baseModel". The setter's null-forgiving operator only silences
            // the nullability warning, so a JSON null is still stored as null.
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobParametersPrivate)obj).BaseModel,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobParametersPrivate)obj).BaseModel = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BaseModel",
                JsonPropertyName = "baseModel",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate).GetProperty("BaseModel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // string? and string are the same runtime type, so the nullable description fits the
            // string property info.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // PreTunedModel maps to "preTunedModel" and is left out of output when null.
            var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.PreTunedModel?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobParametersPrivate)obj).PreTunedModel,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobParametersPrivate)obj).PreTunedModel = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PreTunedModel",
                JsonPropertyName = "preTunedModel",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate).GetProperty("PreTunedModel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.PreTunedModel), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Occupies slot 1, after BaseModel.
            properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.PreTunedModel>(options, info1);

            // TrainingDataset maps to "trainingDataset" and is left out of output when null.
            var info2 = new JsonPropertyInfoValues<global::Google.GenAI.Types.TuningDataset?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobParametersPrivate)obj).TrainingDataset,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobParametersPrivate)obj).TrainingDataset = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrainingDataset",
                JsonPropertyName = "trainingDataset",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate).GetProperty("TrainingDataset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.TuningDataset), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Occupies slot 2.
            properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.TuningDataset>(options, info2);

            // Config maps to "config" and holds the request's optional settings object. It is left
            // out of output when null.
            var info3 = new JsonPropertyInfoValues<global::Google.GenAI.Types.CreateTuningJobConfig?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobParametersPrivate)obj).Config,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobParametersPrivate)obj).Config = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Config",
                JsonPropertyName = "config",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate).GetProperty("Config", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.CreateTuningJobConfig), global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };
            // Occupies the last slot, which matches the array size of four.
            properties[3] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.CreateTuningJobConfig>(options, info3);

            return properties;
        }

        /// <summary>
        /// Writes members in a fixed order: baseModel, preTunedModel, trainingDataset, config. Each
        /// null member is skipped, so an instance with only BaseModel set gives
        /// {"baseModel":"..."}. Nested objects are written by their own handlers, not by
        /// JsonSerializer.
        /// </summary>
        private void CreateTuningJobParametersPrivateSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.CreateTuningJobParametersPrivate? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_baseModel = value.BaseModel;
            if (__value_baseModel != null)
            {
                // WriteString writes both the property name and the string value in one call.
                writer.WriteString(PropName_baseModel, __value_baseModel);
            }

            var __value_preTunedModel = value.PreTunedModel;
            if (__value_preTunedModel != null)
            {
                // The name is written first, then the nested handler writes the object value. The
                // value is already known to be non-null here, so that handler's null branch is not
                // reached.
                writer.WritePropertyName(PropName_preTunedModel);
                PreTunedModelSerializeHandler(writer, __value_preTunedModel);
            }

            var __value_trainingDataset = value.TrainingDataset;
            if (__value_trainingDataset != null)
            {
                writer.WritePropertyName(PropName_trainingDataset);
                // Same name-then-value pattern as preTunedModel, delegated to the TuningDataset
                // handler.
                TuningDatasetSerializeHandler(writer, __value_trainingDataset);
            }

            var __value_config = value.Config;
            if (__value_config != null)
            {
                writer.WritePropertyName(PropName_config);
                // Same pattern again, delegated to the CreateTuningJobConfig handler.
                CreateTuningJobConfigSerializeHandler(writer, __value_config);
            }

            // Closes the object that was opened at the start of the handler, whatever number of
            // members were written.
            writer.WriteEndObject();
        }
    }
}
