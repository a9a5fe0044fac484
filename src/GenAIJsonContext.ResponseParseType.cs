/*
 * Supplies System.Text.Json metadata and a write path for a few GenAI types inside the
 * GenAIJsonContext partial class. For ResponseFormat it builds per-property metadata and a handler
 * that writes its non-null parts straight to a Utf8JsonWriter, passing nested parts to other
 * handlers of this class. ResponseParseType, its nullable form and Retrieval each get a public
 * accessor that caches what Options.GetTypeInfo returns in a backing field. Each also gets a
 * Create_ method that prefers a converter found through the options and otherwise builds the info
 * itself. Every Create_ method stamps this context as the OriginatingResolver before returning.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http;
using System.Net.WebSockets;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI;
using Google.GenAI.Types;

#pragma warning disable

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
    {
        /// <summary>
        /// Builds the metadata for ResponseFormat's four properties in a fixed order: Audio, Image,
        /// Text, Video. Each entry pairs the C# property name with its lowercase JSON name and
        /// supplies static getter and setter lambdas. Each entry also omits the member on write
        /// when its value is null.
        /// </summary>
        private static JsonPropertyInfo[] ResponseFormatPropInit(JsonSerializerOptions options)
        {
            // The length must equal the number of slots filled below: four. A new property needs a
            // larger array and one more entry, or the last CreatePropertyInfo call writes past the
            // end.
            var properties = new JsonPropertyInfo[4];

            // Audio is typed as AudioResponseFormat and maps to the JSON name "audio".
            var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.AudioResponseFormat>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ResponseFormat),
                Converter = null,
                Getter = static obj =>
                {
                    // The accessor gets the owner as object, so it is cast back; passing any other
                    // type throws InvalidCastException.
                    var typedObj = (global::Google.GenAI.Types.ResponseFormat)obj;
                    return typedObj.Audio;
                },
                Setter = static (obj, value) =>
                {
                    // Deserialization writes the converted "audio" value back through the public
                    // setter.
                    var typedObj = (global::Google.GenAI.Types.ResponseFormat)obj;
                    typedObj.Audio = value;
                },
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Audio",
                JsonPropertyName = "audio",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ResponseFormat).GetProperty("Audio", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.AudioResponseFormat), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // CreatePropertyInfo binds the description to these options, so naming and converter
            // lookup follow the caller's settings.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Image maps to "image" and follows the same pattern as Audio.
            var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.ImageResponseFormat>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ResponseFormat),
                Converter = null,
                Getter = static obj =>
                {
                    var typedObj = (global::Google.GenAI.Types.ResponseFormat)obj;
                    return typedObj.Image;
                },
                Setter = static (obj, value) =>
                {
                    var typedObj = (global::Google.GenAI.Types.ResponseFormat)obj;
                    typedObj.Image = value;
                },
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Image",
                JsonPropertyName = "image",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ResponseFormat).GetProperty("Image", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.ImageResponseFormat), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Stored at index 1, keeping the array order the same as the declaration order above.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Text maps to "text" and is typed as TextResponseFormat.
            var info2 = new JsonPropertyInfoValues<global::Google.GenAI.Types.TextResponseFormat>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ResponseFormat),
                Converter = null,
                Getter = static obj =>
                {
                    var typedObj = (global::Google.GenAI.Types.ResponseFormat)obj;
                    return typedObj.Text;
                },
                Setter = static (obj, value) =>
                {
                    var typedObj = (global::Google.GenAI.Types.ResponseFormat)obj;
                    typedObj.Text = value;
                },
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Text",
                JsonPropertyName = "text",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ResponseFormat).GetProperty("Text", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.TextResponseFormat), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 2 holds Text; the serialize handler below writes the members in this same
            // order.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Video maps to "video", the last of the four entries.
            var info3 = new JsonPropertyInfoValues<global::Google.GenAI.Types.VideoResponseFormat>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ResponseFormat),
                Converter = null,
                Getter = static obj =>
                {
                    var typedObj = (global::Google.GenAI.Types.ResponseFormat)obj;
                    return typedObj.Video;
                },
                Setter = static (obj, value) =>
                {
                    var typedObj = (global::Google.GenAI.Types.ResponseFormat)obj;
                    typedObj.Video = value;
                },
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Video",
                JsonPropertyName = "video",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ResponseFormat).GetProperty("Video", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.VideoResponseFormat), global::System.Array.Empty<global::System.Type>(), modifiers: null),
            };
            // Slot 3 fills the array completely, which matches its length of four.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            return properties;
        }

        /// <summary>
        /// Writes a ResponseFormat without going through the property metadata. A null value
        /// becomes the JSON null literal; otherwise it writes an object holding only the non-null
        /// members, which matches the WhenWritingNull rule above. For example, a value with only
        /// Text set writes {"text": ...}, and one with all four null writes {}.
        /// </summary>
        private void ResponseFormatSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.ResponseFormat? value)
            {
                // This check must come before WriteStartObject, or a null input would leave an
                // unclosed object on the writer.
                if (value == null)
                {
                    writer.WriteNullValue();
                    return;
                }

                writer.WriteStartObject();

                // The pattern "is {} AudioValue" tests for non-null and binds the value in one
                // step, so absent members write neither a name nor a value.
                if (value.Audio is {} AudioValue)
                {
                    // The name is written first, then the nested handler writes the value that
                    // belongs to it.
                    writer.WritePropertyName(PropName_audio);
                    AudioResponseFormatSerializeHandler(writer, AudioValue);
                }

                if (value.Image is {} ImageValue)
                {
                    writer.WritePropertyName(PropName_image);
                    ImageResponseFormatSerializeHandler(writer, ImageValue);
                }

                if (value.Text is {} TextValue)
                {
                    writer.WritePropertyName(PropName_text);
                    // Unlike the other three members, Text goes through JsonSerializer.Serialize
                    // using this context's TextResponseFormat metadata rather than through a
                    // direct handler.
                    JsonSerializer.Serialize(writer, TextValue, TextResponseFormat);
                }

                if (value.Video is {} VideoValue)
                {
                    writer.WritePropertyName(PropName_video);
                    VideoResponseFormatSerializeHandler(writer, VideoValue);
                }

                // Closes the object opened above; each path that passes the null check ends here.
                writer.WriteEndObject();
            }

        /// <summary>
        /// Provides metadata about the current <see cref="GenAIJsonContext"/>.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.ResponseParseType> ResponseParseType => _ResponseParseType ?? (_ResponseParseType = (JsonTypeInfo<global::Google.GenAI.Types.ResponseParseType>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ResponseParseType)));

        /// <summary>
        /// First asks the options for a converter registered at runtime for ResponseParseType. Only
        /// when there is none does it wrap a new ResponseParseTypeConverter through ExpandConverter
        /// and build value (not object) metadata around it.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.ResponseParseType> Create_ResponseParseType(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ResponseParseType>(options, out JsonTypeInfo<global::Google.GenAI.Types.ResponseParseType> jsonTypeInfo))
            {
                JsonConverter? customConverter = ExpandConverter(typeof(global::Google.GenAI.Types.ResponseParseType), new global::Google.GenAI.Types.ResponseParseTypeConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.ResponseParseType>(options, customConverter);
            }

            // Tags the info with this context so that callers can tell which resolver produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Provides metadata about the current <see cref="GenAIJsonContext"/>.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.ResponseParseType?> NullableResponseParseType => _NullableResponseParseType ?? (_NullableResponseParseType = (JsonTypeInfo<global::Google.GenAI.Types.ResponseParseType?>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ResponseParseType?)));

        /// <summary>
        /// Metadata for ResponseParseType?. Without a runtime converter it uses the library's
        /// nullable converter built from the underlying type's converter. That converter maps a
        /// JSON null to a null value and passes any other token to the ResponseParseType converter.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.ResponseParseType?> Create_NullableResponseParseType(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ResponseParseType?>(options, out JsonTypeInfo<global::Google.GenAI.Types.ResponseParseType?> jsonTypeInfo))
            {
                JsonConverter? customConverter = JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.ResponseParseType>(options);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.ResponseParseType?>(options, customConverter);
            }

            // Tags the result with this context, as the non-nullable path does.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Provides metadata about the current <see cref="GenAIJsonContext"/>.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.Retrieval> Retrieval => _Retrieval ?? (_Retrieval = (JsonTypeInfo<global::Google.GenAI.Types.Retrieval>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.Retrieval)));

        /// <summary>
        /// Builds object metadata for Retrieval unless the options supply a runtime converter for
        /// it. Instances come from the parameterless constructor, properties from
        /// RetrievalPropInit, and writing from RetrievalSerializeHandler.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.Retrieval> Create_Retrieval(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.Retrieval>(options, out JsonTypeInfo<global::Google.GenAI.Types.Retrieval> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Google.GenAI.Types.Retrieval> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.Retrieval>
                {
                    // Deserialization uses this creator to make an empty instance, then fills it
                    // through the property setters.
                    ObjectCreator = () => new global::Google.GenAI.Types.Retrieval(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => RetrievalPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.Retrieval).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = RetrievalSerializeHandler,
                };

                // CreateObjectInfo combines the creator, the property initializer and the handler
                // into one typed info.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.Retrieval>(options, objectInfo);
                // A null NumberHandling sets no type-level rule, so the options' number handling
                // applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Both branches reach this line, so a converter-based info is tagged as well.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
