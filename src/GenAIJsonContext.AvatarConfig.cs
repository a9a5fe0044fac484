/*
 * Supplies System.Text.Json metadata for AutoraterConfig and AvatarConfig on the shared
 * GenAIJsonContext partial class. AutoraterConfigPropInit describes the four AutoraterConfig
 * properties, giving each typed getters and setters, camelCase JSON names and omit-when-null
 * behaviour. AutoraterConfigSerializeHandler writes the same four keys straight to a
 * Utf8JsonWriter without going through that metadata. The AvatarConfig property caches the type
 * info that Options resolves. Create_AvatarConfig builds that type info from AvatarConfigPropInit
 * and AvatarConfigSerializeHandler, unless a runtime converter takes over.
 */
using System;
using System.Buffers;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;
#pragma warning disable

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns one descriptor per AutoraterConfig property, each bound to the given options.
        /// The serializer uses them wherever the fast-path handler is not used, including reads.
        /// </summary>
        private static JsonPropertyInfo[] AutoraterConfigPropInit(JsonSerializerOptions options)
        {
            // The size must match the number of descriptors filled in below. Adding a fifth
            // property without raising it throws IndexOutOfRangeException.
            var properties = new JsonPropertyInfo[4];

            // With WhenWritingNull, a null SamplingCount leaves the "samplingCount" key out
            // entirely rather than writing null. The getter and setter cast the boxed object, so
            // this descriptor works only on AutoraterConfig instances.
            var info0 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.AutoraterConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.AutoraterConfig)obj).SamplingCount,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.AutoraterConfig)obj).SamplingCount = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SamplingCount",
                JsonPropertyName = "samplingCount",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AutoraterConfig).GetProperty("SamplingCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), [], null),
            };
            // Turns the plain value bag into a JsonPropertyInfo tied to these options; the other
            // descriptors follow the same pattern.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.AutoraterConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.AutoraterConfig)obj).FlipEnabled,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.AutoraterConfig)obj).FlipEnabled = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FlipEnabled",
                JsonPropertyName = "flipEnabled",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AutoraterConfig).GetProperty("FlipEnabled", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), [], null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // The attribute lookup passes typeof(string) rather than a nullable form, because
            // nullable reference annotations do not exist as separate runtime types.
            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.AutoraterConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.AutoraterConfig)obj).AutoraterModel,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.AutoraterConfig)obj).AutoraterModel = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AutoraterModel",
                JsonPropertyName = "autoraterModel",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AutoraterConfig).GetProperty("AutoraterModel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // The nested GenerationConfig is stored as a reference here; its own fields are
            // described by that type's metadata, not by this descriptor.
            var info3 = new JsonPropertyInfoValues<global::Google.GenAI.Types.GenerationConfig?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.AutoraterConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.AutoraterConfig)obj).GenerationConfig,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.AutoraterConfig)obj).GenerationConfig = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GenerationConfig",
                JsonPropertyName = "generationConfig",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AutoraterConfig).GetProperty("GenerationConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.GenerationConfig), [], null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }
        /// <summary>
        /// Writes AutoraterConfig as an object with the keys in a fixed order and skips null
        /// members. For example, SamplingCount 3 and AutoraterModel "m" with the rest null give
        /// {"samplingCount":3,"autoraterModel":"m"}.
        /// </summary>
        private void AutoraterConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.AutoraterConfig? value)
        {
            // The object cast forces a reference check, so any operator overload on the type is
            // bypassed.
            if ((object?)value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                // Reading each property once into a local means its getter runs only a single time
                // per write.
                var ___value = value.SamplingCount;
                if (___value != null)
                {
                    writer.WritePropertyName(PropName_samplingCount);
                    // The name is written first, and the shared nullable-int type info then writes
                    // only the number after it.
                    JsonSerializer.Serialize(writer, ___value, NullableInt32);
                }
            }
            {
                var ___value = value.FlipEnabled;
                if (___value != null)
                {
                    writer.WritePropertyName(PropName_flipEnabled);
                    JsonSerializer.Serialize(writer, ___value, NullableBoolean);
                }
            }
            {
                var ___value = value.AutoraterModel;
                if (___value != null)
                {
                    // Strings go through WriteString directly, which writes the name and the
                    // escaped value in one call.
                    writer.WriteString(PropName_autoraterModel, ___value);
                }
            }
            {
                var ___value = value.GenerationConfig;
                if ((object?)___value != null)
                {
                    writer.WritePropertyName(PropName_generationConfig);
                    // Serializes through the GenerationConfig type info, which uses that type's
                    // own handler or metadata.
                    JsonSerializer.Serialize(writer, ___value, GenerationConfig);
                }
            }

            // This closes the object opened by WriteStartObject; every non-null path must reach it
            // so that the writer's nesting stays balanced.
            writer.WriteEndObject();
        }
        /// <summary>Defined for type <see cref="global::Google.GenAI.Types.AvatarConfig"/> </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.AvatarConfig> AvatarConfig { get => _AvatarConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.AvatarConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.AvatarConfig)); }
        /// <summary>
        /// Called when Options needs AvatarConfig metadata for a particular options instance.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.AvatarConfig> Create_AvatarConfig(JsonSerializerOptions options)
        {
            // If the options supply a converter for AvatarConfig, that converter's type info is
            // used and the object metadata below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.AvatarConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.AvatarConfig> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.AvatarConfig>
                {
                    // Reads use the parameterless constructor and then assign properties through
                    // their setters, because no parameterized creator is supplied.
                    ObjectCreator = static () => new global::Google.GenAI.Types.AvatarConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => AvatarConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.AvatarConfig).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),

                    SerializeHandler = AvatarConfigSerializeHandler,
                    
                };
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.AvatarConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;

            }
            // Set on both branches so the returned type info records this context as the resolver
            // that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
