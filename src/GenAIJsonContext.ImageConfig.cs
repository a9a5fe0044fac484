/*
 * Supplies System.Text.Json metadata and a direct writer for ImageConfig, and builds the type info
 * for its nested ImageConfigImageOutputOptions. ImageConfigPropInit builds seven property
 * descriptors. Each one maps a C# property to its camelCase JSON name, with a getter, a setter and
 * a rule that skips nulls on write. ImageConfigSerializeHandler writes an ImageConfig in the same
 * property order and passes the two non-string value members and the nested object to other type
 * infos or handlers on this context. Create_ImageConfigImageOutputOptions builds the nested type's
 * info, and the ImageConfigImageOutputOptions property caches whatever Options.GetTypeInfo returns
 * for that type.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI;
using Google.GenAI.Types;
namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the per-property metadata for ImageConfig against the given options. The property
        /// order in the array matches the order ImageConfigSerializeHandler writes, so reads and
        /// writes describe the same JSON shape.
        /// </summary>
        private static JsonPropertyInfo[] ImageConfigPropInit(JsonSerializerOptions options)
        {
            // Seven slots, one for each serialized property; an unused slot would leave a null
            // entry in the metadata.
            var properties = new JsonPropertyInfo[7];

            // WhenWritingNull drops the key entirely when AspectRatio is null, so an unset field
            // produces no "aspectRatio": null in the output. AttributeProviderFactory finds the
            // real property by name and exact type through reflection, so its attributes can be
            // read when the serializer asks for them.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ImageConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ImageConfig)obj).AspectRatio,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ImageConfig)obj).AspectRatio = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AspectRatio",
                JsonPropertyName = "aspectRatio",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ImageConfig).GetProperty("AspectRatio", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<global::System.Type>(), null)
            };

            // Each descriptor is bound to the options passed in, so the finished array belongs to
            // that options instance.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ImageConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ImageConfig)obj).ImageSize,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ImageConfig)obj).ImageSize = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ImageSize",
                JsonPropertyName = "imageSize",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ImageConfig).GetProperty("ImageSize", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<global::System.Type>(), null)
            };

            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ImageConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ImageConfig)obj).PersonGeneration,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ImageConfig)obj).PersonGeneration = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "PersonGeneration",
                JsonPropertyName = "personGeneration",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ImageConfig).GetProperty("PersonGeneration", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<global::System.Type>(), null)
            };

            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // typeof(ProminentPeople?) is only legal for a value type, so this property is
            // Nullable<ProminentPeople>. The GetProperty lookup below must name that same nullable
            // type, or reflection would find no match.
            var info3 = new JsonPropertyInfoValues<global::Google.GenAI.Types.ProminentPeople?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ImageConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ImageConfig)obj).ProminentPeople,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ImageConfig)obj).ProminentPeople = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ProminentPeople",
                JsonPropertyName = "prominentPeople",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ImageConfig).GetProperty("ProminentPeople", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.ProminentPeople?), Array.Empty<global::System.Type>(), null)
            };

            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            var info4 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ImageConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ImageConfig)obj).OutputMimeType,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ImageConfig)obj).OutputMimeType = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OutputMimeType",
                JsonPropertyName = "outputMimeType",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ImageConfig).GetProperty("OutputMimeType", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), Array.Empty<global::System.Type>(), null)
            };

            properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);

            // NumberHandling is left at default, so the options' number handling decides whether a
            // quoted number such as "80" is accepted for this int? property.
            var info5 = new JsonPropertyInfoValues<int?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ImageConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ImageConfig)obj).OutputCompressionQuality,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ImageConfig)obj).OutputCompressionQuality = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OutputCompressionQuality",
                JsonPropertyName = "outputCompressionQuality",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ImageConfig).GetProperty("OutputCompressionQuality", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(int?), Array.Empty<global::System.Type>(), null)
            };

            properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);

            // The nested options object is a reference type, and no converter is set here, so its
            // own type info on the options decides how it is read.
            var info6 = new JsonPropertyInfoValues<global::Google.GenAI.Types.ImageConfigImageOutputOptions>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ImageConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ImageConfig)obj).ImageOutputOptions,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ImageConfig)obj).ImageOutputOptions = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ImageOutputOptions",
                JsonPropertyName = "imageOutputOptions",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ImageConfig).GetProperty("ImageOutputOptions", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.ImageConfigImageOutputOptions), Array.Empty<global::System.Type>(), null)
            };

            properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);

            return properties;
        }

        /// <summary>
        /// Writes one ImageConfig straight to the writer. A null property is omitted rather than
        /// written as null, which mirrors the WhenWritingNull rule in ImageConfigPropInit.
        /// </summary>
        private void ImageConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.ImageConfig? value)
        {
            // The cast to object makes this a plain reference test that ignores any == overload on
            // ImageConfig. A null root is written as the JSON literal null, not as an empty
            // object.
            if ((object?)value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();
            // Each getter is read once into a local, so the null test and the write see the same
            // value.
            var __v_AspectRatio = value.AspectRatio;
            if (__v_AspectRatio != null)
            {
                // A string value is written inline with the cached property name; an empty string
                // is not null and is still written as "aspectRatio": "".
                writer.WriteString(PropName_aspectRatio, __v_AspectRatio);
            }

            var __v_ImageSize = value.ImageSize;
            if (__v_ImageSize != null)
            {
                writer.WriteString(PropName_imageSize, __v_ImageSize);
            }

            var __v_PersonGeneration = value.PersonGeneration;
            if (__v_PersonGeneration != null)
            {
                writer.WriteString(PropName_personGeneration, __v_PersonGeneration);
            }

            var __v_ProminentPeople = value.ProminentPeople;
            // On a nullable struct, is not null tests HasValue, so the key is skipped only when no
            // value was set.
            if (__v_ProminentPeople is not null)
            {
                writer.WritePropertyName(PropName_prominentPeople);
                // The value is handed to the NullableProminentPeople type info instead of being
                // written inline, so any converter attached to that info decides its JSON form.
                JsonSerializer.Serialize(writer, __v_ProminentPeople, NullableProminentPeople);
            }

            var __v_OutputMimeType = value.OutputMimeType;
            if (__v_OutputMimeType != null)
            {
                writer.WriteString(PropName_outputMimeType, __v_OutputMimeType);
            }

            var __v_OutputCompressionQuality = value.OutputCompressionQuality;
            if (__v_OutputCompressionQuality is not null)
            {
                writer.WritePropertyName(PropName_outputCompressionQuality);
                // Under default number handling, a quality of 80 comes out as
                // "outputCompressionQuality":80. The value goes through the NullableInt32 type
                // info, so number-handling settings held there apply.
                JsonSerializer.Serialize(writer, __v_OutputCompressionQuality, NullableInt32);
            }

            var __v_ImageOutputOptions = value.ImageOutputOptions;
            // Same reference-only null test as the root; a null nested object leaves out the
            // "imageOutputOptions" key completely.
            if ((object?)__v_ImageOutputOptions != null)
            {
                writer.WritePropertyName(PropName_imageOutputOptions);
                // The nested handler is called directly instead of going through the
                // ImageConfigImageOutputOptions type info, so the nested object's JSON is written
                // by that handler on this path.
                ImageConfigImageOutputOptionsSerializeHandler(writer, __v_ImageOutputOptions);
            }

            // Closes the object opened above, so every path that got past the null check writes a
            // balanced object.
            writer.WriteEndObject();
        }

        /// <inheritdoc/>
        public JsonTypeInfo<global::Google.GenAI.Types.ImageConfigImageOutputOptions> ImageConfigImageOutputOptions => _ImageConfigImageOutputOptions ??= (JsonTypeInfo<global::Google.GenAI.Types.ImageConfigImageOutputOptions>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ImageConfigImageOutputOptions));

        /// <summary>
        /// Builds the type info for ImageConfigImageOutputOptions. Either path ends with this
        /// context recorded as the resolver that produced the info.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.ImageConfigImageOutputOptions> Create_ImageConfigImageOutputOptions(JsonSerializerOptions options)
        {
            // When TryGetTypeInfoForRuntimeCustomConverter succeeds, its type info is used as it
            // is, and none of the object metadata below is built.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ImageConfigImageOutputOptions>(options, out JsonTypeInfo<global::Google.GenAI.Types.ImageConfigImageOutputOptions> jsonTypeInfo))
            {
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.ImageConfigImageOutputOptions>
                {
                    // Deserialization makes instances with the parameterless constructor and then
                    // fills them through property setters. There is no parameterized-constructor
                    // path, because both constructor fields are null.
                    ObjectCreator = static () => new global::Google.GenAI.Types.ImageConfigImageOutputOptions(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ImageConfigImageOutputOptionsPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ImageConfigImageOutputOptions).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ImageConfigImageOutputOptionsSerializeHandler
                };

                // SerializeHandler lets the serializer call
                // ImageConfigImageOutputOptionsSerializeHandler for a direct write, while the
                // property metadata handles reading.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.ImageConfigImageOutputOptions>(options, objectInfo);
                // The default number handling leaves number parsing for this type's members to the
                // options.
                jsonTypeInfo.NumberHandling = default;
            }
            // Set on both branches, so a type info taken from the custom-converter path is also
            // tied to this context.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
