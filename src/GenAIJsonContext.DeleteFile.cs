/*
 * Supplies System.Text.Json metadata and direct writers for three file-deletion types: a
 * parameters object holding a name and a config, a config holding HTTP options, and a response
 * type. Each Create_ method builds a type's JsonTypeInfo from an options instance. A matching
 * PropInit method produces the property descriptors on demand, and a serialize handler writes the
 * object straight to a Utf8JsonWriter. The writers nest: writing the parameters calls the config
 * writer, which in turn calls the HTTP options writer. Public properties cache the resolved
 * metadata in backing fields, and every info these methods return is stamped with this context as
 * its originating resolver.
 */
#pragma warning disable CS1591
namespace Google.GenAI;

using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

#nullable disable
internal partial class GenAIJsonContext
{
    /// <summary>
    /// The options passed in are captured by the property initializer, so the property descriptors
    /// are built against the same options as the object itself.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.DeleteFileConfig> Create_DeleteFileConfig(JsonSerializerOptions options)
    {
        // When this helper supplies metadata, the object description below is not built and the
        // helper's info is used unchanged.
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.DeleteFileConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.DeleteFileConfig> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Google.GenAI.Types.DeleteFileConfig> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.DeleteFileConfig>
            {
                // The static lambdas capture nothing, so they need no closure, while the property
                // initializer captures options and therefore cannot be static.
                ObjectCreator = static () => new global::Google.GenAI.Types.DeleteFileConfig(),
                PropertyMetadataInitializer = _ => DeleteFileConfigPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteFileConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = DeleteFileConfigSerializeHandler
            };

            // Joins the creator, the lazily built property list and the direct writer into one
            // type info bound to options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.DeleteFileConfig>(options, objectInfo);
            // Null leaves number handling unset for the type, so the setting on the options
            // applies instead.
            jsonTypeInfo.NumberHandling = null;
        }

