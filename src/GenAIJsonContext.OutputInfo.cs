namespace Google.GenAI
{
    using global::System;
    using global::System.Buffers;
    using global::System.Collections;
    using global::System.Runtime.CompilerServices;
    using global::System.Text.Json;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using Google.GenAI.Types;

    internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the property metadata for MultiSpeakerVoiceConfig. The array length must equal
        /// the number of slots filled below; an unfilled slot would stay null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] MultiSpeakerVoiceConfigPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            // The null-forgiving operator in the getter only silences the compiler. A null list is
            // still returned, and WhenWritingNull then leaves the property out of the output.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.SpeakerVoiceConfig>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.MultiSpeakerVoiceConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.MultiSpeakerVoiceConfig)obj).SpeakerVoiceConfigs!,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.MultiSpeakerVoiceConfig)obj).SpeakerVoiceConfigs = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "SpeakerVoiceConfigs",
                JsonPropertyName = "speakerVoiceConfigs",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.MultiSpeakerVoiceConfig).GetProperty("SpeakerVoiceConfigs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.SpeakerVoiceConfig>), global::System.Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.SpeakerVoiceConfig>?>(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes MultiSpeakerVoiceConfig directly, without going through the property metadata. It
        /// has to stay in step with MultiSpeakerVoiceConfigPropInit: a property added there but not
        /// here is skipped whenever this handler is used.
        /// </summary>
        private void MultiSpeakerVoiceConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.MultiSpeakerVoiceConfig? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var value_SpeakerVoiceConfigs = value.SpeakerVoiceConfigs;
            // Only null is skipped. An empty list is not null, so it is still handed to the list
            // handler.
            if (value_SpeakerVoiceConfigs != null)
            {
                writer.WritePropertyName(PropName_speakerVoiceConfigs);
                ListSpeakerVoiceConfigSerializeHandler(writer, value_SpeakerVoiceConfigs);
            }

            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.Outcome> Outcome
        {
            // The metadata is cached on first use. The ??= is not atomic, so concurrent first
            // calls may each ask the options; whichever assignment lands last is kept.
            get => _Outcome ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.Outcome>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.Outcome));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.Outcome> Create_Outcome(global::System.Text.Json.JsonSerializerOptions options)
        {
            // A converter for Outcome registered on the options at runtime wins. OutcomeConverter
            // is used only when there is none.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.Outcome>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.Outcome>? jsonTypeInfo))
            {
                // Outcome is written as a single value by its converter, so no property metadata
                // or serialize handler is built for it.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Google.GenAI.Types.Outcome), new global::Google.GenAI.Types.OutcomeConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.Outcome>(options, converter);
            }

            // This is set on both paths so the metadata reports this context as its origin, even
            // when a runtime converter supplied it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.Outcome?> NullableOutcome
        {
            get => _NullableOutcome ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.Outcome?>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.Outcome?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.Outcome?> Create_NullableOutcome(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.Outcome?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.Outcome?>? jsonTypeInfo))
            {
                // The nullable form wraps the converter the options resolve for Outcome and adds
                // handling of JSON null around it.
                global::System.Text.Json.Serialization.JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.Outcome>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.Outcome?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.OutputInfo> OutputInfo
        {
            get => _OutputInfo ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.OutputInfo>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.OutputInfo));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.OutputInfo> Create_OutputInfo(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.OutputInfo>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.OutputInfo>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.OutputInfo>
                {
                    // Deserialization creates the object with the parameterless constructor and
                    // then fills it through the property setters, since no parameterized
                    // constructor is registered.
                    ObjectCreator = () => new global::Google.GenAI.Types.OutputInfo(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => OutputInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.OutputInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = OutputInfoSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // The default here is null, which leaves number handling to the options.
                jsonTypeInfo.NumberHandling = default;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] OutputInfoPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.OutputInfo),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.OutputInfo)obj).GcsOutputDirectory!,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.OutputInfo)obj).GcsOutputDirectory = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GcsOutputDirectory",
                JsonPropertyName = "gcsOutputDirectory",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.OutputInfo).GetProperty("GcsOutputDirectory", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Type.EmptyTypes, null),
            };
            // There is one slot, matching the single GcsOutputDirectory property; the generic
            // argument is inferred from info0.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            return properties;
        }

        /// <summary>
        /// Writes OutputInfo directly. This must list the same properties as OutputInfoPropInit, or
        /// the missing ones are dropped whenever this handler is used.
        /// </summary>
        private void OutputInfoSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.OutputInfo? value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var value_GcsOutputDirectory = value.GcsOutputDirectory;
            // Only null is skipped, so an empty string is still written as
            // "gcsOutputDirectory":"".
            if (value_GcsOutputDirectory != null)
            {
                writer.WriteString(PropName_gcsOutputDirectory, value_GcsOutputDirectory);
            }

            writer.WriteEndObject();
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseChoice> PairwiseChoice
        {
            get => _PairwiseChoice ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseChoice>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.PairwiseChoice));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseChoice> Create_PairwiseChoice(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.PairwiseChoice>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseChoice>? jsonTypeInfo))
            {
                // Like Outcome, PairwiseChoice is a single value written by
                // PairwiseChoiceConverter, unless the options carry a runtime converter for it.
                global::System.Text.Json.Serialization.JsonConverter converter = ExpandConverter(typeof(global::Google.GenAI.Types.PairwiseChoice), new global::Google.GenAI.Types.PairwiseChoiceConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.PairwiseChoice>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseChoice?> NullablePairwiseChoice
        {
            get => _NullablePairwiseChoice ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseChoice?>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.PairwiseChoice?));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseChoice?> Create_NullablePairwiseChoice(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.PairwiseChoice?>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseChoice?>? jsonTypeInfo))
            {
                // This uses the same nullable wrapping as Outcome, so JSON null is handled around
                // the converter the options resolve for PairwiseChoice.
                global::System.Text.Json.Serialization.JsonConverter converter = JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.PairwiseChoice>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.PairwiseChoice?>(options, converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseMetricResult> PairwiseMetricResult
        {
            get => _PairwiseMetricResult ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseMetricResult>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.PairwiseMetricResult));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseMetricResult> Create_PairwiseMetricResult(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.PairwiseMetricResult>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.PairwiseMetricResult>? jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.PairwiseMetricResult>
                {
                    // This follows the same pattern as OutputInfo: parameterless construction
                    // first, then the setters.
                    ObjectCreator = () => new global::Google.GenAI.Types.PairwiseMetricResult(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => PairwiseMetricResultPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PairwiseMetricResult).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Type.EmptyTypes, null),
                    SerializeHandler = PairwiseMetricResultSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Null leaves number handling to the options.
                jsonTypeInfo.NumberHandling = default;
            }


            // This is set on both paths, as for the other types, so a runtime converter's metadata
            // also names this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
