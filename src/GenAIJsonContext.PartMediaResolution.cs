/*
 * Supplies System.Text.Json metadata and write handlers for PartMediaResolution, its
 * PartMediaResolutionLevel enum (plain and nullable), PartnerModelTuningSpec, and the PartialArg
 * writer. Each public property asks Options.GetTypeInfo for its type and caches the cast result in
 * a backing field. Each Create_ method builds that metadata from the given options. When the
 * options already hold a runtime converter for the type, that converter's metadata is used
 * instead. The object metadata names a SerializeHandler, which writes JSON directly through
 * Utf8JsonWriter and uses the nullable value metadata for the non-string members.
 */
using System;
using System.Buffers;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// The cached value is only set once GetTypeInfo returns, so later reads skip the options
        /// lookup. The cast fails if the options return metadata for a different type.
        /// </summary>
        public JsonTypeInfo<PartMediaResolution> PartMediaResolution { get => _PartMediaResolution ?? (_PartMediaResolution = (JsonTypeInfo<PartMediaResolution>)Options.GetTypeInfo(typeof(PartMediaResolution))); }

        /// <summary>
        /// Builds object metadata: a parameterless constructor for reading, two property
        /// descriptors, and PartMediaResolutionSerializeHandler for writing.
        /// </summary>
        private JsonTypeInfo<PartMediaResolution> Create_PartMediaResolution(JsonSerializerOptions options)
        {
            // If the options carry a converter for this type, the whole object description below
            // is skipped. Only the resolver tag is then applied.
            if (!TryGetTypeInfoForRuntimeCustomConverter<PartMediaResolution>(options, out JsonTypeInfo<PartMediaResolution> jsonTypeInfo))
            {
                // Property metadata is built lazily through the initializer, which captures
                // options and ignores its own argument. No constructor parameters are described,
                // so deserialization creates the object first and then sets properties.
                JsonObjectInfoValues<PartMediaResolution> objectInfo = new JsonObjectInfoValues<PartMediaResolution>
                {
                    ObjectCreator = static () => new PartMediaResolution(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PartMediaResolutionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(PartMediaResolution).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Array.Empty<System.Type>(), null),
                    SerializeHandler = PartMediaResolutionSerializeHandler
                };

                // Combines the options with the description above into the JsonTypeInfo that
                // serialization uses.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PartMediaResolution>(options, objectInfo);
                // A null here applies no type-level number handling, so the property-level and
                // options settings decide.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so even metadata from a runtime converter is marked as coming
            // from this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Returns one descriptor per serialized member in a fixed array of two: Level at index 0
        /// and NumTokens at index 1.
        /// </summary>
        private static JsonPropertyInfo[] PartMediaResolutionPropInit(JsonSerializerOptions options)
        {
            // The array size must match the number of descriptors filled below, or a slot stays
            // null.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // Converter is null, so the nullable enum converter found through the options handles
            // Level. WhenWritingNull leaves the "level" key out when it has no value. The
            // attribute lookup runs only when the factory is invoked.
            JsonPropertyInfoValues<PartMediaResolutionLevel?> info0 = new JsonPropertyInfoValues<PartMediaResolutionLevel?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PartMediaResolution),
                Converter = null,
                Getter = static obj => ((PartMediaResolution)obj).Level,
                Setter = static (obj, value) => ((PartMediaResolution)obj).Level = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Level",
                JsonPropertyName = "level",
                AttributeProviderFactory = static () => typeof(PartMediaResolution).GetProperty("Level", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(PartMediaResolutionLevel?), Array.Empty<System.Type>(), null),
            };
            // CreatePropertyInfo binds these values to the options, so the same options must be
            // used for the whole type.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<PartMediaResolutionLevel?>(options, info0);

            // Same pattern for the nullable integer NumTokens, mapped to the JSON key "numTokens".
            JsonPropertyInfoValues<int?> info1 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(PartMediaResolution),
                Converter = null,
                Getter = static obj => ((PartMediaResolution)obj).NumTokens,
                Setter = static (obj, value) => ((PartMediaResolution)obj).NumTokens = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NumTokens",
                JsonPropertyName = "numTokens",
                AttributeProviderFactory = static () => typeof(PartMediaResolution).GetProperty("NumTokens", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int?), Array.Empty<System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<int?>(options, info1);

            return properties;
        }

        /// <summary>
        /// Writes the object directly, without the property descriptors, and gives the same output:
        /// a null input becomes JSON null, and any unset member is left out.
        /// </summary>
        private void PartMediaResolutionSerializeHandler(Utf8JsonWriter writer, PartMediaResolution? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Output order is fixed: level, then numTokens. For example, Level unset and NumTokens
            // = 258 writes {"numTokens":258}.
            writer.WriteStartObject();

            PartMediaResolutionLevel? valueLevel = value.Level;
            // Matches the WhenWritingNull rule in the descriptor, so both write paths leave the
            // key out in the same way.
            if (valueLevel != null)
            {
                writer.WritePropertyName(PropName_level);
                // Uses the nullable enum metadata, so the text written for the value comes from
                // the converter chain built in Create_NullablePartMediaResolutionLevel.
                JsonSerializer.Serialize(writer, valueLevel, NullablePartMediaResolutionLevel);
            }

            int? valueNumTokens = value.NumTokens;
            if (valueNumTokens != null)
            {
                writer.WritePropertyName(PropName_numTokens);
                JsonSerializer.Serialize(writer, valueNumTokens, NullableInt32);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Writes PartialArg's six members in a fixed order and leaves each unset one out. Strings
        /// go straight to the writer. Booleans and doubles go through their nullable metadata.
        /// </summary>
        private void PartialArgSerializeHandler(Utf8JsonWriter writer, PartialArg? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            bool? valueBoolValue = value.BoolValue;
            if (valueBoolValue != null)
            {
                writer.WritePropertyName(PropName_boolValue);
                JsonSerializer.Serialize(writer, valueBoolValue, NullableBoolean);
            }

            string? valueJsonPath = value.JsonPath;
            if (valueJsonPath != null)
            {
                // WriteString escapes and quotes the text in one call, so no metadata lookup is
                // needed for strings.
                writer.WriteString(PropName_jsonPath, valueJsonPath);
            }

            // NullValue is a string member like the others: it is written only when non-null. An
            // empty string is still written as "".
            string? valueNullValue = value.NullValue;
            if (valueNullValue != null)
            {
                writer.WriteString(PropName_nullValue, valueNullValue);
            }

            double? valueNumberValue = value.NumberValue;
            if (valueNumberValue != null)
            {
                writer.WritePropertyName(PropName_numberValue);
                // Doubles go through NullableDouble, so options such as number handling on that
                // metadata decide how values like NaN are treated.
                JsonSerializer.Serialize(writer, valueNumberValue, NullableDouble);
            }

            string? valueStringValue = value.StringValue;
            if (valueStringValue != null)
            {
                writer.WriteString(PropName_stringValue, valueStringValue);
            }

            bool? valueWillContinue = value.WillContinue;
            if (valueWillContinue != null)
            {
                writer.WritePropertyName(PropName_willContinue);
                JsonSerializer.Serialize(writer, valueWillContinue, NullableBoolean);
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// Cached metadata for the non-nullable enum. The nullable wrapper's converter is looked up
        /// for this type through the same options.
        /// </summary>
        public JsonTypeInfo<PartMediaResolutionLevel> PartMediaResolutionLevel { get => _PartMediaResolutionLevel ?? (_PartMediaResolutionLevel = (JsonTypeInfo<PartMediaResolutionLevel>)Options.GetTypeInfo(typeof(PartMediaResolutionLevel))); }

        /// <summary>
        /// The enum is a value type with no properties, so it gets value metadata backed by a
        /// converter rather than object metadata.
        /// </summary>
        private JsonTypeInfo<PartMediaResolutionLevel> Create_PartMediaResolutionLevel(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PartMediaResolutionLevel>(options, out JsonTypeInfo<PartMediaResolutionLevel> jsonTypeInfo))
            {
                // Passes PartMediaResolutionLevelConverter through ExpandConverter with these
                // options before it is wrapped in value metadata.
                JsonConverter converter = ExpandConverter(typeof(PartMediaResolutionLevel),
                     new PartMediaResolutionLevelConverter(),
                     options,
                     true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<PartMediaResolutionLevel>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<PartMediaResolutionLevel?> NullablePartMediaResolutionLevel { get => _NullablePartMediaResolutionLevel ?? (_NullablePartMediaResolutionLevel = (JsonTypeInfo<PartMediaResolutionLevel?>)Options.GetTypeInfo(typeof(PartMediaResolutionLevel?))); }

        private JsonTypeInfo<PartMediaResolutionLevel?> Create_NullablePartMediaResolutionLevel(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PartMediaResolutionLevel?>(options, out JsonTypeInfo<PartMediaResolutionLevel?> jsonTypeInfo))
            {
                // GetNullableConverter gets the enum's converter from the options and wraps it so
                // that null maps to JSON null. A runtime override of the enum converter therefore
                // also affects the nullable form.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<PartMediaResolutionLevel>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<PartMediaResolutionLevel?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Same lazy caching as the other properties, for PartnerModelTuningSpec.
        /// </summary>
        public JsonTypeInfo<PartnerModelTuningSpec> PartnerModelTuningSpec { get => _PartnerModelTuningSpec ?? (_PartnerModelTuningSpec = (JsonTypeInfo<PartnerModelTuningSpec>)Options.GetTypeInfo(typeof(PartnerModelTuningSpec))); }

        /// <summary>
        /// Follows the same steps as Create_PartMediaResolution. PartnerModelTuningSpecPropInit and
        /// PartnerModelTuningSpecSerializeHandler supply this type's members and its writer.
        /// </summary>
        private JsonTypeInfo<PartnerModelTuningSpec> Create_PartnerModelTuningSpec(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<PartnerModelTuningSpec>(options, out JsonTypeInfo<PartnerModelTuningSpec> jsonTypeInfo))
            {
                JsonObjectInfoValues<PartnerModelTuningSpec> objectInfo = new JsonObjectInfoValues<PartnerModelTuningSpec>
                {
                    ObjectCreator = static () => new PartnerModelTuningSpec(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PartnerModelTuningSpecPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(PartnerModelTuningSpec).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, Array.Empty<System.Type>(), null),
                    SerializeHandler = PartnerModelTuningSpecSerializeHandler
                };

                // Returns the object metadata with lazy property creation, as for
                // PartMediaResolution.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<PartnerModelTuningSpec>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

    }
}
