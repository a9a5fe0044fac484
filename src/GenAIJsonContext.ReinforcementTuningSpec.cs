/*
 * Builds the System.Text.Json source-generated contract pieces for ReinforcementTuningSpec and
 * ReinforcementTuningStringMatchRewardScorer inside the partial GenAIJsonContext. The property
 * initializer describes the five nullable spec properties, each with a getter, a setter and a
 * camelCase JSON name, for the metadata-based reader and writer. The serialize handler is a
 * fast-path writer that emits the same fields directly, skips nulls, and hands nested objects to
 * other handlers or type infos of this context. The scorer's type info is built on demand,
 * preferring a runtime custom converter, and the public property caches whatever Options returns.
 */
#pragma warning disable CS8785
using Google.GenAI.Converters;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Returns one JsonPropertyInfo per spec property, bound to the given options; the metadata
        /// path uses these when the fast-path handler is not used, for example when reading JSON.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ReinforcementTuningSpecPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // The size 5 must match the number of infoN blocks below, and each block must fill its
            // own slot; a leftover null slot or an out-of-range index would break the contract.
            System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

            // WhenWritingNull drops the property from output when its value is null, which matches
            // the null checks in the serialize handler. The attribute provider looks up the CLR
            // property by exact name and type only when it is invoked.
            var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Types.CompositeReinforcementTuningRewardConfig?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ReinforcementTuningSpec),
                Converter = null,
                Getter = static obj => ((Types.ReinforcementTuningSpec)obj).CompositeRewardConfig,
                Setter = static (obj, value) => ((Types.ReinforcementTuningSpec)obj).CompositeRewardConfig = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CompositeRewardConfig",
                JsonPropertyName = "compositeRewardConfig",
                AttributeProviderFactory = static () => typeof(Types.ReinforcementTuningSpec).GetProperty("CompositeRewardConfig", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Types.CompositeReinforcementTuningRewardConfig), System.Array.Empty<System.Type>(), null),
            };
            // CreatePropertyInfo ties the values to these options, so the same spec used with
            // other options gets separate metadata.
            properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Plain string property with no converter; on output it is written as a JSON string,
            // or left out when null.
            var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ReinforcementTuningSpec),
                Converter = null,
                Getter = static obj => ((Types.ReinforcementTuningSpec)obj).TrainingDatasetUri,
                Setter = static (obj, value) => ((Types.ReinforcementTuningSpec)obj).TrainingDatasetUri = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TrainingDatasetUri",
                JsonPropertyName = "trainingDatasetUri",
                AttributeProviderFactory = static () => typeof(Types.ReinforcementTuningSpec).GetProperty("TrainingDatasetUri", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
            };
            properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Built the same way as the training dataset entry above, differing only in the
            // property it reads and writes and in its JSON name.
            var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ReinforcementTuningSpec),
                Converter = null,
                Getter = static obj => ((Types.ReinforcementTuningSpec)obj).ValidationDatasetUri,
                Setter = static (obj, value) => ((Types.ReinforcementTuningSpec)obj).ValidationDatasetUri = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ValidationDatasetUri",
                JsonPropertyName = "validationDatasetUri",
                AttributeProviderFactory = static () => typeof(Types.ReinforcementTuningSpec).GetProperty("ValidationDatasetUri", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), System.Array.Empty<System.Type>(), null),
            };
            properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // The nested hyper-parameters object gets no converter here, so its own type info in
            // this context decides how it is read and written.
            var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Types.ReinforcementTuningHyperParameters?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ReinforcementTuningSpec),
                Converter = null,
                Getter = static obj => ((Types.ReinforcementTuningSpec)obj).HyperParameters,
                Setter = static (obj, value) => ((Types.ReinforcementTuningSpec)obj).HyperParameters = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HyperParameters",
                JsonPropertyName = "hyperParameters",
                AttributeProviderFactory = static () => typeof(Types.ReinforcementTuningSpec).GetProperty("HyperParameters", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Types.ReinforcementTuningHyperParameters), System.Array.Empty<System.Type>(), null),
            };
            properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Sits in the last slot; both reward-config kinds are separate nullable properties,
            // and nothing here stops both from being set.
            var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Types.SingleReinforcementTuningRewardConfig?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ReinforcementTuningSpec),
                Converter = null,
                Getter = static obj => ((Types.ReinforcementTuningSpec)obj).SingleRewardConfig,
                Setter = static (obj, value) => ((Types.ReinforcementTuningSpec)obj).SingleRewardConfig = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SingleRewardConfig",
                JsonPropertyName = "singleRewardConfig",
                AttributeProviderFactory = static () => typeof(Types.ReinforcementTuningSpec).GetProperty("SingleRewardConfig", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Types.SingleReinforcementTuningRewardConfig), System.Array.Empty<System.Type>(), null),
            };
            properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

            // The slot order gives the order in which the metadata path handles the properties.
            return properties;
        }

        /// <summary>
        /// Writes the spec as one JSON object. Output order is compositeRewardConfig,
        /// trainingDatasetUri, validationDatasetUri, hyperParameters, singleRewardConfig. A spec
        /// with only TrainingDatasetUri = "x" becomes {"trainingDatasetUri":"x"}, and a spec with
        /// every property null becomes {}.
        /// </summary>
        private void ReinforcementTuningSpecSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Types.ReinforcementTuningSpec? value)
        {
            // A null spec becomes the JSON literal null rather than an empty object, so callers
            // can put this handler in any value position.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Each getter is read once into a local, so the value that is tested for null is the
            // same value that gets written.
            var var_compositeRewardConfig = value.CompositeRewardConfig;
            if (var_compositeRewardConfig != null)
            {
                // WritePropertyName must be followed by exactly one value; the nested handler
                // supplies it, and if it wrote nothing the writer would be left in an invalid
                // state.
                writer.WritePropertyName(PropName_compositeRewardConfig);
                CompositeReinforcementTuningRewardConfigSerializeHandler(writer, var_compositeRewardConfig);
            }

            var var_trainingDatasetUri = value.TrainingDatasetUri;
            if (var_trainingDatasetUri != null)
            {
                // WriteString writes both the name and the value in one call, so no separate
                // WritePropertyName is needed for string fields.
                writer.WriteString(PropName_trainingDatasetUri, var_trainingDatasetUri);
            }

            var var_validationDatasetUri = value.ValidationDatasetUri;
            if (var_validationDatasetUri != null)
            {
                writer.WriteString(PropName_validationDatasetUri, var_validationDatasetUri);
            }

            var var_hyperParameters = value.HyperParameters;
            if (var_hyperParameters != null)
            {
                writer.WritePropertyName(PropName_hyperParameters);
                // Unlike the reward configs, hyper-parameters go through JsonSerializer with this
                // context's type info, so they follow whatever handler or converter that type info
                // holds.
                System.Text.Json.JsonSerializer.Serialize(writer, var_hyperParameters, ReinforcementTuningHyperParameters);
            }

            var var_singleRewardConfig = value.SingleRewardConfig;
            if (var_singleRewardConfig != null)
            {
                writer.WritePropertyName(PropName_singleRewardConfig);
                // Calls the handler for the single reward config directly, in the same way as the
                // composite config.
                SingleReinforcementTuningRewardConfigSerializeHandler(writer, var_singleRewardConfig);
            }

            // The object is closed only after all optional fields, so skipped nulls leave no trace
            // in the output.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer> ReinforcementTuningStringMatchRewardScorer
        {
            // The first read asks Options for the type info, casts it to the generic form and
            // stores it in the backing field. Later reads return that cached instance.
            get => _ReinforcementTuningStringMatchRewardScorer ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer>)Options.GetTypeInfo(typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer));
        }

        /// <summary>
        /// Builds the scorer's type info for the given options. A runtime custom converter takes
        /// precedence over the generated object metadata.
        /// </summary>
        private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer> Create_ReinforcementTuningStringMatchRewardScorer(System.Text.Json.JsonSerializerOptions options)
        {
            // If the options carry a custom converter for the scorer, the info built for it is
            // used as is, and the object metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer> jsonTypeInfo))
            {
                // The scorer is created with its parameterless constructor, its properties are
                // filled in later through the property initializer, and the fast-path writer is
                // registered as SerializeHandler.
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer>
                {
                    ObjectCreator = static () => new Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ReinforcementTuningStringMatchRewardScorerPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => (System.Reflection.ConstructorInfo?)typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<System.Type>(), null),
                    SerializeHandler = ReinforcementTuningStringMatchRewardScorerSerializeHandler,
                };

                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling means the numbers of this type follow the options-wide
                // setting.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, so the returned info always names this context as the resolver
            // that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
