using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;
using Google.GenAI.Serialization;

namespace Google.GenAI
{

    // List<Content> and List<Tool> have their own entries so that a bare list can be serialized as
    // the root value. The string, bool and JSON node entries give type info to values that reach
    // the serializer typed as object, such as Schema.Default.
    [JsonSerializable(typeof(BatchJob))]
    [JsonSerializable(typeof(Blob))]
    [JsonSerializable(typeof(CachedContent))]
    [JsonSerializable(typeof(CancelBatchJobParameters))]
    [JsonSerializable(typeof(CancelTuningJobParameters))]
    [JsonSerializable(typeof(CancelTuningJobResponse))]
    [JsonSerializable(typeof(ComputeTokensParameters))]
    [JsonSerializable(typeof(ComputeTokensResponse))]
    [JsonSerializable(typeof(Content))]
    [JsonSerializable(typeof(CountTokensParameters))]
    [JsonSerializable(typeof(CountTokensResponse))]
    [JsonSerializable(typeof(CreateBatchJobParameters))]
    [JsonSerializable(typeof(CreateCachedContentParameters))]
    [JsonSerializable(typeof(CreateEmbeddingsBatchJobParameters))]
    [JsonSerializable(typeof(CreateFileParameters))]
    [JsonSerializable(typeof(CreateFileResponse))]
    [JsonSerializable(typeof(CreateTuningJobParametersPrivate))]
    [JsonSerializable(typeof(DeleteBatchJobParameters))]
    [JsonSerializable(typeof(DeleteCachedContentParameters))]
    [JsonSerializable(typeof(DeleteCachedContentResponse))]
    [JsonSerializable(typeof(DeleteFileParameters))]
    [JsonSerializable(typeof(DeleteFileResponse))]
    [JsonSerializable(typeof(DeleteModelParameters))]
    [JsonSerializable(typeof(DeleteModelResponse))]
    [JsonSerializable(typeof(DeleteResourceJob))]
    [JsonSerializable(typeof(EditImageParameters))]
    [JsonSerializable(typeof(EditImageResponse))]
    [JsonSerializable(typeof(EmbedContentParametersPrivate))]
    [JsonSerializable(typeof(EmbedContentResponse))]
    [JsonSerializable(typeof(FetchPredictOperationParameters))]
    [JsonSerializable(typeof(GenerateContentParameters))]
    [JsonSerializable(typeof(GenerateContentResponse))]
    [JsonSerializable(typeof(GenerateImagesParameters))]
    [JsonSerializable(typeof(GenerateImagesResponse))]
    [JsonSerializable(typeof(GenerateVideosOperation))]
    [JsonSerializable(typeof(GenerateVideosParameters))]
    [JsonSerializable(typeof(GenerateVideosResponse))]
    [JsonSerializable(typeof(GetBatchJobParameters))]
    [JsonSerializable(typeof(GetCachedContentParameters))]
    [JsonSerializable(typeof(GetFileParameters))]
    [JsonSerializable(typeof(GetModelParameters))]
    [JsonSerializable(typeof(GetOperationParameters))]
    [JsonSerializable(typeof(GetTuningJobParameters))]
    [JsonSerializable(typeof(InternalRegisterFilesParameters))]
    [JsonSerializable(typeof(ListBatchJobsResponse))]
    [JsonSerializable(typeof(ListCachedContentsParameters))]
    [JsonSerializable(typeof(ListCachedContentsResponse))]
    [JsonSerializable(typeof(ListFilesParameters))]
    [JsonSerializable(typeof(ListFilesResponse))]
    [JsonSerializable(typeof(ListModelsParameters))]
    [JsonSerializable(typeof(ListModelsResponse))]
    [JsonSerializable(typeof(ListTuningJobsParameters))]
    [JsonSerializable(typeof(ListTuningJobsResponse))]
    [JsonSerializable(typeof(LiveClientContent))]
    [JsonSerializable(typeof(LiveClientMessage))]
    [JsonSerializable(typeof(LiveClientRealtimeInput))]
    [JsonSerializable(typeof(LiveClientSetup))]
    [JsonSerializable(typeof(LiveClientToolResponse))]
    [JsonSerializable(typeof(LiveConnectConfig))]
    [JsonSerializable(typeof(LiveConnectParameters))]
    [JsonSerializable(typeof(LiveSendClientContentParameters))]
    [JsonSerializable(typeof(LiveSendRealtimeInputParameters))]
    [JsonSerializable(typeof(LiveSendToolResponseParameters))]
    [JsonSerializable(typeof(LiveServerContent))]
    [JsonSerializable(typeof(LiveServerGoAway))]
    [JsonSerializable(typeof(LiveServerMessage))]
    [JsonSerializable(typeof(LiveServerSessionResumptionUpdate))]
    [JsonSerializable(typeof(LiveServerSetupComplete))]
    [JsonSerializable(typeof(LiveServerToolCall))]
    [JsonSerializable(typeof(LiveServerToolCallCancellation))]
    [JsonSerializable(typeof(Model))]
    [JsonSerializable(typeof(RealtimeInputConfig))]
    [JsonSerializable(typeof(RecontextImageParameters))]
    [JsonSerializable(typeof(RecontextImageResponse))]
    [JsonSerializable(typeof(RegisterFilesResponse))]
    [JsonSerializable(typeof(Schema))]
    [JsonSerializable(typeof(SegmentImageParameters))]
    [JsonSerializable(typeof(SegmentImageResponse))]
    [JsonSerializable(typeof(SpeechConfig))]
    [JsonSerializable(typeof(Tool))]
    [JsonSerializable(typeof(TuningJob))]
    [JsonSerializable(typeof(TuningOperation))]
    [JsonSerializable(typeof(UpdateCachedContentParameters))]
    [JsonSerializable(typeof(UpdateModelParameters))]
    [JsonSerializable(typeof(UpscaleImageAPIParameters))]
    [JsonSerializable(typeof(UpscaleImageResponse))]
    [JsonSerializable(typeof(File))]
    [JsonSerializable(typeof(List<Content>))]
    [JsonSerializable(typeof(List<Tool>))]



