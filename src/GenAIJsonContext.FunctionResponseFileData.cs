/*
 * Supplies System.Text.Json source-generated metadata for FunctionResponseBlob,
 * FunctionResponseFileData and FunctionResponsePart as part of the partial GenAIJsonContext. For
 * FunctionResponseFileData and FunctionResponsePart, a public property lazily fetches the
 * JsonTypeInfo through Options.GetTypeInfo and caches it. Building that info goes through a
 * Create_ method, which assembles object metadata from two pieces: a property list produced by a
 * PropInit method, and a direct SerializeHandler that writes JSON without walking that list. For
 * Blob and FileData, the PropInit and SerializeHandler pairs cover the same three properties, use
 * the same camelCase keys and skip nulls on write. A change to one side of a pair therefore has to
 * be made on the other as well.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
namespace Google.GenAI
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Text.Json;
    using global::System.Text.Json.Nodes;
    using global::System.Text.Json.Serialization;
    using global::System.Text.Json.Serialization.Metadata;
    using global::Google.GenAI.Types;
    // Each JsonSerializable attribute registers a root type with the source generator. A type
    // passed as a top-level serialize or deserialize target needs an entry here. The list also
    // includes string, bool, a string-to-object dictionary and the JsonNode, JsonObject and
    // JsonArray types, so those can be handled through this context too.
    [JsonSerializable(typeof(global::Google.GenAI.Types.BatchJob))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.Blob))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CachedContent))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CancelBatchJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CancelTuningJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CancelTuningJobResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ComputeTokensParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ComputeTokensResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.Content))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CountTokensParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CountTokensResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateBatchJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateCachedContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateEmbeddingsBatchJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateFileParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateFileResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateTuningJobParametersPrivate))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteBatchJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteCachedContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteCachedContentResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteFileParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteFileResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteModelParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteModelResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.DeleteResourceJob))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.EditImageParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.EditImageResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.EmbedContentParametersPrivate))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.EmbedContentResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.FetchPredictOperationParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateContentResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateImagesParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateImagesResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateVideosOperation))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateVideosParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerateVideosResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetBatchJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetCachedContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetFileParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetModelParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetOperationParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GetTuningJobParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.InternalRegisterFilesParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListBatchJobsResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListCachedContentsParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListCachedContentsResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListFilesParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListFilesResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListModelsParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListModelsResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListTuningJobsParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.ListTuningJobsResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveClientContent))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveClientMessage))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveClientRealtimeInput))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveClientSetup))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveClientToolResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveConnectConfig))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveConnectParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveSendClientContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveSendRealtimeInputParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveSendToolResponseParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerContent))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerGoAway))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerMessage))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerSessionResumptionUpdate))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerSetupComplete))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerToolCall))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.LiveServerToolCallCancellation))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.Model))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.RealtimeInputConfig))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.RecontextImageParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.RecontextImageResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.RegisterFilesResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.Schema))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.SegmentImageParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.SegmentImageResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.SpeechConfig))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.Tool))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.TuningJob))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.TuningOperation))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.UpdateCachedContentParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.UpdateModelParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.UpscaleImageAPIParameters))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.UpscaleImageResponse))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.File))]
    [JsonSerializable(typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.Content>))]
    [JsonSerializable(typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.Tool>))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.CreateAuthTokenConfig))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.AuthToken))]
    [JsonSerializable(typeof(global::Google.GenAI.Types.GenerationConfigThinkingConfig))]
    [JsonSerializable(typeof(global::System.String))]
    [JsonSerializable(typeof(global::System.Boolean))]
    [JsonSerializable(typeof(global::System.Collections.Generic.Dictionary<global::System.String, global::System.Object>))]
    [JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonObject))]
    [JsonSerializable(typeof(global::System.Text.Json.Nodes.JsonArray))]
    internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {

        // Builds the three property descriptors for FunctionResponseBlob in the order MimeType,
        // Data, DisplayName. The options argument is passed to each CreatePropertyInfo call, so
        // every descriptor is bound to the options instance that asked for the type.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FunctionResponseBlobPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The length matches the three info blocks below, so adding a property means raising
            // this size and using the next index.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // The Getter and Setter cast the untyped object to FunctionResponseBlob, so this
            // descriptor only works on instances of that type. The null-forgiving value! in the
            // Setter assigns a JSON null directly into MimeType.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                // These flags describe a public, non-virtual property. Converter null lets the
                // options supply the default converter for string. WhenWritingNull drops the key
                // on write when the value is null. PropertyName is the C# name, and
                // JsonPropertyName is the key used in the JSON text. AttributeProviderFactory runs
                // only when attributes are requested; it finds the property by name, String type
                // and no index parameters.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FunctionResponseBlob),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FunctionResponseBlob)obj).MimeType,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FunctionResponseBlob)obj).MimeType = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MimeType",
                JsonPropertyName = "mimeType",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FunctionResponseBlob).GetProperty("MimeType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
            };
            // CreatePropertyInfo turns the plain values into a JsonPropertyInfo tied to options.
            // The slot index fixes the position of MimeType in the property list.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // Data is a byte array. With Converter null, the built-in byte-array converter handles
            // it and reads and writes a Base64 JSON string, which matches the WriteBase64String
            // call in the serialize handler.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Byte[]?>
            {
                // The flags match those for MimeType. The reflection lookup below matches on
                // typeof(Byte[]), so changing the property's type means changing that argument as
                // well.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FunctionResponseBlob),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FunctionResponseBlob)obj).Data,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FunctionResponseBlob)obj).Data = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Data",
                JsonPropertyName = "data",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FunctionResponseBlob).GetProperty("Data", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Byte[]), global::System.Array.Empty<global::System.Type>(), null)
            };
            // Slot 1 places Data between MimeType and DisplayName, the same order the serialize
            // handler writes.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // DisplayName follows the same pattern as MimeType: a string under the key
            // displayName, left out when null on write.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FunctionResponseBlob),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FunctionResponseBlob)obj).DisplayName,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FunctionResponseBlob)obj).DisplayName = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DisplayName",
                JsonPropertyName = "displayName",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FunctionResponseBlob).GetProperty("DisplayName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
            };
            // Index 2 is the last valid slot of the length-3 array.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // The library uses the returned array for deserialization, and for serialization
            // whenever the direct handler is not used.
            return properties;
        }

        // Writes a FunctionResponseBlob straight to the Utf8JsonWriter without using the property
        // descriptors, so its keys and null rules must match FunctionResponseBlobPropInit. For
        // example, MimeType "image/png", Data bytes 1,2,3 and DisplayName null produce
        // {"mimeType":"image/png","data":"AQID"}.
        private void FunctionResponseBlobSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.FunctionResponseBlob? value)
        {
            // A null instance is written as the JSON literal null rather than as an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                // Returning here stops an object from being started after the null token has
                // already been written.
                return;
            }

            // The object body runs from here to WriteEndObject. If all three properties are null,
            // the result is {}.
            writer.WriteStartObject();

            // Each property is read once into a local, so the null check and the write use the
            // same value.
            var value__MimeType = value.MimeType;
            // Only null is skipped. An empty string is not null, so it is still written as
            // "mimeType":"".
            if (value__MimeType != null)
            {
                // The FunctionResponseFileData handler uses the same PropName_mimeType field, so
                // both types write an identical key.
                writer.WriteString(PropName_mimeType, value__MimeType);
            }

            var value__Data = value.Data;
            // An empty byte array is not null and is written as "data":"".
            if (value__Data != null)
            {
                // WriteBase64String encodes the bytes as a Base64 string; for example, bytes 1,2,3
                // become "AQID".
                writer.WriteBase64String(PropName_data, value__Data);
            }

            var value__DisplayName = value.DisplayName;
            // A null DisplayName leaves the key out entirely rather than writing displayName:null.
            if (value__DisplayName != null)
            {
                writer.WriteString(PropName_displayName, value__DisplayName);
            }

            // Closes the object opened above. Every non-null path has to reach this call, or the
            // writer is left inside an open object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.FunctionResponseFileData> FunctionResponseFileData
        {
            // ??= stores the first result in _FunctionResponseFileData, so later reads skip
            // Options.GetTypeInfo. The operator is not atomic, so concurrent first reads may each
            // call GetTypeInfo before one result is kept. The cast throws if the options resolve
            // this type to some other JsonTypeInfo.
            get => _FunctionResponseFileData ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.FunctionResponseFileData>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.FunctionResponseFileData));
        }

        /// <summary>Defines the source generated JSON serialization contract metadata for the given type.</summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.FunctionResponseFileData> Create_FunctionResponseFileData(global::System.Text.Json.JsonSerializerOptions options)
        {
            // If TryGetTypeInfoForRuntimeCustomConverter returns true, the jsonTypeInfo it
            // produces is used as is and the block below is skipped. The object contract is built
            // here only when it returns false.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.FunctionResponseFileData>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.FunctionResponseFileData> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.FunctionResponseFileData>
                {
                    // ObjectCreator uses the parameterless constructor, so deserialization creates
                    // an empty instance and then sets each property found in the JSON. The
                    // initializer ignores its argument and calls FunctionResponseFileDataPropInit
                    // with the captured options. No constructor parameters are mapped.
                    // SerializeHandler points at the direct writer below.
                    ObjectCreator = static () => new global::Google.GenAI.Types.FunctionResponseFileData(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FunctionResponseFileDataPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FunctionResponseFileData).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = FunctionResponseFileDataSerializeHandler
                };

                // CreateObjectInfo combines the creator, the property initializer and the handler
                // into the type info for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.FunctionResponseFileData>(options, objectInfo);
                // Default number handling means no number-as-string reading or writing is set for
                // this type.
                jsonTypeInfo.NumberHandling = default;
            }

            // This is set on both paths, including when the type info came from the runtime
            // converter check, and records this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Builds the descriptors for FunctionResponseFileData: FileUri, MimeType and DisplayName,
        // all strings. The order matches the serialize handler.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] FunctionResponseFileDataPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Three slots, one for each string property below. Adding a property means changing
            // this size.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // FileUri maps to the key fileUri and is skipped on write when null. A JSON null read
            // from input is assigned as is through value!.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                // Public, non-virtual property with no custom converter, so the options supply the
                // string converter.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FunctionResponseFileData),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FunctionResponseFileData)obj).FileUri,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FunctionResponseFileData)obj).FileUri = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "FileUri",
                JsonPropertyName = "fileUri",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FunctionResponseFileData).GetProperty("FileUri", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
            };
            // Slot 0 puts fileUri first in the property list.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // MimeType uses the key mimeType, the same key the blob descriptors use.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FunctionResponseFileData),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FunctionResponseFileData)obj).MimeType,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FunctionResponseFileData)obj).MimeType = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MimeType",
                JsonPropertyName = "mimeType",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FunctionResponseFileData).GetProperty("MimeType", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
            };
            // Slot 1 for MimeType.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // DisplayName maps to the key displayName and is also left out on write when null.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.FunctionResponseFileData),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.FunctionResponseFileData)obj).DisplayName,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.FunctionResponseFileData)obj).DisplayName = value!,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "DisplayName",
                JsonPropertyName = "displayName",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FunctionResponseFileData).GetProperty("DisplayName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null)
            };
            // Slot 2 completes the array.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Used when the library reads or writes through metadata instead of the direct
            // handler.
            return properties;
        }

        // Writes a FunctionResponseFileData straight to the writer, using the same keys and null
        // rules as FunctionResponseFileDataPropInit. For example, FileUri null, MimeType
        // "text/plain" and DisplayName "" produce {"mimeType":"text/plain","displayName":""}.
        private void FunctionResponseFileDataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.FunctionResponseFileData? value)
        {
            // A null instance is written as the JSON literal null.
            if (value == null)
            {
                writer.WriteNullValue();
                // Returning here prevents an object from being opened after the null token.
                return;
            }

            // Properties are written in the same order as in the PropInit array.
            writer.WriteStartObject();

            var value__FileUri = value.FileUri;
            // A null FileUri leaves out the fileUri key rather than writing null.
            if (value__FileUri != null)
            {
                // PropName_fileUri supplies the key, matching the JsonPropertyName fileUri in the
                // descriptors.
                writer.WriteString(PropName_fileUri, value__FileUri);
            }

            var value__MimeType = value.MimeType;
            // Only null is skipped; an empty MimeType is written as an empty string.
            if (value__MimeType != null)
            {
                writer.WriteString(PropName_mimeType, value__MimeType);
            }

            var value__DisplayName = value.DisplayName;
            // The empty-string case from the example above passes this check, because "" is not
            // null.
            if (value__DisplayName != null)
            {
                writer.WriteString(PropName_displayName, value__DisplayName);
            }

            // Closes the object on every non-null path, so each call writes exactly one complete
            // JSON value.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.FunctionResponsePart> FunctionResponsePart
        {
            // Same lazy caching as FunctionResponseFileData, stored in _FunctionResponsePart.
            // Concurrent first reads may each call GetTypeInfo, and the cast throws if the
            // resolved info has a different type.
            get => _FunctionResponsePart ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.FunctionResponsePart>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.FunctionResponsePart));
        }

        /// <summary>Defines the source generated JSON serialization contract metadata for the given type.</summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.FunctionResponsePart> Create_FunctionResponsePart(global::System.Text.Json.JsonSerializerOptions options)
        {
            // As with FileData, a type info from the runtime converter check takes precedence over
            // the contract built below.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.FunctionResponsePart>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.FunctionResponsePart> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.FunctionResponsePart>
                {
                    // Deserialization creates the instance with the parameterless constructor and
                    // then fills its properties from FunctionResponsePartPropInit.
                    // FunctionResponsePartSerializeHandler is the direct write path.
                    ObjectCreator = static () => new global::Google.GenAI.Types.FunctionResponsePart(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => FunctionResponsePartPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.FunctionResponsePart).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = FunctionResponsePartSerializeHandler
                };

                // Combines the creator, the property initializer and the handler into the final
                // type info for these options.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.FunctionResponsePart>(options, objectInfo);
                // No type-level number-as-string handling is set.
                jsonTypeInfo.NumberHandling = default;
            }

            // Set on both paths so the returned info records this context as its resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
