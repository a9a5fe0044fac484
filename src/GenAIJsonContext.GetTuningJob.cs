#nullable disable
#pragma warning disable CS0618

using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        public JsonTypeInfo<global::Google.GenAI.Types.GetTuningJobConfig> GetTuningJobConfig => _GetTuningJobConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.GetTuningJobConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GetTuningJobConfig));
        private JsonTypeInfo<global::Google.GenAI.Types.GetTuningJobConfig> Create_GetTuningJobConfig(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GetTuningJobConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.GetTuningJobConfig> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Google.GenAI.Types.GetTuningJobConfig> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.GetTuningJobConfig>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.GetTuningJobConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GetTuningJobConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetTuningJobConfig).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [], null),
                    SerializeHandler = GetTuningJobConfigSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.GetTuningJobConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] GetTuningJobConfigPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
            var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpOptions?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.GetTuningJobConfig),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.GetTuningJobConfig)obj).HttpOptions!,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.GetTuningJobConfig)obj).HttpOptions = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "HttpOptions",
                JsonPropertyName = "httpOptions",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetTuningJobConfig).GetProperty("HttpOptions", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.HttpOptions), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            return properties;
        }
        private void GetTuningJobConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.GetTuningJobConfig? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            {
                Google.GenAI.Types.HttpOptions? __value_HttpOptions = value.HttpOptions;
                if (__value_HttpOptions != null)
                {
                    writer.WritePropertyName(PropName_httpOptions);
                    HttpOptionsSerializeHandler(writer, __value_HttpOptions);
                }
            }
            writer.WriteEndObject();
        }
        public JsonTypeInfo<global::Google.GenAI.Types.GetTuningJobParameters> GetTuningJobParameters => _GetTuningJobParameters ??= (JsonTypeInfo<global::Google.GenAI.Types.GetTuningJobParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GetTuningJobParameters));
        private JsonTypeInfo<global::Google.GenAI.Types.GetTuningJobParameters> Create_GetTuningJobParameters(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GetTuningJobParameters>(options, out JsonTypeInfo<global::Google.GenAI.Types.GetTuningJobParameters> jsonTypeInfo))
            {
                JsonObjectInfoValues<global::Google.GenAI.Types.GetTuningJobParameters> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.GetTuningJobParameters>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.GetTuningJobParameters(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => GetTuningJobParametersPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetTuningJobParameters).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, [], null),
                    SerializeHandler = GetTuningJobParametersSerializeHandler
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.GetTuningJobParameters>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default(JsonNumberHandling?);
            }
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        private static JsonPropertyInfo[] GetTuningJobParametersPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.GetTuningJobParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.GetTuningJobParameters)obj).Name!,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.GetTuningJobParameters)obj).Name = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Name",
                JsonPropertyName = "name",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetTuningJobParameters).GetProperty("Name", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.GetTuningJobConfig?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.GetTuningJobParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.GetTuningJobParameters)obj).Config!,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.GetTuningJobParameters)obj).Config = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Config",
                JsonPropertyName = "config",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetTuningJobParameters).GetProperty("Config", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.GetTuningJobConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            return properties;
        }
        private void GetTuningJobParametersSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.GetTuningJobParameters? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            {
                string? __value_Name = value.Name;
                if (__value_Name != null)
                {
                    writer.WriteString(PropName_name, __value_Name);
                }
                Google.GenAI.Types.GetTuningJobConfig? __value_Config = value.Config;
                if (__value_Config != null)
                {
                    writer.WritePropertyName(PropName_config);
                    GetTuningJobConfigSerializeHandler(writer, __value_Config);
                }
            }
            writer.WriteEndObject();
        }
        private static JsonPropertyInfo[] GetOperationParametersPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
            var info0 = new JsonPropertyInfoValues<string?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.GetOperationParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.GetOperationParameters)obj).OperationName!,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.GetOperationParameters)obj).OperationName = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "OperationName",
                JsonPropertyName = "operationName",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetOperationParameters).GetProperty("OperationName", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.GetOperationConfig?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.GetOperationParameters),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.GetOperationParameters)obj).Config!,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.GetOperationParameters)obj).Config = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default(JsonNumberHandling?),
                PropertyName = "Config",
                JsonPropertyName = "config",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetOperationParameters).GetProperty("Config", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.GetOperationConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            return properties;
        }
        private void GetOperationParametersSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.GetOperationParameters? value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            {
                string? __value_OperationName = value.OperationName;
                if (__value_OperationName != null)
                {
                    writer.WriteString(PropName_operationName, __value_OperationName);
                }
                Google.GenAI.Types.GetOperationConfig? __value_Config = value.Config;
                if (__value_Config != null)
                {
                    writer.WritePropertyName(PropName_config);
                    GetOperationConfigSerializeHandler(writer, __value_Config);
                }
            }
            writer.WriteEndObject();
        }
    }
}
