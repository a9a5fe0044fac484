using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
    using Google.GenAI.Types;

    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        public JsonTypeInfo<Google.GenAI.Types.LiveClientContent> LiveClientContent
        {
            get { return (this._LiveClientContent ?? (this._LiveClientContent = ((JsonTypeInfo<Google.GenAI.Types.LiveClientContent>)(this.Options.GetTypeInfo(typeof(Google.GenAI.Types.LiveClientContent)))))); }
        }

        private JsonTypeInfo<global::Google.GenAI.Types.LiveClientContent> Create_LiveClientContent(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.LiveClientContent>(options, out JsonTypeInfo<global::Google.GenAI.Types.LiveClientContent> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Google.GenAI.Types.LiveClientContent> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.LiveClientContent>
                {
                    ObjectCreator = () => new global::Google.GenAI.Types.LiveClientContent(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => LiveClientContentPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.LiveClientContent).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),

                    SerializeHandler = LiveClientContentSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.LiveClientContent>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] LiveClientContentPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            var info0 = new JsonPropertyInfoValues<List<global::Google.GenAI.Types.Content>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveClientContent),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveClientContent)obj).Turns,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientContent)obj).Turns = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Turns",
                JsonPropertyName = "turns",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientContent).GetProperty("Turns", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.Content>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<bool?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LiveClientContent),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LiveClientContent)obj).TurnComplete,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LiveClientContent)obj).TurnComplete = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TurnComplete",
                JsonPropertyName = "turnComplete",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LiveClientContent).GetProperty("TurnComplete", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        private void LiveClientContentSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.LiveClientContent? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_Turns = value.Turns;
            if (__value_Turns != null)
            {
                writer.WritePropertyName(PropName_turns);
                ListContentSerializeHandler(writer, __value_Turns);
            }

            var __value_TurnComplete = value.TurnComplete;
            if (__value_TurnComplete != null)
            {
                writer.WritePropertyName(PropName_turnComplete);
                JsonSerializer.Serialize(writer, __value_TurnComplete, this.NullableBoolean);
            }

            writer.WriteEndObject();
        }

        public JsonTypeInfo<Google.GenAI.Types.LiveClientContextUpdate> LiveClientContextUpdate
        {
            get { return (this._LiveClientContextUpdate ?? (this._LiveClientContextUpdate = ((JsonTypeInfo<Google.GenAI.Types.LiveClientContextUpdate>)(this.Options.GetTypeInfo(typeof(Google.GenAI.Types.LiveClientContextUpdate)))))); }
        }

        private JsonTypeInfo<global::Google.GenAI.Types.LiveClientContextUpdate> Create_LiveClientContextUpdate(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.LiveClientContextUpdate>(options, out JsonTypeInfo<global::Google.GenAI.Types.LiveClientContextUpdate> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Google.GenAI.Types.LiveClientContextUpdate> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.LiveClientContextUpdate>
                {
                    ObjectCreator = () => new global::Google.GenAI.Types.LiveClientContextUpdate(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = (JsonSerializerContext _) => LiveClientContextUpdatePropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.LiveClientContextUpdate).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),

                    SerializeHandler = LiveClientContextUpdateSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.LiveClientContextUpdate>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }

            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        private static JsonPropertyInfo[] ListTuningJobsResponsePropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpResponse?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ListTuningJobsResponse),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ListTuningJobsResponse)obj).SdkHttpResponse,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ListTuningJobsResponse)obj).SdkHttpResponse = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SdkHttpResponse",
                JsonPropertyName = "sdkHttpResponse",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListTuningJobsResponse).GetProperty("SdkHttpResponse", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.HttpResponse), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            var info1 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ListTuningJobsResponse),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ListTuningJobsResponse)obj).NextPageToken,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ListTuningJobsResponse)obj).NextPageToken = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "NextPageToken",
                JsonPropertyName = "nextPageToken",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListTuningJobsResponse).GetProperty("NextPageToken", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            var info2 = new JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.TuningJob>?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.ListTuningJobsResponse),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.ListTuningJobsResponse)obj).TuningJobs,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.ListTuningJobsResponse)obj).TuningJobs = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TuningJobs",
                JsonPropertyName = "tuningJobs",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ListTuningJobsResponse).GetProperty("TuningJobs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.TuningJob>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            return properties;
        }

        private void ListTuningJobsResponseSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.ListTuningJobsResponse? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            var __value_SdkHttpResponse = value.SdkHttpResponse;
            if (__value_SdkHttpResponse != null)
            {
                writer.WritePropertyName(PropName_sdkHttpResponse);
                HttpResponseSerializeHandler(writer, __value_SdkHttpResponse);
            }

            string? __value_NextPageToken = value.NextPageToken;
            if (__value_NextPageToken != null)
            {
                writer.WriteString(PropName_nextPageToken, __value_NextPageToken);
            }

            var __value_TuningJobs = value.TuningJobs;
            if (__value_TuningJobs != null)
            {
                writer.WritePropertyName(PropName_tuningJobs);
                ListTuningJobSerializeHandler(writer, __value_TuningJobs);
            }

            writer.WriteEndObject();
        }
    }
}
