/*
 * Builds System.Text.Json metadata by hand for two model types: a weighted reward configuration
 * and ComputerUse. Each Create_ method first defers to any converter registered at runtime in the
 * options. Otherwise it describes the type with a parameterless creator, a lazily run property
 * initializer and a fast-path serialize handler. Either way it records this resolver as the
 * metadata's origin. The property initializer and the serialize handler use the same JSON names
 * and the same null-skipping rule, so changing one means changing the other.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI;
using Google.GenAI.Types;

namespace Google.GenAI
{
    partial class GenAIJsonContext
    {
        private JsonTypeInfo<CompositeReinforcementTuningRewardConfigWeightedRewardConfig> Create_CompositeReinforcementTuningRewardConfigWeightedRewardConfig(JsonSerializerOptions options)
        {
            // When the options hold a converter for this type, that converter's type info is used
            // as is and the object description below is never built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>(options, out JsonTypeInfo<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>? jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<CompositeReinforcementTuningRewardConfigWeightedRewardConfig>
                {
                    ObjectCreator = () => new CompositeReinforcementTuningRewardConfigWeightedRewardConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CompositeReinforcementTuningRewardConfigWeightedRewardConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(CompositeReinforcementTuningRewardConfigWeightedRewardConfig).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = CompositeReinforcementTuningRewardConfigWeightedRewardConfigSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Both paths reach this line, so even a runtime-converter type info is stamped as
            // coming from this resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] CompositeReinforcementTuningRewardConfigWeightedRewardConfigPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of property descriptions filled in below, one
            // per index.
            var properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<SingleReinforcementTuningRewardConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CompositeReinforcementTuningRewardConfigWeightedRewardConfig),
                Converter = null,
                Getter = static obj => ((CompositeReinforcementTuningRewardConfigWeightedRewardConfig)obj).RewardConfig,
                Setter = static (obj, value) => ((CompositeReinforcementTuningRewardConfigWeightedRewardConfig)obj).RewardConfig = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "RewardConfig",
                JsonPropertyName = "rewardConfig",
                AttributeProviderFactory = static () => typeof(CompositeReinforcementTuningRewardConfigWeightedRewardConfig).GetProperty("RewardConfig", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(SingleReinforcementTuningRewardConfig), types: Array.Empty<System.Type>(), modifiers: null),
            };

            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Weight is a nullable double, so an absent "weight" in JSON leaves it null rather
            // than 0, and null is never written.
            var info1 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(CompositeReinforcementTuningRewardConfigWeightedRewardConfig),
                Converter = null,
                Getter = static obj => ((CompositeReinforcementTuningRewardConfigWeightedRewardConfig)obj).Weight,
                Setter = static (obj, value) => ((CompositeReinforcementTuningRewardConfigWeightedRewardConfig)obj).Weight = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Weight",
                JsonPropertyName = "weight",
                AttributeProviderFactory = static () => typeof(CompositeReinforcementTuningRewardConfigWeightedRewardConfig).GetProperty("Weight", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, returnType: typeof(double?), types: Array.Empty<System.Type>(), modifiers: null),
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        private void CompositeReinforcementTuningRewardConfigWeightedRewardConfigSerializeHandler(Utf8JsonWriter writer, CompositeReinforcementTuningRewardConfigWeightedRewardConfig? value)
        {
            // A null object is written as JSON null, not as an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var valueRewardConfig = value.RewardConfig;
            // Null members are left out entirely. For example, RewardConfig null with Weight 0.5
            // gives {"weight":0.5}, and both null gives {}.
            if (valueRewardConfig != null)
            {
                writer.WritePropertyName(PropName_rewardConfig);
                // The nested object is written through its own fast-path handler on this resolver
                // instead of going back through JsonSerializer.
                this.SingleReinforcementTuningRewardConfigSerializeHandler(writer, valueRewardConfig);
            }

            var valueWeight = value.Weight;
            if (valueWeight != null)
            {
                writer.WritePropertyName(PropName_weight);
                // The value goes through the NullableDouble type info, so that metadata decides
                // how the number is written.
                JsonSerializer.Serialize(writer, valueWeight, NullableDouble);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// The first access asks Options for the type info and caches it in the field, so later
        /// reads skip the lookup. The cast assumes Options returns the ComputerUse-typed info.
        /// </summary>
        public JsonTypeInfo<ComputerUse> ComputerUse => _ComputerUse ?? (_ComputerUse = (JsonTypeInfo<ComputerUse>)Options.GetTypeInfo(typeof(ComputerUse)));

        private JsonTypeInfo<ComputerUse> Create_ComputerUse(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ComputerUse>(options, out JsonTypeInfo<ComputerUse>? jsonTypeInfo))
            {
                // ComputerUse follows the same pattern. Deserialization creates it with its
                // parameterless constructor and then fills it through property setters, since no
                // parameterized creator is given.
                var objectInfo = new JsonObjectInfoValues<ComputerUse>
                {
                    ObjectCreator = () => new ComputerUse(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ComputerUsePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(ComputerUse).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, binder: null, Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = ComputerUseSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
