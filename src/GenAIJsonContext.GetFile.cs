/*
 * Supplies System.Text.Json metadata and direct-write serializers for the GetFile and GetModel
 * request types on the shared GenAIJsonContext partial class. Each public type-info property gets
 * its JsonTypeInfo once through Options.GetTypeInfo and caches it in a backing field. Each Create_
 * method either takes the result of TryGetTypeInfoForRuntimeCustomConverter or builds object
 * metadata from a PropInit method and a SerializeHandler. The handlers nest: parameters write
 * their config through the config handler, and the config handler writes its options through
 * HttpOptionsSerializeHandler.
 */
using System.Text.Json.Serialization;
namespace Google.GenAI
{
  internal partial class
    GenAIJsonContext : JsonSerializerContext {
/// <summary>
/// Builds the property metadata for GetFileConfig, which has only its HttpOptions member, against
/// the options the caller supplies.
/// </summary>
private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GetFileConfigPropInit(System.Text.Json.JsonSerializerOptions options) {
  // The array length must equal the number of property blocks below; adding a member means growing
  // it, adding a block and writing the member in the serialize handler too.
  System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
  {
    // Maps the HttpOptions property to the JSON name httpOptions and leaves it out when null,
    // matching the null check in GetFileConfigSerializeHandler.
    var info = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Types.HttpOptions?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(Types.GetFileConfig),
      Converter = null,
      Getter = static obj => ((Types.GetFileConfig)obj).HttpOptions,
      Setter = static (obj, value) => ((Types.GetFileConfig)obj).HttpOptions = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "HttpOptions",
      JsonPropertyName = "httpOptions",
      AttributeProviderFactory = static () => typeof(Types.GetFileConfig).GetProperty("HttpOptions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.HttpOptions), global::System.Array.Empty<global::System.Type>(), null),
    };
    properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<Types.HttpOptions?>(options, info);
  }
  return properties;
}
/// <summary>
/// Writes a GetFileConfig straight to the writer without going through a converter; a null config
/// becomes a JSON null rather than an empty object.
/// </summary>
private void GetFileConfigSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Types.GetFileConfig? value) {
  if (value == null) { writer.WriteNullValue(); return; }
  writer.WriteStartObject();
  // Skipping a null HttpOptions gives the same result as the WhenWritingNull rule in the property
  // metadata, so a config with no options is written as {}.
  if (value.HttpOptions != null)
  {
    writer.WritePropertyName(PropName_httpOptions);
    // Writes the nested value inline on the same writer; the property name has to be written first
    // so the nested object lands under it.
    HttpOptionsSerializeHandler(writer, value.HttpOptions);
  }
  writer.WriteEndObject();
}
/// <summary>
/// The first read asks Options for the metadata and stores it; later reads return the stored
/// instance without another lookup.
/// </summary>
public System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GetFileParameters> GetFileParameters { get => _GetFileParameters ?? (_GetFileParameters = (System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.GetFileParameters>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GetFileParameters))); }
/// <summary>
/// Builds metadata for both GetFileParameters properties, Name at index 0 and Config at index 1.
/// </summary>
private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GetFileParametersPropInit(System.Text.Json.JsonSerializerOptions options) {
  System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];
  {
    // Name maps to the JSON key name, is a plain string with no custom converter, and is dropped
    // when null.
    var info = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.GetFileParameters),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.GetFileParameters)obj).Name,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.GetFileParameters)obj).Name = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "Name",
      JsonPropertyName = "name",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetFileParameters).GetProperty("Name", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Array.Empty<global::System.Type>(), null),
    };
    properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String>(options, info);
  }
  {
    // Config maps to the JSON key config and uses the GetFileConfig metadata for its value; a null
    // config is not written.
    var info = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Types.GetFileConfig?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.GetFileParameters),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.GetFileParameters)obj).Config,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.GetFileParameters)obj).Config = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "Config",
      JsonPropertyName = "config",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetFileParameters).GetProperty("Config", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.GetFileConfig), global::System.Array.Empty<global::System.Type>(), null),
    };
    properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<Types.GetFileConfig?>(options, info);
  }
  return properties;
}
/// <summary>
/// Writes Name and then Config, leaving out any that are null. For example, Name set and a Config
/// whose HttpOptions is null gives an object with the name string followed by a config key holding
/// {}; with both null the result is {}.
/// </summary>
private void GetFileParametersSerializeHandler(System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.GetFileParameters? value) {
  if (value == null) { writer.WriteNullValue(); return; }
  writer.WriteStartObject();
  // Reads Name once into a local so the null check and the write use the same value.
  global::System.String? valueName = value.Name;
  if (valueName != null)
  {
    writer.WriteString(PropName_name, valueName);
  }
  if (value.Config != null)
  {
    writer.WritePropertyName(PropName_config);
    // Sends the nested config to its own handler; the null check above means that handler never
    // writes a null here.
    GetFileConfigSerializeHandler(writer, value.Config);
  }
  writer.WriteEndObject();
}
/// <summary>
/// Produces the JsonTypeInfo for GetFileParameters that Options.GetTypeInfo returns to the property
/// above.
/// </summary>
private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Types.GetFileParameters> Create_GetFileParameters(System.Text.Json.JsonSerializerOptions options) {
  // When this call succeeds, its jsonTypeInfo is used as is and the object metadata below is not
  // built.
  if (!TryGetTypeInfoForRuntimeCustomConverter<Types.GetFileParameters>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Types.GetFileParameters> jsonTypeInfo))
  {
    // Creates instances with the parameterless constructor, builds property metadata only when the
    // initializer is invoked, and attaches the handler above as the direct-write path.
    var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Types.GetFileParameters>
    {
      ObjectCreator = static () => new Types.GetFileParameters(),
      ObjectWithParameterizedConstructorCreator = null,
      PropertyMetadataInitializer = _ => GetFileParametersPropInit(options),
      ConstructorParameterMetadataInitializer = null,
      ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.GetFileParameters).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
      SerializeHandler = GetFileParametersSerializeHandler,
    };
    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Types.GetFileParameters>(options, objectInfo);
    // Null means the type sets no number-handling rule of its own.
    jsonTypeInfo.NumberHandling = null;
  }
  // Records this context as the resolver that produced the metadata, on both the custom-converter
  // path and the built path.
  jsonTypeInfo.OriginatingResolver = this;
  return jsonTypeInfo;
}
/// <summary>
/// Uses the same cache-on-first-read pattern as GetFileParameters, written with the ??= operator.
/// </summary>
public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Types.GetModelConfig> GetModelConfig { get => _GetModelConfig ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Types.GetModelConfig>)Options.GetTypeInfo(typeof(Types.GetModelConfig)); }
/// <summary>
/// Builds the one-property metadata for GetModelConfig; it matches GetFileConfigPropInit except for
/// the declaring type.
/// </summary>
private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] GetModelConfigPropInit(System.Text.Json.JsonSerializerOptions options) {
  System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
  {
    // HttpOptions again maps to httpOptions and is omitted when null.
    var info = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Types.HttpOptions?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(Types.GetModelConfig),
      Converter = null,
      Getter = static obj => ((Types.GetModelConfig)obj).HttpOptions,
      Setter = static (obj, value) => ((Types.GetModelConfig)obj).HttpOptions = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "HttpOptions",
      JsonPropertyName = "httpOptions",
      AttributeProviderFactory = static () => typeof(Types.GetModelConfig).GetProperty("HttpOptions", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(Types.HttpOptions), global::System.Array.Empty<global::System.Type>(), null),
    };
    properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<Types.HttpOptions?>(options, info);
  }
  return properties;
}
/// <summary>
/// Writes a GetModelConfig in the same way as GetFileConfigSerializeHandler: null becomes a JSON
/// null, and a config without options becomes {}.
/// </summary>
private void GetModelConfigSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Types.GetModelConfig? value) {
  if (value == null) { writer.WriteNullValue(); return; }
  writer.WriteStartObject();
  if (value.HttpOptions != null)
  {
    writer.WritePropertyName(PropName_httpOptions);
    // Reuses the HttpOptions handler, so both config types write their options in the same format.
    HttpOptionsSerializeHandler(writer, value.HttpOptions);
  }
  writer.WriteEndObject();
}
/// <summary>
/// Same steps as Create_GetFileParameters: the runtime custom converter check first, otherwise
/// object metadata with the default constructor, lazy property metadata and the direct-write
/// handler.
/// </summary>
private System.Text.Json.Serialization.Metadata.JsonTypeInfo<Types.GetModelConfig> Create_GetModelConfig(System.Text.Json.JsonSerializerOptions options) {
  if (!TryGetTypeInfoForRuntimeCustomConverter<Types.GetModelConfig>(options, out System.Text.Json.Serialization.Metadata.JsonTypeInfo<Types.GetModelConfig> jsonTypeInfo))
  {
    var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Types.GetModelConfig>
    {
      ObjectCreator = static () => new Types.GetModelConfig(),
      ObjectWithParameterizedConstructorCreator = null,
      PropertyMetadataInitializer = _ => GetModelConfigPropInit(options),
      ConstructorParameterMetadataInitializer = null,
      ConstructorAttributeProviderFactory = static () => typeof(Types.GetModelConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
      SerializeHandler = GetModelConfigSerializeHandler,
    };
    jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Types.GetModelConfig>(options, objectInfo);
    // Clears any type-level number-handling setting, as for GetFileParameters.
    jsonTypeInfo.NumberHandling = null;
  }
  // Set on both paths so the returned metadata always points back to this context.
  jsonTypeInfo.OriginatingResolver = this;
  return jsonTypeInfo;
}
/// <summary>
/// Fetches and caches the GetModelParameters metadata through Options on first read, like the other
/// type-info properties.
/// </summary>
public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Types.GetModelParameters> GetModelParameters { get => _GetModelParameters ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Types.GetModelParameters>)Options.GetTypeInfo(typeof(Types.GetModelParameters)); }
  }
}
