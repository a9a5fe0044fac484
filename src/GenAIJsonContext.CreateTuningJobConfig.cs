#nullable enable
#pragma warning disable CS8618

namespace Google.GenAI;

using global::System;
using global::System.Collections.Generic;
using global::System.Text.Json;
using global::System.Text.Json.Serialization;
using global::System.Text.Json.Serialization.Metadata;
using global::Google.GenAI.Converters;
using global::System.CodeDom.Compiler;
using global::Google.GenAI.Types;

internal partial class GenAIJsonContext : JsonSerializerContext
{
#region Metadata initializations
    private static JsonPropertyInfo[] CreateTuningJobConfigPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[29];
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.HttpOptions>(options, new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpOptions>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).HttpOptions,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).HttpOptions = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HttpOptions",
            JsonPropertyName = "httpOptions",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("HttpOptions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.HttpOptions), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.TuningMethod?>(options, new JsonPropertyInfoValues<global::Google.GenAI.Types.TuningMethod?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).Method,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).Method = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Method",
            JsonPropertyName = "method",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("Method", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.TuningMethod?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[2] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.TuningValidationDataset>(options, new JsonPropertyInfoValues<global::Google.GenAI.Types.TuningValidationDataset>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).ValidationDataset,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).ValidationDataset = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ValidationDataset",
            JsonPropertyName = "validationDataset",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("ValidationDataset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.TuningValidationDataset), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).TunedModelDisplayName,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).TunedModelDisplayName = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TunedModelDisplayName",
            JsonPropertyName = "tunedModelDisplayName",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("TunedModelDisplayName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[4] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).Description,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).Description = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Description",
            JsonPropertyName = "description",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("Description", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[5] = JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).EpochCount,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).EpochCount = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EpochCount",
            JsonPropertyName = "epochCount",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("EpochCount", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[6] = JsonMetadataServices.CreatePropertyInfo<double?>(options, new JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).LearningRateMultiplier,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).LearningRateMultiplier = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LearningRateMultiplier",
            JsonPropertyName = "learningRateMultiplier",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("LearningRateMultiplier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(double?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[7] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, new JsonPropertyInfoValues<bool?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).ExportLastCheckpointOnly,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).ExportLastCheckpointOnly = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ExportLastCheckpointOnly",
            JsonPropertyName = "exportLastCheckpointOnly",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("ExportLastCheckpointOnly", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[8] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).PreTunedModelCheckpointId,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).PreTunedModelCheckpointId = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PreTunedModelCheckpointId",
            JsonPropertyName = "preTunedModelCheckpointId",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("PreTunedModelCheckpointId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[9] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.AdapterSize?>(options, new JsonPropertyInfoValues<global::Google.GenAI.Types.AdapterSize?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).AdapterSize,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).AdapterSize = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "AdapterSize",
            JsonPropertyName = "adapterSize",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("AdapterSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.AdapterSize?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[10] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.TuningMode?>(options, new JsonPropertyInfoValues<global::Google.GenAI.Types.TuningMode?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).TuningMode,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).TuningMode = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TuningMode",
            JsonPropertyName = "tuningMode",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("TuningMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.TuningMode?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[11] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).CustomBaseModel,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).CustomBaseModel = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CustomBaseModel",
            JsonPropertyName = "customBaseModel",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("CustomBaseModel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[12] = JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).BatchSize,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).BatchSize = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BatchSize",
            JsonPropertyName = "batchSize",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("BatchSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[13] = JsonMetadataServices.CreatePropertyInfo<double?>(options, new JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).LearningRate,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).LearningRate = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "LearningRate",
            JsonPropertyName = "learningRate",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("LearningRate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(double?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[14] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, string>>(options, new JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, string>>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).Labels,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).Labels = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Labels",
            JsonPropertyName = "labels",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("Labels", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.Dictionary<string, string>), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[15] = JsonMetadataServices.CreatePropertyInfo<double?>(options, new JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).Beta,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).Beta = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Beta",
            JsonPropertyName = "beta",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("Beta", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(double?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[16] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).BaseTeacherModel,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).BaseTeacherModel = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BaseTeacherModel",
            JsonPropertyName = "baseTeacherModel",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("BaseTeacherModel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[17] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).TunedTeacherModelSource,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).TunedTeacherModelSource = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TunedTeacherModelSource",
            JsonPropertyName = "tunedTeacherModelSource",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("TunedTeacherModelSource", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[18] = JsonMetadataServices.CreatePropertyInfo<double?>(options, new JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).SftLossWeightMultiplier,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).SftLossWeightMultiplier = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SftLossWeightMultiplier",
            JsonPropertyName = "sftLossWeightMultiplier",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("SftLossWeightMultiplier", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(double?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[19] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).OutputUri,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).OutputUri = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "OutputUri",
            JsonPropertyName = "outputUri",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("OutputUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[20] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.EncryptionSpec>(options, new JsonPropertyInfoValues<global::Google.GenAI.Types.EncryptionSpec>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).EncryptionSpec,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).EncryptionSpec = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EncryptionSpec",
            JsonPropertyName = "encryptionSpec",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("EncryptionSpec", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.EncryptionSpec), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[21] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.SingleReinforcementTuningRewardConfig>(options, new JsonPropertyInfoValues<global::Google.GenAI.Types.SingleReinforcementTuningRewardConfig>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).RewardConfig,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).RewardConfig = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RewardConfig",
            JsonPropertyName = "rewardConfig",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("RewardConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.SingleReinforcementTuningRewardConfig), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[22] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig>(options, new JsonPropertyInfoValues<global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).CompositeRewardConfig,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).CompositeRewardConfig = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CompositeRewardConfig",
            JsonPropertyName = "compositeRewardConfig",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("CompositeRewardConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.CompositeReinforcementTuningRewardConfig), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[23] = JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).SamplesPerPrompt,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).SamplesPerPrompt = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SamplesPerPrompt",
            JsonPropertyName = "samplesPerPrompt",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("SamplesPerPrompt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[24] = JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).EvaluateInterval,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).EvaluateInterval = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "EvaluateInterval",
            JsonPropertyName = "evaluateInterval",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("EvaluateInterval", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[25] = JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).CheckpointInterval,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).CheckpointInterval = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CheckpointInterval",
            JsonPropertyName = "checkpointInterval",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("CheckpointInterval", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[26] = JsonMetadataServices.CreatePropertyInfo<int?>(options, new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).MaxOutputTokens,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).MaxOutputTokens = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaxOutputTokens",
            JsonPropertyName = "maxOutputTokens",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("MaxOutputTokens", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[27] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.ReinforcementTuningThinkingLevel?>(options, new JsonPropertyInfoValues<global::Google.GenAI.Types.ReinforcementTuningThinkingLevel?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).ThinkingLevel,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).ThinkingLevel = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ThinkingLevel",
            JsonPropertyName = "thinkingLevel",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("ThinkingLevel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.ReinforcementTuningThinkingLevel?), global::System.Array.Empty<global::System.Type>(), null),
        });
        properties[28] = JsonMetadataServices.CreatePropertyInfo<string>(options, new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.CreateTuningJobConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).ValidationDatasetUri,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.CreateTuningJobConfig)obj).ValidationDatasetUri = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ValidationDatasetUri",
            JsonPropertyName = "validationDatasetUri",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CreateTuningJobConfig).GetProperty("ValidationDatasetUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        });
        return properties;
    }
#endregion Metadata initializations
}
