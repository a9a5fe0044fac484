/*
 * Supplies System.Text.Json contracts for CompositeReinforcementTuningRewardConfig, property
 * metadata for the four CompletionStats counts, and cached accessors for the reward config and its
 * weighted entries. Create_CompositeReinforcementTuningRewardConfig builds the object contract. It
 * draws property accessors from CompositeReinforcementTuningRewardConfigPropInit and plugs in
 * CompositeReinforcementTuningRewardConfigSerializeHandler, which writes JSON directly. The public
 * accessors resolve their contract through Options on first use and keep it in a backing field.
 * Property lists are built lazily, only when the serializer first asks for them, from the options
 * passed to the factory.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using Google.GenAI.Serialization;
using Google.GenAI.Converters;
using Google.GenAI.Types;
using System.Text.Json.Serialization;


namespace Google.GenAI {
    internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the four count descriptors for CompletionStats, each a nullable long read and
        /// written through direct casts rather than reflection. All four share one shape: a
        /// StringToNullableLongConverter passed through GetConverterForNullableProperty, omission
        /// when null on write, and a camelCase JSON name paired with the C# property name.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CompletionStatsPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Each call allocates a new array and new converter instances; nothing here is cached
            // between calls.
            return
            [
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
                {
                    // WhenWritingNull below means a null FailedCount is left out of the output
                    // entirely, while on read an absent key never reaches the setter, so the
                    // property keeps its existing value.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.CompletionStats),
                    Converter = GetConverterForNullableProperty<long>(converter: new global::Google.GenAI.Serialization.StringToNullableLongConverter(), options),
                    Getter = static (obj) => ((global::Google.GenAI.Types.CompletionStats)obj).FailedCount,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.CompletionStats)obj).FailedCount = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "FailedCount",
                    JsonPropertyName = "failedCount",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CompletionStats).GetProperty("FailedCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
                {
                    // The literal in AttributeProviderFactory must stay equal to the C# property
                    // name with type long?, otherwise GetProperty finds no match and returns null.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.CompletionStats),
                    Converter = GetConverterForNullableProperty<long>(converter: new global::Google.GenAI.Serialization.StringToNullableLongConverter(), options),
                    Getter = static (obj) => ((global::Google.GenAI.Types.CompletionStats)obj).IncompleteCount,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.CompletionStats)obj).IncompleteCount = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "IncompleteCount",
                    JsonPropertyName = "incompleteCount",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CompletionStats).GetProperty("IncompleteCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
                {
                    // NumberHandling left at default (null) sets no per-property override, so
                    // number handling falls back to the type and options settings.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.CompletionStats),
                    Converter = GetConverterForNullableProperty<long>(converter: new global::Google.GenAI.Serialization.StringToNullableLongConverter(), options),
                    Getter = static (obj) => ((global::Google.GenAI.Types.CompletionStats)obj).SuccessfulCount,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.CompletionStats)obj).SuccessfulCount = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "SuccessfulCount",
                    JsonPropertyName = "successfulCount",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CompletionStats).GetProperty("SuccessfulCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null),
                }),
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<long?>
                {
                    // The position of each entry in this array sets the order of the properties in
                    // the CompletionStats contract.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.CompletionStats),
                    Converter = GetConverterForNullableProperty<long>(converter: new global::Google.GenAI.Serialization.StringToNullableLongConverter(), options),
                    Getter = static (obj) => ((global::Google.GenAI.Types.CompletionStats)obj).SuccessfulForecastPointCount,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.CompletionStats)obj).SuccessfulForecastPointCount = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "SuccessfulForecastPointCount",
                    JsonPropertyName = "successfulForecastPointCount",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CompletionStats).GetProperty("SuccessfulForecastPointCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null),
                }),
            ];
        }
        /// <summary>
        /// Typed accessor for the reward config contract, for JsonSerializer overloads that take a
        /// JsonTypeInfo instead of options.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig> CompositeReinforcementTuningRewardConfig
        {
            // On the first read, Options.GetTypeInfo resolves the contract through the options'
            // resolver chain and the result is stored in the backing field; later reads return the
            // field. Concurrent first reads may each call GetTypeInfo, and whichever assignment
            // lands last is kept.
            get => _CompositeReinforcementTuningRewardConfig ?? (_CompositeReinforcementTuningRewardConfig = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig)));
        }

        /// <summary>
        /// Builds the reward config contract for the given options; whichever branch produces it,
        /// OriginatingResolver is set to this context before it is returned.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig> Create_CompositeReinforcementTuningRewardConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When this call returns true, its jsonTypeInfo is used as is and none of the object
            // metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig> jsonTypeInfo))
            {
                // No parameterized constructor is registered, so deserialization always starts
                // from the parameterless constructor and then assigns properties through their
                // setters.
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig>
                {
                    // The PropertyMetadataInitializer below ignores its argument and captures
                    // options, so properties are built from the same options instance this method
                    // received.
                    ObjectCreator = static () => new global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CompositeReinforcementTuningRewardConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = CompositeReinforcementTuningRewardConfigSerializeHandler
                };

                // CreateObjectInfo combines the creator, the lazy property initializer and the
                // serialize handler into one contract bound to options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Assigning default (null) leaves number handling to the options rather than
                // setting a type-level override.
                jsonTypeInfo.NumberHandling = default;
            }

            // Marks this context as the source of the contract, so the options can tie the
            // metadata back to this resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns the single property descriptor of the reward config. Converter is null, so the
        /// converter for the list type comes from the options' own resolution of
        /// List&lt;CompositeReinforcementTuningRewardConfigWeightedRewardConfig&gt;.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CompositeReinforcementTuningRewardConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            return
            [
                global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfigWeightedRewardConfig>>
                {
                    // A null WeightedRewardConfigs is omitted when writing; on read the setter
                    // assigns the whole list that was read.
                    IsProperty = true,
                    IsPublic = true,
                    IsVirtual = false,
                    DeclaringType = typeof(global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig),
                    Converter = null,
                    Getter = static (obj) => ((global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig)obj).WeightedRewardConfigs,
                    Setter = static (obj, value) => ((global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig)obj).WeightedRewardConfigs = value,
                    IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                    HasJsonInclude = false,
                    IsExtensionData = false,
                    NumberHandling = default,
                    PropertyName = "WeightedRewardConfigs",
                    JsonPropertyName = "weightedRewardConfigs",
                    AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig).GetProperty("WeightedRewardConfigs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfigWeightedRewardConfig>), global::System.Array.Empty<global::System.Type>(), null),
                }),
            ];
        }

        /// <summary>
        /// Writes the reward config straight to the Utf8JsonWriter without consulting property
        /// metadata, yet its output matches it: the same single property, left out when null. For
        /// example, a config whose WeightedRewardConfigs is null writes {}, while one with an empty
        /// list writes the weightedRewardConfigs key followed by whatever the list handler emits.
        /// </summary>
        private void CompositeReinforcementTuningRewardConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig? value)
        {
            // A null config becomes a JSON null literal, not an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            // Reading the property once into a local makes the null check and the write use the
            // same list reference.
            var valueWeightedRewardConfigs = value.WeightedRewardConfigs ;
            if (valueWeightedRewardConfigs != null)
            {
                // The property name comes from the PropName_weightedRewardConfigs field of this
                // context and is written before the value, so the list handler only has to emit
                // the value itself.
                writer.WritePropertyName(PropName_weightedRewardConfigs);
                // The non-null list is passed with the same writer to
                // ListCompositeReinforcementTuningRewardConfigWeightedRewardConfigSerializeHandler,
                // which writes the property's value.
                ListCompositeReinforcementTuningRewardConfigWeightedRewardConfigSerializeHandler(writer, valueWeightedRewardConfigs);
            }

            // Both outcomes of the list check reach this line, so every non-null config produces a
            // closed object.
            writer.WriteEndObject();
        }
        /// <summary>
        /// Typed accessor for the weighted entry contract, resolved through Options and cached in
        /// its backing field the same lazy way as the reward config accessor.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfigWeightedRewardConfig> CompositeReinforcementTuningRewardConfigWeightedRewardConfig
        {
            get => _CompositeReinforcementTuningRewardConfigWeightedRewardConfig ?? (_CompositeReinforcementTuningRewardConfigWeightedRewardConfig = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfigWeightedRewardConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfigWeightedRewardConfig)));
        }
    }
}
