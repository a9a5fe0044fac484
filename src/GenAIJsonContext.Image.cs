/*
 * Describes how Image and ImageConfig are turned into JSON and back, as part of the
 * GenAIJsonContext serializer context. ImagePropInit builds the metadata that maps GcsUri,
 * ImageBytes and MimeType to camelCase JSON names. ImageSerializeHandler writes the same three
 * fields straight to a Utf8JsonWriter without going through that metadata. Both paths leave out
 * null fields in the same way. ImageConfig metadata is cached on first use and is either taken
 * from a runtime converter or built from ImageConfigPropInit and ImageConfigSerializeHandler.
 */
using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

#pragma warning disable SYSLIB1220,SYSLIB1221,SYSLIB1222,SYSLIB1223
#nullable disable
namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds one descriptor per Image property with typed getters and setters. Each uses
        /// WhenWritingNull, so a null value is dropped on write but can still be set when reading.
        /// </summary>
        private static JsonPropertyInfo[] ImagePropInit(JsonSerializerOptions options)
        {
            // The length 3 matches the three slots filled below, so adding a property means
            // growing this array and filling a new slot.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

            // JsonPropertyName is the name on the wire and PropertyName is the member name.
            // AttributeProviderFactory looks the property up by reflection only when its
            // attributes are asked for.
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Image),
                Converter = null,
                Getter = static obj => ((Image)obj).GcsUri,
                Setter = static (obj, value) => ((Image)obj).GcsUri = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GcsUri",
                JsonPropertyName = "gcsUri",
                AttributeProviderFactory = static () => typeof(Image).GetProperty("GcsUri", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: System.Array.Empty<System.Type>(), modifiers: null!),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // With no converter given, byte[] is read and written as a Base64 string. For example,
            // bytes {1,2,3} appear as "AQID".
            var info1 = new JsonPropertyInfoValues<byte[]?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Image),
                Converter = null,
                Getter = static obj => ((Image)obj).ImageBytes,
                Setter = static (obj, value) => ((Image)obj).ImageBytes = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ImageBytes",
                JsonPropertyName = "imageBytes",
                AttributeProviderFactory = static () => typeof(Image).GetProperty("ImageBytes", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(byte[]), types: System.Array.Empty<System.Type>(), modifiers: null!),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Image),
                Converter = null,
                Getter = static obj => ((Image)obj).MimeType,
                Setter = static (obj, value) => ((Image)obj).MimeType = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "MimeType",
                JsonPropertyName = "mimeType",
                AttributeProviderFactory = static () => typeof(Image).GetProperty("MimeType", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: System.Array.Empty<System.Type>(), modifiers: null!),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // The array order here sets the order of the property metadata.
            return properties;
        }

        private void ImageSerializeHandler(Utf8JsonWriter writer, Image value)
        {
            // A null Image becomes JSON null rather than an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // Fields are written in the same order as the metadata, and each one is skipped when
            // it is null, as in the WhenWritingNull metadata path.
            writer.WriteStartObject();
            string? v0 = value.GcsUri;
            if (v0 != null)
                writer.WriteString(PropName_gcsUri, v0);
            byte[]? v1 = value.ImageBytes;
            // WriteBase64String gives the same encoding the metadata path uses for byte[], so both
            // paths produce the same output.
            if (v1 != null)
                writer.WriteBase64String(PropName_imageBytes, v1);
            string? v2 = value.MimeType;
            if (v2 != null)
                writer.WriteString(PropName_mimeType, v2);

            writer.WriteEndObject();
        }

        /// <summary>
        /// The first access fetches the type info from Options and stores it in _ImageConfig, and
        /// later accesses reuse it. The cast assumes Options returns info typed for ImageConfig.
        /// </summary>
        public JsonTypeInfo<ImageConfig> ImageConfig => _ImageConfig ?? (_ImageConfig = (JsonTypeInfo<ImageConfig>)Options.GetTypeInfo(typeof(ImageConfig)));

        private JsonTypeInfo<ImageConfig> Create_ImageConfig(JsonSerializerOptions options)
        {
            // If the options supply a custom converter for ImageConfig at runtime, its type info
            // is used and the object metadata below is not built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<ImageConfig>(options, out JsonTypeInfo<ImageConfig> jsonTypeInfo))
            {
                // A parameterless constructor creates instances, and properties are described
                // lazily by ImageConfigPropInit with the same options.
                JsonObjectInfoValues<ImageConfig> objectInfo = new JsonObjectInfoValues<ImageConfig>
                {
                    ObjectCreator = () => new ImageConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImageConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(ImageConfig).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, binder: null, System.Array.Empty<System.Type>(), modifiers: null),
                    SerializeHandler = ImageConfigSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // Leaving NumberHandling at default means there is no per-type override, so the
                // number handling in the options applies.
                jsonTypeInfo.NumberHandling = default;
            }

            // This is set on both branches, so the type info records this context as its resolver
            // whichever way it was made.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
#pragma warning restore SYSLIB1220,SYSLIB1221,SYSLIB1222,SYSLIB1223
#nullable restore
