/*
 * Supplies System.Text.Json metadata and writers for image-related types inside the shared
 * GenAIJsonContext serializer context. Each public JsonTypeInfo property caches the info for its
 * type on first read. The info comes from Options.GetTypeInfo, and the matching Create_ method
 * builds it when the options have no runtime custom converter for that type. ImageResponseFormat
 * gets two routes that must agree: property metadata for the general path, and a handler that
 * writes JSON directly. Both leave out unset fields and send enum values through the nullable type
 * infos, which depend on ImageSize's own converter.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
    // Each attribute registers a root type with this context, so the context can supply metadata
    // for it. The List<Content> and List<Tool> entries let whole lists be serialized on their own,
    // and string, bool and Dictionary<string, object> cover plain values and loosely typed maps.
    [JsonSerializable(typeof(Types.BatchJob))]
    [JsonSerializable(typeof(Types.Blob))]
    [JsonSerializable(typeof(Types.CachedContent))]
    [JsonSerializable(typeof(Types.CancelBatchJobParameters))]
    [JsonSerializable(typeof(Types.CancelTuningJobParameters))]
    [JsonSerializable(typeof(Types.CancelTuningJobResponse))]
    [JsonSerializable(typeof(Types.ComputeTokensParameters))]
    [JsonSerializable(typeof(Types.ComputeTokensResponse))]
    [JsonSerializable(typeof(Types.Content))]
    [JsonSerializable(typeof(Types.CountTokensParameters))]
    [JsonSerializable(typeof(Types.CountTokensResponse))]
    [JsonSerializable(typeof(Types.CreateBatchJobParameters))]
    [JsonSerializable(typeof(Types.CreateCachedContentParameters))]
    [JsonSerializable(typeof(Types.CreateEmbeddingsBatchJobParameters))]
    [JsonSerializable(typeof(Types.CreateFileParameters))]
    [JsonSerializable(typeof(Types.CreateFileResponse))]
    [JsonSerializable(typeof(Types.CreateTuningJobParametersPrivate))]
    [JsonSerializable(typeof(Types.DeleteBatchJobParameters))]
    [JsonSerializable(typeof(Types.DeleteCachedContentParameters))]
    [JsonSerializable(typeof(Types.DeleteCachedContentResponse))]
    [JsonSerializable(typeof(Types.DeleteFileParameters))]
    [JsonSerializable(typeof(Types.DeleteFileResponse))]
    [JsonSerializable(typeof(Types.DeleteModelParameters))]
    [JsonSerializable(typeof(Types.DeleteModelResponse))]
    [JsonSerializable(typeof(Types.DeleteResourceJob))]
    [JsonSerializable(typeof(Types.EditImageParameters))]
    [JsonSerializable(typeof(Types.EditImageResponse))]
    [JsonSerializable(typeof(Types.EmbedContentParametersPrivate))]
    [JsonSerializable(typeof(Types.EmbedContentResponse))]
    [JsonSerializable(typeof(Types.FetchPredictOperationParameters))]
    [JsonSerializable(typeof(Types.GenerateContentParameters))]
    [JsonSerializable(typeof(Types.GenerateContentResponse))]
    [JsonSerializable(typeof(Types.GenerateImagesParameters))]
    [JsonSerializable(typeof(Types.GenerateImagesResponse))]
    [JsonSerializable(typeof(Types.GenerateVideosOperation))]
    [JsonSerializable(typeof(Types.GenerateVideosParameters))]
    [JsonSerializable(typeof(Types.GenerateVideosResponse))]
    [JsonSerializable(typeof(Types.GetBatchJobParameters))]
    [JsonSerializable(typeof(Types.GetCachedContentParameters))]
    [JsonSerializable(typeof(Types.GetFileParameters))]
    [JsonSerializable(typeof(Types.GetModelParameters))]
    [JsonSerializable(typeof(Types.GetOperationParameters))]
    [JsonSerializable(typeof(Types.GetTuningJobParameters))]
    [JsonSerializable(typeof(Types.InternalRegisterFilesParameters))]
    [JsonSerializable(typeof(Types.ListBatchJobsResponse))]
    [JsonSerializable(typeof(Types.ListCachedContentsParameters))]
    [JsonSerializable(typeof(Types.ListCachedContentsResponse))]
    [JsonSerializable(typeof(Types.ListFilesParameters))]
    [JsonSerializable(typeof(Types.ListFilesResponse))]
    [JsonSerializable(typeof(Types.ListModelsParameters))]
    [JsonSerializable(typeof(Types.ListModelsResponse))]
    [JsonSerializable(typeof(Types.ListTuningJobsParameters))]
    [JsonSerializable(typeof(Types.ListTuningJobsResponse))]
    [JsonSerializable(typeof(Types.LiveClientContent))]
    [JsonSerializable(typeof(Types.LiveClientMessage))]
    [JsonSerializable(typeof(Types.LiveClientRealtimeInput))]
    [JsonSerializable(typeof(Types.LiveClientSetup))]
    [JsonSerializable(typeof(Types.LiveClientToolResponse))]
    [JsonSerializable(typeof(Types.LiveConnectConfig))]
    [JsonSerializable(typeof(Types.LiveConnectParameters))]
    [JsonSerializable(typeof(Types.LiveSendClientContentParameters))]
    [JsonSerializable(typeof(Types.LiveSendRealtimeInputParameters))]
    [JsonSerializable(typeof(Types.LiveSendToolResponseParameters))]
    [JsonSerializable(typeof(Types.LiveServerContent))]
    [JsonSerializable(typeof(Types.LiveServerGoAway))]
    [JsonSerializable(typeof(Types.LiveServerMessage))]
    [JsonSerializable(typeof(Types.LiveServerSessionResumptionUpdate))]
    [JsonSerializable(typeof(Types.LiveServerSetupComplete))]
    [JsonSerializable(typeof(Types.LiveServerToolCall))]
    [JsonSerializable(typeof(Types.LiveServerToolCallCancellation))]
    [JsonSerializable(typeof(Types.Model))]
    [JsonSerializable(typeof(Types.RealtimeInputConfig))]
    [JsonSerializable(typeof(Types.RecontextImageParameters))]
    [JsonSerializable(typeof(Types.RecontextImageResponse))]
    [JsonSerializable(typeof(Types.RegisterFilesResponse))]
    [JsonSerializable(typeof(Types.Schema))]
    [JsonSerializable(typeof(Types.SegmentImageParameters))]
    [JsonSerializable(typeof(Types.SegmentImageResponse))]
    [JsonSerializable(typeof(Types.SpeechConfig))]
    [JsonSerializable(typeof(Types.Tool))]
    [JsonSerializable(typeof(Types.TuningJob))]
    [JsonSerializable(typeof(Types.TuningOperation))]
    [JsonSerializable(typeof(Types.UpdateCachedContentParameters))]
    [JsonSerializable(typeof(Types.UpdateModelParameters))]
    [JsonSerializable(typeof(Types.UpscaleImageAPIParameters))]
    [JsonSerializable(typeof(Types.UpscaleImageResponse))]
    [JsonSerializable(typeof(Types.File))]
    [JsonSerializable(typeof(List<Types.Content>))]
    [JsonSerializable(typeof(List<Types.Tool>))]
    [JsonSerializable(typeof(Types.CreateAuthTokenConfig))]
    [JsonSerializable(typeof(Types.AuthToken))]
    [JsonSerializable(typeof(Types.GenerationConfigThinkingConfig))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(Dictionary<string, object>))]
    // Just in case the user sends stuff in a extension.
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(JsonObject))]
    [JsonSerializable(typeof(JsonArray))]
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        // Builds the metadata-path descriptors for ImageResponseFormat's four properties. Each one
        // maps a PascalCase CLR property to a camelCase JSON name and is skipped on write when
        // null. For example, an instance with only MimeType set to "image/png" comes out as
        // {"mimeType":"image/png"}.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ImageResponseFormatPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of descriptor blocks below; adding a property
            // without raising it throws IndexOutOfRangeException on the extra assignment.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // Typed as Nullable<AspectRatio> so "unset" can be told apart from any enum value. A
            // null Converter means the converter for that type is taken from the options when the
            // info is created.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Nullable<Types.AspectRatio>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ImageResponseFormat),
                Converter = null,
                Getter = static obj => ((Types.ImageResponseFormat)obj).AspectRatio,
                Setter = static (obj, value) => ((Types.ImageResponseFormat)obj).AspectRatio = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "AspectRatio",
                JsonPropertyName = "aspectRatio",
                AttributeProviderFactory = static () => typeof(Types.ImageResponseFormat).GetProperty("AspectRatio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Nullable<Types.AspectRatio>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Binds the descriptor to the given options, which fixes converter lookup and naming
            // for this property.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Nullable<Types.Delivery>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ImageResponseFormat),
                Converter = null,
                Getter = static obj => ((Types.ImageResponseFormat)obj).Delivery,
                Setter = static (obj, value) => ((Types.ImageResponseFormat)obj).Delivery = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "Delivery",
                JsonPropertyName = "delivery",
                AttributeProviderFactory = static () => typeof(Types.ImageResponseFormat).GetProperty("Delivery", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Nullable<Types.Delivery>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Nullable<Types.ImageSize>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ImageResponseFormat),
                Converter = null,
                Getter = static obj => ((Types.ImageResponseFormat)obj).ImageSize,
                Setter = static (obj, value) => ((Types.ImageResponseFormat)obj).ImageSize = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "ImageSize",
                JsonPropertyName = "imageSize",
                AttributeProviderFactory = static () => typeof(Types.ImageResponseFormat).GetProperty("ImageSize", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(Nullable<Types.ImageSize>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

            // MimeType is a reference type, so null is the unset state and an empty string still
            // counts as set.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ImageResponseFormat),
                Converter = null,
                Getter = static obj => ((Types.ImageResponseFormat)obj).MimeType,
                Setter = static (obj, value) => ((Types.ImageResponseFormat)obj).MimeType = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?),
                PropertyName = "MimeType",
                JsonPropertyName = "mimeType",
                AttributeProviderFactory = static () => typeof(Types.ImageResponseFormat).GetProperty("MimeType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

            // Descriptors are returned in this slot order, which matches the order the direct
            // handler writes fields.
            return properties;
        }

        // Writes ImageResponseFormat straight to the writer without walking the property
        // descriptors. It must stay in step with ImageResponseFormatPropInit: same JSON names,
        // same rule of omitting unset fields. For example, with AspectRatio and ImageSize set and
        // the rest null, only "aspectRatio" and "imageSize" are written, in that order.
        private void ImageResponseFormatSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.ImageResponseFormat value)
        {
            // A null instance is written as a JSON null, not as an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // The `is { }` pattern binds the underlying enum value only when the nullable has a
            // value, so an unset AspectRatio writes neither a name nor a value.
            if (value.AspectRatio is { } __value_AspectRatio)
            {
                writer.WritePropertyName(PropName_aspectRatio);
                // The enum text comes from the NullableAspectRatio type info. The unwrapped value
                // is converted back to a nullable for that call, so formatting stays with the
                // registered converter and is not repeated here.
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_AspectRatio, NullableAspectRatio);
            }

            if (value.Delivery is { } __value_Delivery)
            {
                writer.WritePropertyName(PropName_delivery);
                // Delivery follows the same route as AspectRatio, through the NullableDelivery
                // type info.
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Delivery, NullableDelivery);
            }

            if (value.ImageSize is { } __value_ImageSize)
            {
                writer.WritePropertyName(PropName_imageSize);
                // ImageSize goes through NullableImageSize, which ends up at the
                // ImageSizeConverter set up in Create_ImageSize.
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_ImageSize, NullableImageSize);
            }

            if (value.MimeType is { } __value_MimeType)
            {
                // Strings are written directly with the cached property name, so no type-info
                // lookup is needed; only null is skipped.
                writer.WriteString(PropName_mimeType, __value_MimeType);
            }

            // Closes the object opened above. Every non-null path has to reach this line, or the
            // writer is left with an unterminated object.
            writer.WriteEndObject();
        }

        // The first read fetches the info through the options' resolver chain and stores it in
        // _ImageSearch; later reads return the stored instance. The cast is needed because
        // GetTypeInfo returns the non-generic JsonTypeInfo.
        public JsonTypeInfo<Types.ImageSearch> ImageSearch
        {
            get => _ImageSearch ??= (JsonTypeInfo<global::Google.GenAI.Types.ImageSearch>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ImageSearch));
        }

        // A custom converter registered at runtime in the options wins; the object metadata below
        // is built only when TryGetTypeInfoForRuntimeCustomConverter finds none.
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ImageSearch> Create_ImageSearch(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ImageSearch>(options, out JsonTypeInfo<global::Google.GenAI.Types.ImageSearch> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.ImageSearch>
                {
                    // Deserialization creates instances through the public parameterless
                    // constructor; no constructor parameters are bound.
                    ObjectCreator = static () => new global::Google.GenAI.Types.ImageSearch(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImageSearchPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ImageSearch).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ImageSearchSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null NumberHandling leaves number handling to the options-level setting.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?);
            }

            // Set in both branches, so even a type info built around a runtime converter is tied
            // to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // ImageSearch has no serialized members, so its descriptor array is empty. During
        // deserialization no JSON property maps onto the new instance.
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ImageSearchPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[0];

            return properties;
        }

        // Any non-null ImageSearch is written as {}, which matches its empty property list. Null
        // is written as JSON null.
        private void ImageSearchSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.ImageSearch value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            writer.WriteEndObject();
        }
        // Cached the same way as ImageSearch, stored in _ImageSize on the first read.
        public JsonTypeInfo<Types.ImageSize> ImageSize
        {
            get => _ImageSize ??= (JsonTypeInfo<global::Google.GenAI.Types.ImageSize>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ImageSize));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ImageSize> Create_ImageSize(global::System.Text.Json.JsonSerializerOptions options)
        {
            // With no runtime converter in the options, ImageSize is handled by a new
            // ImageSizeConverter. The converter is passed through ExpandConverter with
            // validateCanConvert set, then cast to the typed converter for ImageSize.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ImageSize>(options, out JsonTypeInfo<global::Google.GenAI.Types.ImageSize> jsonTypeInfo))
            {
                System.Text.Json.Serialization.JsonConverter<global::Google.GenAI.Types.ImageSize> converter = (global::System.Text.Json.Serialization.JsonConverter<global::Google.GenAI.Types.ImageSize>)ExpandConverter(
                    type: typeof(global::Google.GenAI.Types.ImageSize),
                    converter: new global::Google.GenAI.Types.ImageSizeConverter(),
                    options,
                    validateCanConvert: true);

                // Creates value metadata rather than object metadata. ImageSize has no property
                // descriptors, and its JSON form is whatever the converter reads and writes.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.ImageSize>(
                    options,
                    converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Used by ImageResponseFormatSerializeHandler for the imageSize field and cached in
        // _NullableImageSize.
        public JsonTypeInfo<Nullable<Types.ImageSize>> NullableImageSize
        {
            get => _NullableImageSize ??= (JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.ImageSize>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::Google.GenAI.Types.ImageSize>));
        }

        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.ImageSize>> Create_NullableImageSize(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::Google.GenAI.Types.ImageSize>>(options, out JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.ImageSize>> jsonTypeInfo))
            {
                // The nullable converter writes JSON null for an empty value and reads JSON null
                // back as empty. For anything else it defers to the ImageSize converter found in
                // the same options.
                System.Text.Json.Serialization.JsonConverter<global::System.Nullable<global::Google.GenAI.Types.ImageSize>> converter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.ImageSize>(options);

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::Google.GenAI.Types.ImageSize>>(
                    options,
                    converter);
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        // Cached lookup for InlinedEmbedContentResponse, following the same ??= pattern as the
        // other accessors.
        public JsonTypeInfo<Types.InlinedEmbedContentResponse> InlinedEmbedContentResponse
        {
            get => _InlinedEmbedContentResponse ??= (JsonTypeInfo<global::Google.GenAI.Types.InlinedEmbedContentResponse>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.InlinedEmbedContentResponse));
        }
    }
}
