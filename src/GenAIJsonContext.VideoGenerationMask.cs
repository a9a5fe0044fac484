/*
 * Provides System.Text.Json source-generated metadata for VideoGenerationMask, its mask-mode enum
 * in plain and nullable form, and VideoGenerationReferenceImage, as part of the partial
 * GenAIJsonContext. Each Create_ method first asks TryGetTypeInfoForRuntimeCustomConverter for
 * existing type info, and builds metadata itself only when that call returns false. On both paths
 * it sets this context as the originating resolver. Object types get a parameterless creator, a
 * property list built on demand, and a fast-path handler that writes members directly and skips
 * null ones. Each public property fetches its type info once through Options.GetTypeInfo and keeps
 * it in a backing field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using System.Reflection;
using Google.GenAI.Types;

namespace Google.GenAI
{
  internal partial class GenAIJsonContext : JsonSerializerContext
  {
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationMask> Create_VideoGenerationMask(System.Text.Json.JsonSerializerOptions options)
    {
        // When the call returns true, its out value is used unchanged, and the object metadata
        // below is never built for this options instance.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.VideoGenerationMask>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.VideoGenerationMask> jsonTypeInfo))
        {
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.VideoGenerationMask> objectInfo = new()
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.VideoGenerationMask(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => VideoGenerationMaskPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VideoGenerationMask).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = VideoGenerationMaskSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.VideoGenerationMask>(options, objectInfo);
            // Default number handling means numbers are read and written only in their normal JSON
            // form, with no quoted or named values.
            jsonTypeInfo.NumberHandling = default;
        }

        // This is assigned after the if block so that type info from the runtime-converter path is
        // also tied to this context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] VideoGenerationMaskPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The array length must equal the number of property entries filled below, which is two.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.Image>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.VideoGenerationMask),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.VideoGenerationMask)obj).Image,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.VideoGenerationMask)obj).Image = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Image",
            JsonPropertyName = "image",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VideoGenerationMask).GetProperty("Image", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.Image), System.Array.Empty<global::System.Type>(), null),
        };

        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        // MaskMode is declared as a nullable enum, so its metadata uses VideoGenerationMaskMode?
        // rather than the plain enum type.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.VideoGenerationMaskMode?>()
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.VideoGenerationMask),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.VideoGenerationMask)obj).MaskMode,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.VideoGenerationMask)obj).MaskMode = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "MaskMode",
            JsonPropertyName = "maskMode",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VideoGenerationMask).GetProperty("MaskMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.VideoGenerationMaskMode?), System.Array.Empty<global::System.Type>(), null),
        };

        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

        return properties;
    }

    /// <summary>
    /// Writes the object in a fixed order, image then maskMode, and never consults the property
    /// metadata built above.
    /// </summary>
    private void VideoGenerationMaskSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Google.GenAI.Types.VideoGenerationMask value)
    {
        // A null mask produces a JSON null literal instead of an empty object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Reading the property once into a local means the null check and the write see the same
        // value.
        Google.GenAI.Types.Image valueImage = value.Image;
        if (valueImage != null)
        {
            writer.WritePropertyName(PropName_image);
            // The nested Image goes straight to its own handler rather than through
            // JsonSerializer, so its members follow that handler's rules.
            ImageSerializeHandler(writer, valueImage);
        }

        Google.GenAI.Types.VideoGenerationMaskMode? valueMaskMode = value.MaskMode;
        // The key is written only when a value is present. For example, a mask with an Image but
        // no MaskMode comes out as {"image":{...}}, and a mask with neither comes out as {}.
        if (valueMaskMode.HasValue)
        {
            writer.WritePropertyName(PropName_maskMode);
            // The value goes through the nullable type info so that the enum's converter, and not
            // the default numeric enum form, decides the JSON text.
            System.Text.Json.JsonSerializer.Serialize(writer, valueMaskMode, NullableVideoGenerationMaskMode);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// The ?? assignment keeps the first result in the backing field, so later reads return that
    /// same instance without calling GetTypeInfo again.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationMaskMode> VideoGenerationMaskMode { get => _VideoGenerationMaskMode ?? (_VideoGenerationMaskMode = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationMaskMode>)Options.GetTypeInfo(typeof(VideoGenerationMaskMode))); }

    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationMaskMode> Create_VideoGenerationMaskMode(System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<VideoGenerationMaskMode>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationMaskMode> jsonTypeInfo))
        {
            // A new VideoGenerationMaskModeConverter instance is passed through ExpandConverter
            // together with the enum type and the options; the result is the converter for the
            // enum.
            System.Text.Json.Serialization.JsonConverter converter0 = ExpandConverter(typeof(VideoGenerationMaskMode), new Google.GenAI.Types.VideoGenerationMaskModeConverter(), options, true);
            // Value info carries no property list, so the converter alone handles both reading and
            // writing of the enum.
            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<VideoGenerationMaskMode>(options, converter0);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationMaskMode?> NullableVideoGenerationMaskMode { get => _NullableVideoGenerationMaskMode ?? (_NullableVideoGenerationMaskMode = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationMaskMode?>)Options.GetTypeInfo(typeof(VideoGenerationMaskMode?))); }

    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationMaskMode?> Create_NullableVideoGenerationMaskMode(System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<VideoGenerationMaskMode?>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationMaskMode?> jsonTypeInfo))
        {
            // The nullable converter is obtained from the options for the underlying enum type, so
            // null handling wraps whatever converter the options resolve for
            // VideoGenerationMaskMode.
            System.Text.Json.Serialization.JsonConverter converter1 = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<VideoGenerationMaskMode>(options);
            jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<VideoGenerationMaskMode?>(options, converter1);
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// This is cached in the same way as the mask-mode property: the first read stores the type
    /// info, and later reads reuse it.
    /// </summary>
    public System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationReferenceImage> VideoGenerationReferenceImage { get => _VideoGenerationReferenceImage ?? (_VideoGenerationReferenceImage = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationReferenceImage>)Options.GetTypeInfo(typeof(VideoGenerationReferenceImage))); }
    private System.Text.Json.Serialization.Metadata.JsonTypeInfo<VideoGenerationReferenceImage> Create_VideoGenerationReferenceImage(System.Text.Json.JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.VideoGenerationReferenceImage>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.VideoGenerationReferenceImage> jsonTypeInfo))
        {
            // This follows the same object pattern as VideoGenerationMask, with a parameterless
            // creator, a property initializer bound to the captured options, and a direct
            // serialize handler.
            global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.VideoGenerationReferenceImage> objectInfo = new()
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.VideoGenerationReferenceImage(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => VideoGenerationReferenceImagePropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.VideoGenerationReferenceImage).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = VideoGenerationReferenceImageSerializeHandler
            };

            jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.VideoGenerationReferenceImage>(options, objectInfo);
            // As for the mask, number handling stays at the default for this type.
            jsonTypeInfo.NumberHandling = default;
        }

        // On both paths the type info is stamped with this context before it is returned.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }


  }
}
