using Google.GenAI.Types;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using JsonEncodedText = System.Text.Json.JsonEncodedText;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        public JsonTypeInfo<Content> Content
        {
            get => _Content ?? (_Content = (JsonTypeInfo<Content>)Options.GetTypeInfo(typeof(Content)));
        }

        private JsonTypeInfo<Content> Create_Content(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Content>(options, out JsonTypeInfo<Content> jsonTypeInfo))
            {
                JsonObjectInfoValues<Content> objectInfo = new JsonObjectInfoValues<Content>
                {
                    ObjectCreator = () => new Content(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ContentPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(Content).GetConstructor(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, [], null),
                    SerializeHandler = ContentSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ContentPropInit(JsonSerializerOptions options)
        {
            return
            [
                JsonMetadataServices.CreatePropertyInfo<List<Google.GenAI.Types.Part>>(
                    options,
                    new JsonPropertyInfoValues<List<Google.GenAI.Types.Part>>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(Content),
                        Converter = null,
                        Getter = static obj => ((Content)obj).Parts,
                        Setter = static (obj, value) => ((Content)obj).Parts = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Parts",
                        JsonPropertyName = "parts",
                        AttributeProviderFactory = () => typeof(Content).GetProperty("Parts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(List<Google.GenAI.Types.Part>), [], null)
                    }),
                JsonMetadataServices.CreatePropertyInfo<string>(
                    options,
                    new JsonPropertyInfoValues<string?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(Content),
                        Converter = null,
                        Getter = static obj => ((Content)obj).Role,
                        Setter = static (obj, value) => ((Content)obj).Role = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Role",
                        JsonPropertyName = "role",
                        AttributeProviderFactory = () => typeof(Content).GetProperty("Role", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(string), [], null)
                    }),
            ];
        }

        private void ContentSerializeHandler(Utf8JsonWriter writer, Content? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            List<Google.GenAI.Types.Part>? valueParts = value.Parts;
            if (valueParts != null)
            {
                writer.WritePropertyName(PropName_parts);
                ListPartSerializeHandler(writer, valueParts);
            }

            string? valueRole = value.Role;
            if (valueRole != null)
            {
                writer.WriteString(PropName_role, valueRole);
            }

            writer.WriteEndObject();
        }

        public JsonTypeInfo<ContentEmbedding> ContentEmbedding
        {
            get => _ContentEmbedding ?? (_ContentEmbedding = (JsonTypeInfo<ContentEmbedding>)Options.GetTypeInfo(typeof(ContentEmbedding)));
        }

        private JsonTypeInfo<ContentEmbedding> Create_ContentEmbedding(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<ContentEmbedding>(options, out JsonTypeInfo<ContentEmbedding> jsonTypeInfo))
            {
                JsonObjectInfoValues<ContentEmbedding> objectInfo = new JsonObjectInfoValues<ContentEmbedding>
                {
                    ObjectCreator = () => new ContentEmbedding(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ContentEmbeddingPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(ContentEmbedding).GetConstructor(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, [], null),
                    SerializeHandler = ContentEmbeddingSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ContentEmbeddingPropInit(JsonSerializerOptions options)
        {
            return
            [
                JsonMetadataServices.CreatePropertyInfo<List<double>>(
                    options,
                    new JsonPropertyInfoValues<List<double>>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(ContentEmbedding),
                        Converter = null,
                        Getter = static obj => ((ContentEmbedding)obj).Values,
                        Setter = static (obj, value) => ((ContentEmbedding)obj).Values = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Values",
                        JsonPropertyName = "values",
                        AttributeProviderFactory = () => typeof(ContentEmbedding).GetProperty("Values", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(List<double>), [], null)
                    }),
                JsonMetadataServices.CreatePropertyInfo<ContentEmbeddingStatistics>(
                    options,
                    new JsonPropertyInfoValues<ContentEmbeddingStatistics?>
                    {
                        IsProperty = true,
                        IsPublic = true,
                        IsVirtual = false,
                        DeclaringType = typeof(ContentEmbedding),
                        Converter = null,
                        Getter = static obj => ((ContentEmbedding)obj).Statistics,
                        Setter = static (obj, value) => ((ContentEmbedding)obj).Statistics = value,
                        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                        HasJsonInclude = false,
                        IsExtensionData = false,
                        NumberHandling = null,
                        PropertyName = "Statistics",
                        JsonPropertyName = "statistics",
                        AttributeProviderFactory = () => typeof(ContentEmbedding).GetProperty("Statistics", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, typeof(ContentEmbeddingStatistics), [], null)
                    }),
            ];
        }

        private void ContentEmbeddingSerializeHandler(Utf8JsonWriter writer, ContentEmbedding? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            List<double>? valueValues = value.Values;
            if (valueValues != null)
            {
                writer.WritePropertyName(PropName_values);
                ListDoubleSerializeHandler(writer, valueValues);
            }

            ContentEmbeddingStatistics? valueStatistics = value.Statistics;
            if (valueStatistics != null)
            {
                writer.WritePropertyName(PropName_statistics);
                ContentEmbeddingStatisticsSerializeHandler(writer, valueStatistics);
            }

            writer.WriteEndObject();
        }

        public JsonTypeInfo<ContentEmbeddingStatistics> ContentEmbeddingStatistics
        {
            get => _ContentEmbeddingStatistics ?? (_ContentEmbeddingStatistics = (JsonTypeInfo<ContentEmbeddingStatistics>)Options.GetTypeInfo(typeof(ContentEmbeddingStatistics)));
        }
    }
}
