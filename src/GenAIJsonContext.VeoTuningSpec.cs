/*
 * Supplies System.Text.Json metadata for two tuning-spec model types, VeoLoraTuningSpec and
 * VeoTuningSpec, as part of the GenAIJsonContext serializer context. Property-initializer methods
 * build arrays of JsonPropertyInfo that map PascalCase CLR properties to camelCase JSON names,
 * with typed getters and setters and nulls left out on write. A serialize handler writes
 * VeoLoraTuningSpec straight to a Utf8JsonWriter, without walking that metadata. The VeoTuningSpec
 * property is resolved lazily through Options and cached; Create_VeoTuningSpec builds its type
 * info from a constructor delegate, a deferred property initializer and a serialize handler,
 * unless a runtime custom converter takes over.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the metadata for the four VeoLoraTuningSpec properties: hyperParameters,
        /// trainingDatasetUri, validationDatasetUri and videoOrientation. The order of this array
        /// is the order the serializer sees the properties in. Each entry uses WhenWritingNull, so
        /// a null value is left out of the output instead of being written as null.
        /// </summary>
        private static JsonPropertyInfo[] VeoLoraTuningSpecPropInit(JsonSerializerOptions options)
        {
            // Each Getter and Setter casts the untyped object to VeoLoraTuningSpec, so these
            // entries work only on that type. AttributeProviderFactory looks up the CLR property
            // by reflection, but only when attributes are actually requested.
            var properties = new JsonPropertyInfo[]
            {
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<Types.VeoHyperParameters?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(Types.VeoLoraTuningSpec),
                        Converter = null,
                        Getter = static obj => ((Types.VeoLoraTuningSpec)obj).HyperParameters,
                        Setter = static (obj, value) => ((Types.VeoLoraTuningSpec)obj).HyperParameters = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = @"HyperParameters",
                        JsonPropertyName = @"hyperParameters",
                        AttributeProviderFactory = static () => typeof(Types.VeoLoraTuningSpec).GetProperty("HyperParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.VeoHyperParameters), global::System.Array.Empty<global::System.Type>(), null),
                    }),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<string?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(Types.VeoLoraTuningSpec),
                        Converter = null,
                        Getter = static obj => ((Types.VeoLoraTuningSpec)obj).TrainingDatasetUri,
                        Setter = static (obj, value) => ((Types.VeoLoraTuningSpec)obj).TrainingDatasetUri = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = @"TrainingDatasetUri",
                        JsonPropertyName = @"trainingDatasetUri",
                        AttributeProviderFactory = static () => typeof(Types.VeoLoraTuningSpec).GetProperty("TrainingDatasetUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                    }),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<string?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(Types.VeoLoraTuningSpec),
                        Converter = null,
                        Getter = static obj => ((Types.VeoLoraTuningSpec)obj).ValidationDatasetUri,
                        Setter = static (obj, value) => ((Types.VeoLoraTuningSpec)obj).ValidationDatasetUri = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = @"ValidationDatasetUri",
                        JsonPropertyName = @"validationDatasetUri",
                        AttributeProviderFactory = static () => typeof(Types.VeoLoraTuningSpec).GetProperty("ValidationDatasetUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                    }),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<Types.VideoOrientation?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(Types.VeoLoraTuningSpec),
                        Converter = null,
                        Getter = static obj => ((Types.VeoLoraTuningSpec)obj).VideoOrientation,
                        Setter = static (obj, value) => ((Types.VeoLoraTuningSpec)obj).VideoOrientation = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = @"VideoOrientation",
                        JsonPropertyName = @"videoOrientation",
                        AttributeProviderFactory = static () => typeof(Types.VeoLoraTuningSpec).GetProperty("VideoOrientation", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.VideoOrientation?), global::System.Array.Empty<global::System.Type>(), null),
                    })
            };
            // The returned array is built again on every call, so the caller owns it.
            return properties;
        }

        /// <summary>
        /// Fast-path writer for VeoLoraTuningSpec. It emits the four properties in the same fixed
        /// order as the metadata and skips each one that is null, which matches the WhenWritingNull
        /// rule. For example, a spec with only TrainingDatasetUri set to "a" produces
        /// {"trainingDatasetUri":"a"}.
        /// </summary>
        private void VeoLoraTuningSpecSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.VeoLoraTuningSpec? value)
        {
            // A null spec is written as the JSON null literal, not as an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Each property is read into a local once, so its getter runs a single time for both
            // the null check and the write.
            var valueHyperParameters = value.HyperParameters;
            if (valueHyperParameters != null)
            {
                writer.WritePropertyName(PropName_hyperParameters);
                // The nested object goes through the context's VeoHyperParameters type info, so
                // that type's own metadata and rules decide how it looks.
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueHyperParameters, VeoHyperParameters);
            }
            var valueTrainingDatasetUri = value.TrainingDatasetUri;
            if (valueTrainingDatasetUri != null)
            {
                // Strings are written directly with WriteString, which escapes them according to
                // the writer's encoder.
                writer.WriteString(PropName_trainingDatasetUri, valueTrainingDatasetUri);
            }
            var valueValidationDatasetUri = value.ValidationDatasetUri;
            if (valueValidationDatasetUri != null)
            {
                writer.WriteString(PropName_validationDatasetUri, valueValidationDatasetUri);
            }
            var valueVideoOrientation = value.VideoOrientation;
            if (valueVideoOrientation != null)
            {
                writer.WritePropertyName(PropName_videoOrientation);
                // The local is a nullable VideoOrientation, so it is serialized with the
                // NullableVideoOrientation type info. The converter of that type info decides how
                // the value appears in JSON.
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueVideoOrientation, NullableVideoOrientation);
            }
            // The closing brace is written even when every property was skipped, so an all-null
            // spec becomes {}.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lazily resolved type info for VeoTuningSpec. On first access, Options.GetTypeInfo runs
        /// the resolver chain configured on the options. The result is cast to the generic type and
        /// stored in _VeoTuningSpec, so later reads skip the lookup.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.VeoTuningSpec> VeoTuningSpec => _VeoTuningSpec ??= (JsonTypeInfo<Types.VeoTuningSpec>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.VeoTuningSpec));

        private JsonTypeInfo<Types.VeoTuningSpec> Create_VeoTuningSpec(JsonSerializerOptions options)
        {
            // If the options carry a custom converter for VeoTuningSpec, that call supplies a type
            // info built around the converter, and the generated metadata below is not used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Types.VeoTuningSpec>(options, out JsonTypeInfo<Types.VeoTuningSpec> jsonTypeInfo))
            {
                // Describes how to build and walk a VeoTuningSpec. A parameterless constructor
                // creates instances, and the property metadata is supplied through a lambda that
                // captures options, so VeoTuningSpecPropInit runs only when the serializer first
                // needs the properties.
                var objectInfo = new JsonObjectInfoValues<Types.VeoTuningSpec>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.VeoTuningSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => VeoTuningSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Types.VeoTuningSpec).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = VeoTuningSpecSerializeHandler
                };

                // The object info is created against these same options, so naming, ignore rules
                // and converters come from them.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Types.VeoTuningSpec>(options, objectInfo);
                // A null NumberHandling means no per-type override: number handling comes from the
                // options.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both the converter path and the generated path, so either way the type info
            // reports this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the metadata for VeoTuningSpec. It has the same hyperParameters,
        /// trainingDatasetUri and validationDatasetUri entries as the LoRA variant, with the same
        /// camelCase names and null-skipping, but no videoOrientation entry. The getters and
        /// setters cast to VeoTuningSpec, so this array cannot be reused for the LoRA type.
        /// </summary>
        private static JsonPropertyInfo[] VeoTuningSpecPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[]
            {
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<Types.VeoHyperParameters?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(Types.VeoTuningSpec),
                        Converter = null,
                        Getter = static obj => ((Types.VeoTuningSpec)obj).HyperParameters,
                        Setter = static (obj, value) => ((Types.VeoTuningSpec)obj).HyperParameters = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = @"HyperParameters",
                        JsonPropertyName = @"hyperParameters",
                        AttributeProviderFactory = static () => typeof(Types.VeoTuningSpec).GetProperty("HyperParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.VeoHyperParameters), global::System.Array.Empty<global::System.Type>(), null),
                    }),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<string?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(Types.VeoTuningSpec),
                        Converter = null,
                        Getter = static obj => ((Types.VeoTuningSpec)obj).TrainingDatasetUri,
                        Setter = static (obj, value) => ((Types.VeoTuningSpec)obj).TrainingDatasetUri = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = @"TrainingDatasetUri",
                        JsonPropertyName = @"trainingDatasetUri",
                        AttributeProviderFactory = static () => typeof(Types.VeoTuningSpec).GetProperty("TrainingDatasetUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                    }),
                JsonMetadataServices.CreatePropertyInfo(
                    options,
                    new JsonPropertyInfoValues<string?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(Types.VeoTuningSpec),
                        Converter = null,
                        Getter = static obj => ((Types.VeoTuningSpec)obj).ValidationDatasetUri,
                        Setter = static (obj, value) => ((Types.VeoTuningSpec)obj).ValidationDatasetUri = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = @"ValidationDatasetUri",
                        JsonPropertyName = @"validationDatasetUri",
                        AttributeProviderFactory = static () => typeof(Types.VeoTuningSpec).GetProperty("ValidationDatasetUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
                    })
            };
            // As with the LoRA initializer, a new array is returned each time, and the lambda in
            // Create_VeoTuningSpec passes it on to the serializer.
            return properties;
        }
    }
}
