/*
 * Writes a CreateTuningJobConfig to JSON one property at a time and supplies System.Text.Json
 * metadata for CreateTuningJobParametersPrivate, inside the GenAIJsonContext resolver. The writer
 * handler emits only the properties that hold a value, in a fixed order, and hands nested objects
 * and dictionaries to sibling handlers such as HttpOptionsSerializeHandler and
 * DictionaryStringStringSerializeHandler. Nullable scalars and enums go through JsonSerializer
 * with this context's nullable type infos, so their JSON form comes from that metadata. The public
 * property lazily resolves type info through Options and caches it, while
 * Create_CreateTuningJobParametersPrivate builds that metadata from a parameterless constructor, a
 * property initializer and a fast-path serialize handler.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Emits one JSON object for the config, or a JSON null, straight to the writer without
        /// building an intermediate tree. Each property is skipped when it is null or has no value,
        /// so absent settings never show up as explicit nulls. Property order follows the statement
        /// order below, and reordering the blocks changes the emitted JSON.
        /// </summary>
        private void CreateTuningJobConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.CreateTuningJobConfig value)
        {
            // A null config still has to produce a JSON value, because a caller may already have
            // written a property name and the writer would be left expecting a value.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // The only early exit comes before this call, so each path that opens the object also
            // reaches the matching WriteEndObject at the end.
            writer.WriteStartObject();

            // Each value is read into a local once, so the getter runs a single time for both the
            // null check and the write.
            global::Google.GenAI.Types.HttpOptions valueHttpOptions = value.HttpOptions;
            if (valueHttpOptions != null)
            {
                // The name is written first because the nested handler writes only a value, either
                // an object or a null.
                writer.WritePropertyName(PropName_httpOptions);
                HttpOptionsSerializeHandler(writer, valueHttpOptions);
            }

            // Enum values are serialized through the NullableTuningMethod type info, so whether
            // they appear as names or numbers depends on the converter that metadata carries, not
            // on this method.
            global::Google.GenAI.Types.TuningMethod? valueMethod = value.Method;
            if (valueMethod.HasValue)
            {
                writer.WritePropertyName(PropName_method);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueMethod, this.NullableTuningMethod);
            }

            global::Google.GenAI.Types.TuningValidationDataset valueValidationDataset = value.ValidationDataset;
            if (valueValidationDataset != null)
            {
                writer.WritePropertyName(PropName_validationDataset);
                TuningValidationDatasetSerializeHandler(writer, valueValidationDataset);
            }

            // Strings use WriteString, which writes the name and the value in one call. Only null
            // is filtered out, so any non-null string is written.
            string valueTunedModelDisplayName = value.TunedModelDisplayName;
            if (valueTunedModelDisplayName != null)
            {
                writer.WriteString(PropName_tunedModelDisplayName, valueTunedModelDisplayName);
            }

            string valueDescription = value.Description;
            if (valueDescription != null)
            {
                writer.WriteString(PropName_description, valueDescription);
            }

            // The check is HasValue and not the number itself, so an EpochCount of 0 is still
            // written as a property with value 0. The other int and double settings below follow
            // the same rule.
            int? valueEpochCount = value.EpochCount;
            if (valueEpochCount.HasValue)
            {
                writer.WritePropertyName(PropName_epochCount);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueEpochCount, this.NullableInt32);
            }

            double? valueLearningRateMultiplier = value.LearningRateMultiplier;
            if (valueLearningRateMultiplier.HasValue)
            {
                writer.WritePropertyName(PropName_learningRateMultiplier);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueLearningRateMultiplier, this.NullableDouble);
            }

            bool? valueExportLastCheckpointOnly = value.ExportLastCheckpointOnly;
            if (valueExportLastCheckpointOnly.HasValue)
            {
                writer.WritePropertyName(PropName_exportLastCheckpointOnly);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueExportLastCheckpointOnly, this.NullableBoolean);
            }

            string valuePreTunedModelCheckpointId = value.PreTunedModelCheckpointId;
            if (valuePreTunedModelCheckpointId != null)
            {
                writer.WriteString(PropName_preTunedModelCheckpointId, valuePreTunedModelCheckpointId);
            }

            global::Google.GenAI.Types.AdapterSize? valueAdapterSize = value.AdapterSize;
            if (valueAdapterSize.HasValue)
            {
                writer.WritePropertyName(PropName_adapterSize);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueAdapterSize, this.NullableAdapterSize);
            }

            global::Google.GenAI.Types.TuningMode? valueTuningMode = value.TuningMode;
            if (valueTuningMode.HasValue)
            {
                writer.WritePropertyName(PropName_tuningMode);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueTuningMode, this.NullableTuningMode);
            }

            string valueCustomBaseModel = value.CustomBaseModel;
            if (valueCustomBaseModel != null)
            {
                writer.WriteString(PropName_customBaseModel, valueCustomBaseModel);
            }

            int? valueBatchSize = value.BatchSize;
            if (valueBatchSize.HasValue)
            {
                writer.WritePropertyName(PropName_batchSize);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueBatchSize, this.NullableInt32);
            }

            double? valueLearningRate = value.LearningRate;
            if (valueLearningRate.HasValue)
            {
                writer.WritePropertyName(PropName_learningRate);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueLearningRate, this.NullableDouble);
            }

            // The dictionary is delegated to DictionaryStringStringSerializeHandler. An empty
            // dictionary is not null, so it still produces the labels property.
            global::System.Collections.Generic.Dictionary<string, string> valueLabels = value.Labels;
            if (valueLabels != null)
            {
                writer.WritePropertyName(PropName_labels);
                DictionaryStringStringSerializeHandler(writer, valueLabels);
            }

            double? valueBeta = value.Beta;
            if (valueBeta.HasValue)
            {
                writer.WritePropertyName(PropName_beta);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueBeta, this.NullableDouble);
            }

            string valueBaseTeacherModel = value.BaseTeacherModel;
            if (valueBaseTeacherModel != null)
            {
                writer.WriteString(PropName_baseTeacherModel, valueBaseTeacherModel);
            }

            string valueTunedTeacherModelSource = value.TunedTeacherModelSource;
            if (valueTunedTeacherModelSource != null)
            {
                writer.WriteString(PropName_tunedTeacherModelSource, valueTunedTeacherModelSource);
            }

            double? valueSftLossWeightMultiplier = value.SftLossWeightMultiplier;
            if (valueSftLossWeightMultiplier.HasValue)
            {
                writer.WritePropertyName(PropName_sftLossWeightMultiplier);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueSftLossWeightMultiplier, this.NullableDouble);
            }

            string valueOutputUri = value.OutputUri;
            if (valueOutputUri != null)
            {
                writer.WriteString(PropName_outputUri, valueOutputUri);
            }

            global::Google.GenAI.Types.EncryptionSpec valueEncryptionSpec = value.EncryptionSpec;
            if (valueEncryptionSpec != null)
            {
                writer.WritePropertyName(PropName_encryptionSpec);
                EncryptionSpecSerializeHandler(writer, valueEncryptionSpec);
            }

            // The single and composite reward configs are checked independently. When both are
            // set, both properties are written, since nothing here makes them mutually exclusive.
            global::Google.GenAI.Types.SingleReinforcementTuningRewardConfig valueRewardConfig = value.RewardConfig;
            if (valueRewardConfig != null)
            {
                writer.WritePropertyName(PropName_rewardConfig);
                SingleReinforcementTuningRewardConfigSerializeHandler(writer, valueRewardConfig);
            }

            global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig valueCompositeRewardConfig = value.CompositeRewardConfig;
            if (valueCompositeRewardConfig != null)
            {
                writer.WritePropertyName(PropName_compositeRewardConfig);
                CompositeReinforcementTuningRewardConfigSerializeHandler(writer, valueCompositeRewardConfig);
            }

            int? valueSamplesPerPrompt = value.SamplesPerPrompt;
            if (valueSamplesPerPrompt.HasValue)
            {
                writer.WritePropertyName(PropName_samplesPerPrompt);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueSamplesPerPrompt, this.NullableInt32);
            }

            int? valueEvaluateInterval = value.EvaluateInterval;
            if (valueEvaluateInterval.HasValue)
            {
                writer.WritePropertyName(PropName_evaluateInterval);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueEvaluateInterval, this.NullableInt32);
            }

            int? valueCheckpointInterval = value.CheckpointInterval;
            if (valueCheckpointInterval.HasValue)
            {
                writer.WritePropertyName(PropName_checkpointInterval);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueCheckpointInterval, this.NullableInt32);
            }

            int? valueMaxOutputTokens = value.MaxOutputTokens;
            if (valueMaxOutputTokens.HasValue)
            {
                writer.WritePropertyName(PropName_maxOutputTokens);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueMaxOutputTokens, this.NullableInt32);
            }

            global::Google.GenAI.Types.ReinforcementTuningThinkingLevel? valueThinkingLevel = value.ThinkingLevel;
            if (valueThinkingLevel.HasValue)
            {
                writer.WritePropertyName(PropName_thinkingLevel);
                global::System.Text.Json.JsonSerializer.Serialize(writer, valueThinkingLevel, this.NullableReinforcementTuningThinkingLevel);
            }

            string valueValidationDatasetUri = value.ValidationDatasetUri;
            if (valueValidationDatasetUri != null)
            {
                writer.WriteString(PropName_validationDatasetUri, valueValidationDatasetUri);
            }

            // Closes the object opened by WriteStartObject, after the last optional property,
            // which keeps the writer's depth balanced for the caller.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Resolves the metadata through Options on first access and caches it in
        /// _CreateTuningJobParametersPrivate, so later reads return the same instance without
        /// another lookup.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CreateTuningJobParametersPrivate> CreateTuningJobParametersPrivate
        {
            // The cast is needed because GetTypeInfo returns the non-generic JsonTypeInfo. The ??=
            // means the lookup repeats only while the field is still null.
            get => this._CreateTuningJobParametersPrivate ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CreateTuningJobParametersPrivate>)this.Options.GetTypeInfo(typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate));
        }

        /// <summary>
        /// Builds type info for CreateTuningJobParametersPrivate against the given options. The out
        /// value from TryGetTypeInfoForRuntimeCustomConverter is used as is when that call
        /// succeeds. Otherwise object metadata is assembled here.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CreateTuningJobParametersPrivate> Create_CreateTuningJobParametersPrivate(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.CreateTuningJobParametersPrivate>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CreateTuningJobParametersPrivate> jsonTypeInfo))
            {
                // Deserialization uses the parameterless constructor and then sets properties,
                // because the parameterized-constructor creator and its parameter metadata are
                // both null. The attribute provider looks that constructor up by reflection,
                // public or non-public. The property initializer ignores its argument and uses the
                // captured options. SerializeHandler provides a fast path that writes without
                // going through per-property metadata.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.CreateTuningJobParametersPrivate> objectInfo = new()
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.CreateTuningJobParametersPrivate(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CreateTuningJobParametersPrivatePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CreateTuningJobParametersPrivateSerializeHandler
                };

                // JsonMetadataServices.CreateObjectInfo combines the options with the values above
                // into the final type info.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling leaves no type-level override, so the NumberHandling
                // setting on the options applies to this type's numbers.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both paths, so the returned info always records this context as the resolver
            // that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
