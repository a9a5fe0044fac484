/*
 * Supplies source-generated System.Text.Json metadata for part of GenAIJsonContext: property
 * descriptors and a fast-path writer for ImageConfigImageOutputOptions, plus lazily built type
 * info for ImagePromptLanguage, ImageResizeMode (each plain and nullable) and ImageResponseFormat.
 * Each public property caches its JsonTypeInfo in a backing field on first read, obtained through
 * Options.GetTypeInfo. The Create_ methods share one shape: a custom converter registered in the
 * options wins; otherwise value info is built from a converter, or object info from property
 * metadata and a serialize handler. Every result is then stamped with this context as its
 * originating resolver.
 */
using System;
using Google.GenAI.Types;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json;
using System.Text.Json.Nodes;
namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {

        /// <summary>
        /// Builds the two property descriptors for ImageConfigImageOutputOptions,
        /// compressionQuality at index 0 and mimeType at index 1, each with static getter and
        /// setter delegates so no reflection is needed to read or write values.
        /// </summary>
        private static JsonPropertyInfo[] ImageConfigImageOutputOptionsPropInit(JsonSerializerOptions options)
        {
            var info = new JsonPropertyInfo[2];
            // A null Converter leaves converter lookup for int? to the options, and
            // WhenWritingNull drops the property from output whenever its value is null.
            info[0] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImageConfigImageOutputOptions),
                Converter = null,
                Getter = static obj => ((ImageConfigImageOutputOptions)obj).CompressionQuality,
                Setter = static (obj, value) => ((ImageConfigImageOutputOptions)obj).CompressionQuality = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "CompressionQuality",
                JsonPropertyName = "compressionQuality",
                AttributeProviderFactory = static () => typeof(ImageConfigImageOutputOptions).GetProperty("CompressionQuality", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(int?), [], null),
            });

            // Same pattern for the string MimeType, serialized under the camel-case name mimeType.
            info[1] = JsonMetadataServices.CreatePropertyInfo(options, new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(ImageConfigImageOutputOptions),
                Converter = null,
                Getter = static obj => ((ImageConfigImageOutputOptions)obj).MimeType,
                Setter = static (obj, value) => ((ImageConfigImageOutputOptions)obj).MimeType = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MimeType",
                JsonPropertyName = "mimeType",
                AttributeProviderFactory = static () => typeof(ImageConfigImageOutputOptions).GetProperty("MimeType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null),
            });

            return info;
        }

        /// <summary>
        /// Fast-path writer consistent with the metadata above; for example CompressionQuality 80
        /// and MimeType null produce {"compressionQuality":80}.
        /// </summary>
        private void ImageConfigImageOutputOptionsSerializeHandler(Utf8JsonWriter writer, ImageConfigImageOutputOptions? value)
        {
            // A null instance becomes a JSON null literal rather than an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            {
                int? propValue = value.CompressionQuality;
                // Skipping null here keeps the fast path in agreement with the WhenWritingNull
                // rule declared in the descriptors.
                if (propValue != null)
                {
                    writer.WritePropertyName(PropName_compressionQuality);
                    // The number goes through the NullableInt32 type info instead of a direct
                    // WriteNumber, so whatever converter the options hold for int? is honoured.
                    JsonSerializer.Serialize(writer, propValue, NullableInt32);
                }
            }

            {
                string? propValue = value.MimeType;
                if (propValue != null)
                {
                    // Strings are written directly, with escaping left to the writer.
                    writer.WriteString(PropName_mimeType, propValue);
                }
            }

            writer.WriteEndObject();
        }

        /// <summary>
        /// The ??= makes later reads return the cached info without consulting the options again.
        /// </summary>
        public JsonTypeInfo<ImagePromptLanguage> ImagePromptLanguage => _ImagePromptLanguage ??= (JsonTypeInfo<ImagePromptLanguage>)Options.GetTypeInfo(typeof(ImagePromptLanguage));

        private JsonTypeInfo<ImagePromptLanguage> Create_ImagePromptLanguage(JsonSerializerOptions options)
        {
            // A custom converter for ImagePromptLanguage registered at runtime takes precedence
            // over the type's own converter.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImagePromptLanguage>(options, out JsonTypeInfo<ImagePromptLanguage> jsonTypeInfo))
            {
                // Falls back to the type's dedicated ImagePromptLanguageConverter, passed through
                // ExpandConverter before being wrapped as value info.
                JsonConverter converter = ExpandConverter(typeof(ImagePromptLanguage), new Google.GenAI.Types.ImagePromptLanguageConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ImagePromptLanguage>(options, converter);
            }
            // Records this context as the resolver that produced the info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<ImagePromptLanguage?> NullableImagePromptLanguage => _NullableImagePromptLanguage ??= (JsonTypeInfo<ImagePromptLanguage?>)Options.GetTypeInfo(typeof(ImagePromptLanguage?));

        private JsonTypeInfo<ImagePromptLanguage?> Create_NullableImagePromptLanguage(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImagePromptLanguage?>(options, out JsonTypeInfo<ImagePromptLanguage?> jsonTypeInfo))
            {
                // The nullable form reuses the converter resolved for the underlying
                // ImagePromptLanguage through GetNullableConverter instead of naming a converter
                // of its own.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<ImagePromptLanguage>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ImagePromptLanguage?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<ImageResizeMode> ImageResizeMode => _ImageResizeMode ??= (JsonTypeInfo<ImageResizeMode>)Options.GetTypeInfo(typeof(ImageResizeMode));

        private JsonTypeInfo<ImageResizeMode> Create_ImageResizeMode(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImageResizeMode>(options, out JsonTypeInfo<ImageResizeMode> jsonTypeInfo))
            {
                // Same fallback as for ImagePromptLanguage, using ImageResizeModeConverter.
                JsonConverter converter = ExpandConverter(typeof(ImageResizeMode), new Google.GenAI.Types.ImageResizeModeConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ImageResizeMode>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<ImageResizeMode?> NullableImageResizeMode => _NullableImageResizeMode ??= (JsonTypeInfo<ImageResizeMode?>)Options.GetTypeInfo(typeof(ImageResizeMode?));

        private JsonTypeInfo<ImageResizeMode?> Create_NullableImageResizeMode(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImageResizeMode?>(options, out JsonTypeInfo<ImageResizeMode?> jsonTypeInfo))
            {
                // As with the nullable prompt language, the underlying ImageResizeMode converter
                // is reused.
                JsonConverter converter = JsonMetadataServices.GetNullableConverter<ImageResizeMode>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<ImageResizeMode?>(options, converter);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        public JsonTypeInfo<ImageResponseFormat> ImageResponseFormat => _ImageResponseFormat ??= (JsonTypeInfo<ImageResponseFormat>)Options.GetTypeInfo(typeof(ImageResponseFormat));

        private JsonTypeInfo<ImageResponseFormat> Create_ImageResponseFormat(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImageResponseFormat>(options, out JsonTypeInfo<ImageResponseFormat> jsonTypeInfo))
            {
                // ImageResponseFormat is handled as an object built through its parameterless
                // constructor; no constructor-parameter metadata is supplied.
                var objectInfo = new JsonObjectInfoValues<ImageResponseFormat>
                {
                    ObjectCreator = static () => new ImageResponseFormat(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImageResponseFormatPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(ImageResponseFormat).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, [], null),
                    SerializeHandler = ImageResponseFormatSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<ImageResponseFormat>(options, objectInfo);
                // Default number handling leaves the options-level setting in force for this type.
                jsonTypeInfo.NumberHandling = default;
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
