/*
 * Supplies System.Text.Json source-generated metadata for two SDK types: GenerateVideosConfig gets
 * a lazily resolved JsonTypeInfo, and GenerateImagesResponse gets its property descriptors and a
 * direct writer. Create_GenerateVideosConfig wires a parameterless constructor,
 * GenerateVideosConfigPropInit and GenerateVideosConfigSerializeHandler into object metadata,
 * unless the options supply a runtime converter for that type. For GenerateImagesResponse, the
 * property list and the serialize handler describe the same three members with the same camelCase
 * JSON names and the same rule of skipping null values. A change to one of them needs the matching
 * change in the other, or reflection-based and fast-path output will differ.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.WebSockets;
using System.Runtime.InteropServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
    /////
    ///// JSON Serialization Infrastructure
    /////
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Resolves the metadata through Options on the first read and stores it in the backing
        /// field with ??=, so later reads return the stored instance without another lookup.
        /// </summary>
        public JsonTypeInfo<Google.GenAI.Types.GenerateVideosConfig> GenerateVideosConfig => _GenerateVideosConfig ??= (JsonTypeInfo<Google.GenAI.Types.GenerateVideosConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GenerateVideosConfig));

        private JsonTypeInfo<Google.GenAI.Types.GenerateVideosConfig> Create_GenerateVideosConfig(JsonSerializerOptions options)
        {
            // When the options carry a converter for GenerateVideosConfig, the helper returns
            // metadata built around that converter and the generated object description below is
            // skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.GenerateVideosConfig>(options, out JsonTypeInfo<Google.GenAI.Types.GenerateVideosConfig> jsonTypeInfo))
            {
                // Objects are created with the parameterless constructor, and properties come from
                // GenerateVideosConfigPropInit. No constructor parameters are described, so
                // deserialization sets members after construction.
                var objectInfo = new JsonObjectInfoValues<Google.GenAI.Types.GenerateVideosConfig>
                {
                    ObjectCreator = () => new global::Google.GenAI.Types.GenerateVideosConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GenerateVideosConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Google.GenAI.Types.GenerateVideosConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = GenerateVideosConfigSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.GenerateVideosConfig>(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify,
                // instead of fixing it for this type.
                jsonTypeInfo.NumberHandling = default(global::System.Text.Json.Serialization.JsonNumberHandling?)
                ;
            }

            // Runs on both the converter path and the generated path, so either result reports
            // this context as the resolver that produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds one descriptor per serialized member of GenerateImagesResponse in a fixed order:
        /// index 0 is sdkHttpResponse, 1 is generatedImages, 2 is positivePromptSafetyAttributes.
        /// The array size must grow if a member is added.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GenerateImagesResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpResponse>
            {
                // The getter and setter cast obj to GenerateImagesResponse, so passing any other
                // object throws InvalidCastException. WhenWritingNull omits the property from
                // output while its value is null.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.GenerateImagesResponse),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.GenerateImagesResponse)obj).SdkHttpResponse,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.GenerateImagesResponse)obj).SdkHttpResponse = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "SdkHttpResponse",
                JsonPropertyName = "sdkHttpResponse",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.GenerateImagesResponse).GetProperty("SdkHttpResponse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Google.GenAI.Types.HttpResponse), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };


            // Turns the plain values into a property info bound to these options, so options-level
            // settings such as naming apply to it.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
            // The list property is described as a whole; its element type GeneratedImage is
            // serialized through its own metadata.
            var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.GeneratedImage>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.GenerateImagesResponse),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.GenerateImagesResponse)obj).GeneratedImages,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.GenerateImagesResponse)obj).GeneratedImages = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "GeneratedImages",
                JsonPropertyName = "generatedImages",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.GenerateImagesResponse).GetProperty("GeneratedImages", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.GeneratedImage>), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };


            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
            // Same pattern for the safety attributes of the positive prompt, again skipped on
            // write when null.
            var info2 = new JsonPropertyInfoValues<global::Google.GenAI.Types.SafetyAttributes>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.GenerateImagesResponse),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.GenerateImagesResponse)obj).PositivePromptSafetyAttributes,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.GenerateImagesResponse)obj).PositivePromptSafetyAttributes = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "PositivePromptSafetyAttributes",
                JsonPropertyName = "positivePromptSafetyAttributes",
                AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.GenerateImagesResponse).GetProperty("PositivePromptSafetyAttributes", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Google.GenAI.Types.SafetyAttributes), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };


            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
            // Returned in index order, which is also the order the three members appear in
            // metadata-driven output.
            return properties;
        }

        /// <summary>
        /// Fast path that writes a GenerateImagesResponse straight to the Utf8JsonWriter,
        /// delegating nested values to the handlers of their own types.
        /// </summary>
        private void GenerateImagesResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.GenerateImagesResponse? value)
        {
            // A null response becomes the JSON literal null, not an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Members are written in the same order as the property descriptors. For a response
            // whose three members are all null, the output is exactly {}.
            writer.WriteStartObject();
            global::Google.GenAI.Types.HttpResponse? sdkHttpResponseValue = value.SdkHttpResponse;
            // Each member is written only when non-null, matching the WhenWritingNull condition in
            // the descriptors, so no "key": null pairs appear.
            if (sdkHttpResponseValue != null)
            {
                writer.WritePropertyName(PropName_sdkHttpResponse);
                this.HttpResponseSerializeHandler(writer, sdkHttpResponseValue);
            }

            global::System.Collections.Generic.List<global::Google.GenAI.Types.GeneratedImage>? generatedImagesValue = value.GeneratedImages;
            // The list is written through ListGeneratedImageSerializeHandler, so how elements
            // appear follows that handler. A non-null list is written even when it is empty.
            if (generatedImagesValue != null)
            {
                writer.WritePropertyName(PropName_generatedImages);
                ListGeneratedImageSerializeHandler(writer, generatedImagesValue);
            }

            global::Google.GenAI.Types.SafetyAttributes? positivePromptSafetyAttributesValue = value.PositivePromptSafetyAttributes;
            if (positivePromptSafetyAttributesValue != null)
            {
                writer.WritePropertyName(PropName_positivePromptSafetyAttributes);
                this.SafetyAttributesSerializeHandler(writer, positivePromptSafetyAttributesValue);
            }

            // Closes the object opened above; every path past the null check reaches this call, so
            // the writer is left balanced.
            writer.WriteEndObject();
        }
    }
}