        // The stamp applies on both paths, including when the helper supplied the info.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Returns one descriptor per serialized member; here a single entry maps HttpOptions to the
    /// JSON name "httpOptions".
    /// </summary>
    private static JsonPropertyInfo[] DeleteFileConfigPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[1];
        var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.HttpOptions?>
        {
            // Values are read and written through the typed getter and setter lambdas rather than
            // reflection. The WhenWritingNull condition drops the member on write when it is null,
            // which matches the null check in the serialize handler.
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.DeleteFileConfig),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.DeleteFileConfig)obj).HttpOptions,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.DeleteFileConfig)obj).HttpOptions = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "HttpOptions",
            JsonPropertyName = "httpOptions",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteFileConfig).GetProperty("HttpOptions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Google.GenAI.Types.HttpOptions), global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };

        // The slot index must stay in step with the array size declared above whenever members are
        // added.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.HttpOptions>(options, info0);
        return properties;
    }

    /// <summary>
    /// Writes a config without consulting the property list. A null config becomes the JSON literal
    /// null rather than an empty object.
    /// </summary>
    private void DeleteFileConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.DeleteFileConfig value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        // Reading the property once into a local means the null check and the write both see the
        // same value.
        global::Google.GenAI.Types.HttpOptions? valueHttpOptions = value.HttpOptions;
        // Skipping a null member keeps this writer consistent with WhenWritingNull, so a config
        // without HTTP options is written as {}.
        if (valueHttpOptions != null)
        {
            writer.WritePropertyName(PropName_httpOptions);
            // The HTTP options writer decides the contents of the nested object.
            HttpOptionsSerializeHandler(writer, valueHttpOptions);
        }

        writer.WriteEndObject();
    }

    /// <summary>
    /// On the first read, metadata is resolved through Options and stored in the backing field;
    /// later reads return the stored instance.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.DeleteFileParameters> DeleteFileParameters
    {
        // The cast requires Options to return the generic info for exactly this type.
        get => _DeleteFileParameters ??= (JsonTypeInfo<global::Google.GenAI.Types.DeleteFileParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.DeleteFileParameters));
    }

    /// <summary>
    /// Follows the same construction as the config, using the two-member property list and writer
    /// for the parameters.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.DeleteFileParameters> Create_DeleteFileParameters(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.DeleteFileParameters>(options, out JsonTypeInfo<global::Google.GenAI.Types.DeleteFileParameters> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Google.GenAI.Types.DeleteFileParameters> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.DeleteFileParameters>
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.DeleteFileParameters(),
                PropertyMetadataInitializer = _ => DeleteFileParametersPropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteFileParameters).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = DeleteFileParametersSerializeHandler
            };

            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.DeleteFileParameters>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        // The stamp is set whether the info was built here or supplied by the helper.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
    /// <summary>
    /// Builds two descriptors in declaration order: Name as "name" at index 0 and Config as
    /// "config" at index 1.
    /// </summary>
    private static JsonPropertyInfo[] DeleteFileParametersPropInit(JsonSerializerOptions options)
    {
        // The size of 2 must match the number of slots filled below.
        var properties = new JsonPropertyInfo[2];
        var info0 = new JsonPropertyInfoValues<string?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.DeleteFileParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.DeleteFileParameters)obj).Name,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.DeleteFileParameters)obj).Name = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Name",
            JsonPropertyName = "name",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteFileParameters).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };

        // No converter is given, so Name uses the string handling from the options.
        properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
        // Config is typed as DeleteFileConfig, so with no converter given its contents go through
        // that type's metadata from the same options.
        var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.DeleteFileConfig?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.DeleteFileParameters),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.DeleteFileParameters)obj).Config,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.DeleteFileParameters)obj).Config = value,
            IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Config",
            JsonPropertyName = "config",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteFileParameters).GetProperty("Config", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Google.GenAI.Types.DeleteFileConfig), global::System.Array.Empty<global::System.Type>(), modifiers: null)
        };

        properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.DeleteFileConfig>(options, info1);
        return properties;
    }

    /// <summary>
    /// Writes the members in a fixed order, name then config, and writes each one only when it is
    /// non-null.
    /// </summary>
    private void DeleteFileParametersSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.DeleteFileParameters value)
    {
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();

        string? valueName = value.Name;
        if (valueName != null)
        {
            // For example, Name "files/a1" with a null Config yields {"name":"files/a1"}, while
            // the same name with a config whose HttpOptions is null yields
            // {"name":"files/a1","config":{}}.
            writer.WriteString(PropName_name, valueName);
        }

        global::Google.GenAI.Types.DeleteFileConfig? valueConfig = value.Config;
        if (valueConfig != null)
        {
            writer.WritePropertyName(PropName_config);
            // Calling the config writer directly means the nested object is also written without
            // the property metadata.
            DeleteFileConfigSerializeHandler(writer, valueConfig);
        }

        // The object is closed even when both members were skipped, so a parameters object with
        // nothing set is written as {}.
        writer.WriteEndObject();
    }

    /// <summary>
    /// Like the parameters accessor, this one fills its backing field on the first read and returns
    /// the cached info afterwards.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.DeleteFileResponse> DeleteFileResponse
    {
        get => _DeleteFileResponse ??= (JsonTypeInfo<global::Google.GenAI.Types.DeleteFileResponse>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.DeleteFileResponse));
    }

    /// <summary>
    /// Builds the response metadata the same way, taking its members from
    /// DeleteFileResponsePropInit and its writer from DeleteFileResponseSerializeHandler.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.DeleteFileResponse> Create_DeleteFileResponse(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.DeleteFileResponse>(options, out JsonTypeInfo<global::Google.GenAI.Types.DeleteFileResponse> jsonTypeInfo))
        {
            JsonObjectInfoValues<global::Google.GenAI.Types.DeleteFileResponse> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.DeleteFileResponse>
            {
                ObjectCreator = static () => new global::Google.GenAI.Types.DeleteFileResponse(),
                PropertyMetadataInitializer = _ => DeleteFileResponsePropInit(options),
                ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.DeleteFileResponse).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                SerializeHandler = DeleteFileResponseSerializeHandler
            };

            // The type info is bound to options, so the response's descriptors are created lazily
            // from those same options.
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.DeleteFileResponse>(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }

        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}
#pragma warning restore CS1591
#nullable restore
