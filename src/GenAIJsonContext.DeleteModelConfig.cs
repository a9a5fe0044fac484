/*
 * Supplies System.Text.Json metadata and direct writers for DeleteFileResponse, DeleteModelConfig
 * and DeleteModelParameters. DeleteModelConfig and DeleteModelParameters each pair a lazily cached
 * public JsonTypeInfo property with a Create_ method. That method builds object metadata from a
 * PropInit array of property descriptors and attaches a SerializeHandler. The PropInit descriptors
 * and the SerializeHandler methods follow the same rules: camelCase JSON names and leaving out
 * null members. A change to one must be mirrored in the other. Nested objects are written by
 * calling the handler of their own type on the same writer.
 */
using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;
namespace Google.GenAI;
#pragma warning disable IL2118, IL3053, SYSLIB0020, SYSLIB0050, NU5104
internal partial class GenAIJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Builds the three property descriptors that let the metadata path read, set and name each
    /// DeleteFileResponse member without reflection; every getter and setter lambda casts the boxed
    /// object back to DeleteFileResponse.
    /// </summary>
    private static JsonPropertyInfo[] DeleteFileResponsePropInit(JsonSerializerOptions options)
    {
        // The array length must equal the number of descriptors filled below, three here; an extra
        // slot would leave a null entry, and one too few would throw when index 2 is assigned.
        var properties = new JsonPropertyInfo[3];
        // WhenWritingNull drops sdkHttpResponse from output when it is null, matching the null
        // check in DeleteFileResponseSerializeHandler; a null Converter leaves the choice of
        // converter to the options.
        var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpResponse?>
        {
            // The AttributeProviderFactory below finds the CLR property by its name string, its
            // exact type and an empty index-parameter list, so renaming the property or changing
            // its type means updating that string and type as well.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.DeleteFileResponse),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.DeleteFileResponse)obj).SdkHttpResponse,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.DeleteFileResponse)obj).SdkHttpResponse = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "SdkHttpResponse",
            JsonPropertyName = "sdkHttpResponse",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteFileResponse).GetProperty("SdkHttpResponse", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.HttpResponse), global::System.Array.Empty<global::System.Type>(), null),
        };
        // CreatePropertyInfo binds the descriptor to these options, so the resulting property info
        // belongs to this options instance.
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Id and Type share the string? shape; C# name Id maps to JSON name "id" by the same
        // camelCase rule as the other members.
        var info1 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.DeleteFileResponse),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.DeleteFileResponse)obj).Id,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.DeleteFileResponse)obj).Id = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Id",
            JsonPropertyName = "id",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteFileResponse).GetProperty("Id", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        var info2 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.DeleteFileResponse),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.DeleteFileResponse)obj).Type,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.DeleteFileResponse)obj).Type = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "Type",
            JsonPropertyName = "type",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteFileResponse).GetProperty("Type", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        return properties;
    }

    /// <summary>
    /// Writes a DeleteFileResponse straight to the Utf8JsonWriter; for example Id = "f1", Type =
    /// null and SdkHttpResponse = null produce {"id":"f1"}.
    /// </summary>
    private void DeleteFileResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.DeleteFileResponse? value)
    {
        // A null root value becomes the JSON literal null rather than an empty object, and nothing
        // else is written.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        // Each getter is read once into a local so the null check and the write see the same
        // value.
        var __value_SdkHttpResponse = value.SdkHttpResponse;
        if (__value_SdkHttpResponse != null)
        {
            // The name must be written before the nested handler emits the object value, because
            // inside an object the writer expects a property name before each value.
            writer.WritePropertyName(PropName_sdkHttpResponse);
            HttpResponseSerializeHandler(writer, __value_SdkHttpResponse);
        }
        var __value_Id = value.Id;
        if (__value_Id != null)
        {
            // WriteString escapes the string as needed and writes name and value in one call.
            writer.WriteString(PropName_id, __value_Id);
        }
        var __value_Type = value.Type;
        if (__value_Type != null)
        {
            writer.WriteString(PropName_type, __value_Type);
        }
        // Closes the object opened above; members always appear in the fixed order
        // sdkHttpResponse, id, type.
        writer.WriteEndObject();
    }
    /// <summary>
    /// The first read asks Options for the type info and stores it in the backing field, and later
    /// reads return the cached instance; the cast relies on Options returning the generic
    /// JsonTypeInfo for DeleteModelConfig.
    /// </summary>
    public JsonTypeInfo<DeleteModelConfig> DeleteModelConfig => _DeleteModelConfig ?? (_DeleteModelConfig = (JsonTypeInfo<DeleteModelConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.DeleteModelConfig)));
    private JsonTypeInfo<DeleteModelConfig> Create_DeleteModelConfig(JsonSerializerOptions options)
    {
        // Metadata is built here only when the runtime-converter check returns false; otherwise
        // the instance it hands back is used as is. In either case the resolver is stamped below.
        if (!TryGetTypeInfoForRuntimeCustomConverter<DeleteModelConfig>(options, out JsonTypeInfo<DeleteModelConfig> jsonTypeInfo))
        {
            // Deserialization creates an empty DeleteModelConfig through the parameterless
            // constructor and fills it through the setters from DeleteModelConfigPropInit; that
            // initializer ignores its argument and uses the captured options.
            var objectInfo = new JsonObjectInfoValues<DeleteModelConfig>
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.DeleteModelConfig(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => DeleteModelConfigPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteModelConfig).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = DeleteModelConfigSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            // Leaves number handling at its default for the type as a whole.
            jsonTypeInfo.NumberHandling = default;
        }
        // Records this context as the resolver that produced the info, on both the built and the
        // returned path.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Describes the single HttpOptions member of DeleteModelConfig, which is serialized as
    /// "httpOptions" and skipped when null.
    /// </summary>
    private static JsonPropertyInfo[] DeleteModelConfigPropInit(JsonSerializerOptions options)
    {
        // One slot for the one descriptor below; adding a member to DeleteModelConfig means
        // growing this array and adding a matching check in the serialize handler.
        var properties = new JsonPropertyInfo[1];
        var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpOptions?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.DeleteModelConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.DeleteModelConfig)obj).HttpOptions,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.DeleteModelConfig)obj).HttpOptions = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = default,
            PropertyName = "HttpOptions",
            JsonPropertyName = "httpOptions",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteModelConfig).GetProperty("HttpOptions", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.HttpOptions), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        return properties;
    }

    /// <summary>
    /// Writes DeleteModelConfig directly: a null value becomes null, and otherwise an object holds
    /// httpOptions only when it is set, so a config without options serializes as {}.
    /// </summary>
    private void DeleteModelConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.DeleteModelConfig? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        writer.WriteStartObject();
        var __value_HttpOptions = value.HttpOptions;
        if (__value_HttpOptions != null)
        {
            writer.WritePropertyName(PropName_httpOptions);
            // The nested HttpOptions is written by its own handler on the same writer, continuing
            // inside the object that is still open.
            HttpOptionsSerializeHandler(writer, __value_HttpOptions);
        }
        writer.WriteEndObject();
    }
    /// <summary>
    /// Uses the same lazy caching as DeleteModelConfig, for DeleteModelParameters.
    /// </summary>
    public JsonTypeInfo<DeleteModelParameters> DeleteModelParameters => _DeleteModelParameters ?? (_DeleteModelParameters = (JsonTypeInfo<DeleteModelParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.DeleteModelParameters)));
    private JsonTypeInfo<DeleteModelParameters> Create_DeleteModelParameters(JsonSerializerOptions options)
    {
        // When the runtime-converter check yields nothing, builds metadata from the parameterless
        // constructor, DeleteModelParametersPropInit and DeleteModelParametersSerializeHandler.
        if (!TryGetTypeInfoForRuntimeCustomConverter<DeleteModelParameters>(options, out JsonTypeInfo<DeleteModelParameters> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<DeleteModelParameters>
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.DeleteModelParameters(),
                ObjectWithParameterizedConstructorCreator = null,
                PropertyMetadataInitializer = _ => DeleteModelParametersPropInit(options),
                ConstructorParameterMetadataInitializer = null,
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteModelParameters).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, global::System.Array.Empty<global::System.Type>(), null),
                SerializeHandler = DeleteModelParametersSerializeHandler
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = default;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
#pragma warning restore IL2118, IL3053, SYSLIB0020, SYSLIB0050, NU5104