    // Auth token JSON serialization
    [JsonSerializable(typeof(CreateAuthTokenConfig))]
    [JsonSerializable(typeof(AuthToken))]

    [JsonSerializable(typeof(GenerationConfigThinkingConfig))]
    // Primitives
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(Dictionary<string, object>))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(JsonObject))]
    [JsonSerializable(typeof(JsonArray))]
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        // Property metadata for Schema, used when a Schema is read or written through type info.
        // Items, AnyOf, Defs and Properties hold Schema again, so a schema can nest to any depth.
        // The options' MaxDepth, 64 unless changed, limits how deep a read or write may go before
        // a JsonException is thrown.
        private static JsonPropertyInfo[] SchemaPropInit(JsonSerializerOptions options)
        {
            // There is one slot per mapped member, indexes 0 to 24. The slot order is the key
            // order on output, so additionalProperties comes first and type comes last.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[25];

            // This member is declared as object, so its value is written by its runtime type. For
            // example, AdditionalProperties = true is written with the bool type info listed on
            // this context. A runtime type with no type info in the resolver fails at write time
            // with NotSupportedException. On read, whatever JSON value appears here arrives as a
            // JsonElement.
            JsonPropertyInfoValues<object> info0 = new JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).AdditionalProperties,
                Setter = static (obj, value) => ((Schema)obj).AdditionalProperties = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AdditionalProperties",
                JsonPropertyName = "additionalProperties",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("AdditionalProperties", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(object), System.Type.EmptyTypes, null),
            };
            // The generic argument is inferred from info0, so this creates a property of type
            // object.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // The CamelCase policy renames only the member name "Defs". Unless the options set a
            // dictionary key policy, the dictionary's own keys are written as stored, so a key
            // "MyType" stays "MyType".
            JsonPropertyInfoValues<Dictionary<string, Schema>> info1 = new JsonPropertyInfoValues<Dictionary<string, Schema>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Defs,
                Setter = static (obj, value) => ((Schema)obj).Defs = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Defs",
                JsonPropertyName = "defs",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Defs", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Dictionary<string, Schema>), System.Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // The wire key is "ref", the camel-case form of the member name, with no prefix added.
            JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Ref,
                Setter = static (obj, value) => ((Schema)obj).Ref = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Ref",
                JsonPropertyName = "ref",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Ref", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Type.EmptyTypes, null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Only null is omitted. An empty AnyOf list is still written as "anyOf":[], which a
            // reader sees differently from an absent key.
            JsonPropertyInfoValues<List<Schema>> info3 = new JsonPropertyInfoValues<List<Schema>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).AnyOf,
                Setter = static (obj, value) => ((Schema)obj).AnyOf = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AnyOf",
                JsonPropertyName = "anyOf",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("AnyOf", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(List<Schema>), System.Type.EmptyTypes, null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Default follows the same object rule as AdditionalProperties: it is written by its
            // runtime type and read back as a JsonElement.
            JsonPropertyInfoValues<object> info4 = new JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Default,
                Setter = static (obj, value) => ((Schema)obj).Default = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Default",
                JsonPropertyName = "default",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Default", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(object), System.Type.EmptyTypes, null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            // An empty string is written as "description":"", because only null is left out. The
            // same holds for Format, Pattern and Title.
            JsonPropertyInfoValues<string> info5 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Description,
                Setter = static (obj, value) => ((Schema)obj).Description = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Description",
                JsonPropertyName = "description",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Description", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Type.EmptyTypes, null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // As with AnyOf, an empty Enum list is written as "enum":[] rather than dropped.
            JsonPropertyInfoValues<List<string>> info6 = new JsonPropertyInfoValues<List<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Enum,
                Setter = static (obj, value) => ((Schema)obj).Enum = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Enum",
                JsonPropertyName = "enum",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Enum", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(List<string>), System.Type.EmptyTypes, null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            // Example is also object and follows the same runtime-type rule as Default.
            JsonPropertyInfoValues<object> info7 = new JsonPropertyInfoValues<object>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Example,
                Setter = static (obj, value) => ((Schema)obj).Example = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Example",
                JsonPropertyName = "example",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Example", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(object), System.Type.EmptyTypes, null),
            };
            properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);

            JsonPropertyInfoValues<string> info8 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Format,
                Setter = static (obj, value) => ((Schema)obj).Format = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Format",
                JsonPropertyName = "format",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Format", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Type.EmptyTypes, null),
            };
            properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);

            // Items is a single Schema, not a list. It resolves Schema's own type info, which
            // includes this initializer, and this is what makes the nesting recursive.
            JsonPropertyInfoValues<Schema> info9 = new JsonPropertyInfoValues<Schema>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Items,
                Setter = static (obj, value) => ((Schema)obj).Items = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Items",
                JsonPropertyName = "items",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Items", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Schema), System.Type.EmptyTypes, null),
            };
            properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);

            // Only the six long? counts carry a custom converter. Maximum and Minimum are double?
            // with Converter = null, so they use the options' number handling. Each time this
            // initializer runs, a new StringToNullableLongConverter is created and passed through
            // GetConverterForNullableProperty for these options.
            JsonPropertyInfoValues<long?> info10 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = GetConverterForNullableProperty<long>(new StringToNullableLongConverter(), options),
                Getter = static obj => ((Schema)obj).MaxItems,
                Setter = static (obj, value) => ((Schema)obj).MaxItems = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaxItems",
                JsonPropertyName = "maxItems",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("MaxItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Type.EmptyTypes, null),
            };
            properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);

            JsonPropertyInfoValues<long?> info11 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = GetConverterForNullableProperty<long>(new StringToNullableLongConverter(), options),
                Getter = static obj => ((Schema)obj).MaxLength,
                Setter = static (obj, value) => ((Schema)obj).MaxLength = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaxLength",
                JsonPropertyName = "maxLength",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("MaxLength", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Type.EmptyTypes, null),
            };
            properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);

            JsonPropertyInfoValues<long?> info12 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = GetConverterForNullableProperty<long>(new StringToNullableLongConverter(), options),
                Getter = static obj => ((Schema)obj).MaxProperties,
                Setter = static (obj, value) => ((Schema)obj).MaxProperties = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MaxProperties",
                JsonPropertyName = "maxProperties",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("MaxProperties", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Type.EmptyTypes, null),
            };
            properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);

            // Maximum keeps the default double? handling. A bound of 0 is written, because only
            // null is skipped.
            JsonPropertyInfoValues<double?> info13 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Maximum,
                Setter = static (obj, value) => ((Schema)obj).Maximum = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Maximum",
                JsonPropertyName = "maximum",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Maximum", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(double?), System.Type.EmptyTypes, null),
            };
            properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);

            JsonPropertyInfoValues<long?> info14 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = GetConverterForNullableProperty<long>(new StringToNullableLongConverter(), options),
                Getter = static obj => ((Schema)obj).MinItems,
                Setter = static (obj, value) => ((Schema)obj).MinItems = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MinItems",
                JsonPropertyName = "minItems",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("MinItems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Type.EmptyTypes, null),
            };
            properties[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);

            JsonPropertyInfoValues<long?> info15 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = GetConverterForNullableProperty<long>(new StringToNullableLongConverter(), options),
                Getter = static obj => ((Schema)obj).MinLength,
                Setter = static (obj, value) => ((Schema)obj).MinLength = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MinLength",
                JsonPropertyName = "minLength",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("MinLength", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Type.EmptyTypes, null),
            };
            properties[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);

            JsonPropertyInfoValues<long?> info16 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = GetConverterForNullableProperty<long>(new StringToNullableLongConverter(), options),
                Getter = static obj => ((Schema)obj).MinProperties,
                Setter = static (obj, value) => ((Schema)obj).MinProperties = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MinProperties",
                JsonPropertyName = "minProperties",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("MinProperties", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(long?), System.Type.EmptyTypes, null),
            };
            properties[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);

            // Minimum follows the same rule. With Minimum = 0, Maximum = 100 and everything else
            // null, the output is {"maximum":100,"minimum":0}, in slot order.
            JsonPropertyInfoValues<double?> info17 = new JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Minimum,
                Setter = static (obj, value) => ((Schema)obj).Minimum = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Minimum",
                JsonPropertyName = "minimum",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Minimum", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(double?), System.Type.EmptyTypes, null),
            };
            properties[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);

            // A value of false is written, not dropped, so "nullable":false stays distinct from an
            // absent flag.
            JsonPropertyInfoValues<bool?> info18 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Nullable,
                Setter = static (obj, value) => ((Schema)obj).Nullable = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Nullable",
                JsonPropertyName = "nullable",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Nullable", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(bool?), System.Type.EmptyTypes, null),
            };
            properties[18] = JsonMetadataServices.CreatePropertyInfo(options, info18);

            JsonPropertyInfoValues<string> info19 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Pattern,
                Setter = static (obj, value) => ((Schema)obj).Pattern = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Pattern",
                JsonPropertyName = "pattern",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Pattern", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Type.EmptyTypes, null),
            };
            properties[19] = JsonMetadataServices.CreatePropertyInfo(options, info19);

            // Properties follows the Defs rule. The member name is camel-cased, and the dictionary
            // keys are written as stored unless a dictionary key policy is set.
            JsonPropertyInfoValues<Dictionary<string, Schema>> info20 = new JsonPropertyInfoValues<Dictionary<string, Schema>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Properties,
                Setter = static (obj, value) => ((Schema)obj).Properties = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Properties",
                JsonPropertyName = "properties",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Properties", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Dictionary<string, Schema>), System.Type.EmptyTypes, null),
            };
            properties[20] = JsonMetadataServices.CreatePropertyInfo(options, info20);

            // PropertyOrdering is a separate list of names. This metadata does not check it
            // against the keys of Properties.
            JsonPropertyInfoValues<List<string>> info21 = new JsonPropertyInfoValues<List<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).PropertyOrdering,
                Setter = static (obj, value) => ((Schema)obj).PropertyOrdering = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PropertyOrdering",
                JsonPropertyName = "propertyOrdering",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("PropertyOrdering", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(List<string>), System.Type.EmptyTypes, null),
            };
            properties[21] = JsonMetadataServices.CreatePropertyInfo(options, info21);

            // Required is also a plain list of names with no check against Properties. An empty
            // list is written as "required":[].
            JsonPropertyInfoValues<List<string>> info22 = new JsonPropertyInfoValues<List<string>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Required,
                Setter = static (obj, value) => ((Schema)obj).Required = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Required",
                JsonPropertyName = "required",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Required", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(List<string>), System.Type.EmptyTypes, null),
            };
            properties[22] = JsonMetadataServices.CreatePropertyInfo(options, info22);

            JsonPropertyInfoValues<string> info23 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Title,
                Setter = static (obj, value) => ((Schema)obj).Title = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Title",
                JsonPropertyName = "title",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Title", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), System.Type.EmptyTypes, null),
            };
            properties[23] = JsonMetadataServices.CreatePropertyInfo(options, info23);

            // The full name Google.GenAI.Types.Type is needed because both System and
            // Google.GenAI.Types are imported, so a bare Type would be ambiguous. The same clash
            // is why System.Type.EmptyTypes is spelled out in every attribute factory.
            JsonPropertyInfoValues<Google.GenAI.Types.Type?> info24 = new JsonPropertyInfoValues<Google.GenAI.Types.Type?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Schema),
                Converter = null,
                Getter = static obj => ((Schema)obj).Type,
                Setter = static (obj, value) => ((Schema)obj).Type = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Type",
                JsonPropertyName = "type",
                AttributeProviderFactory = static () => typeof(Schema).GetProperty("Type", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(Google.GenAI.Types.Type?), System.Type.EmptyTypes, null),
            };
            // Slot 24 is the last one. A new member needs the array size above raised along with
            // its new slot.
            properties[24] = JsonMetadataServices.CreatePropertyInfo(options, info24);

            // A new array and new property objects are built on every call, so none of them are
            // shared between options instances.
            return properties;
        }
    }
}
