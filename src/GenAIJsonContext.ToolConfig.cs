// ------------------------------------------------------------------------------
// SDK SURFACE API Json Serialization Context
// ------------------------------------------------------------------------------

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI {
  internal partial class GenAIJsonContext : JsonSerializerContext {

  /// <summary>
  /// Builds the serialization metadata for ToolConfig. If the options hold a runtime custom
  /// converter for this type, TryGetTypeInfoForRuntimeCustomConverter supplies the type info and
  /// the object-metadata branch is skipped. In either case, the context is stamped as the resolver
  /// at the end.
  /// </summary>
  private JsonTypeInfo<global::Google.GenAI.Types.ToolConfig> Create_ToolConfig(JsonSerializerOptions options) {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ToolConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.ToolConfig> jsonTypeInfo)) {
      JsonObjectInfoValues<global::Google.GenAI.Types.ToolConfig> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.ToolConfig>
      {
        // Deserialization creates an empty instance through the parameterless constructor and then
        // fills it through the property setters, because no parameterized constructor creator is
        // supplied.
        ObjectCreator = () => new global::Google.GenAI.Types.ToolConfig(),
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => ToolConfigPropInit(options),
        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.ToolConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new global::System.Type[] { }, modifiers: null),
        SerializeHandler = ToolConfigSerializeHandler
      };

      jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.ToolConfig>(options, objectInfo);
      // Leaving NumberHandling null means the number-handling setting from the options applies to
      // this type.
      jsonTypeInfo.NumberHandling = null;
    }

    // Both branches reach this line, so a type info from a custom converter also records this
    // context as its origin.
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <summary>
  /// Creates one JsonPropertyInfo per serialized property, with array indexes 0 to 2. The getters
  /// and setters cast the untyped object to ToolConfig, so they only accept instances of that type.
  /// </summary>
  private static JsonPropertyInfo[] ToolConfigPropInit(JsonSerializerOptions options) {
    var properties = new JsonPropertyInfo[3];

    var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.RetrievalConfig?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.ToolConfig),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.ToolConfig)obj).RetrievalConfig,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.ToolConfig)obj).RetrievalConfig = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "RetrievalConfig",
      JsonPropertyName = "retrievalConfig",
      AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.ToolConfig).GetProperty("RetrievalConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Google.GenAI.Types.RetrievalConfig), types: new global::System.Type[] { }, modifiers: null),
    };
    properties[0] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.RetrievalConfig?>(options, info0);

    var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.FunctionCallingConfig?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.ToolConfig),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.ToolConfig)obj).FunctionCallingConfig,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.ToolConfig)obj).FunctionCallingConfig = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "FunctionCallingConfig",
      JsonPropertyName = "functionCallingConfig",
      AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.ToolConfig).GetProperty("FunctionCallingConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::Google.GenAI.Types.FunctionCallingConfig), types: new global::System.Type[] { }, modifiers: null),
    };
    // Each entry passes through JsonMetadataServices with the same options as the parent, so
    // converters and naming settings stay consistent across properties.
    properties[1] = JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.FunctionCallingConfig?>(options, info1);

    // Because the property is a nullable bool, null means "not set" and is skipped on write, while
    // both true and false are emitted.
    var info2 = new JsonPropertyInfoValues<bool?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.ToolConfig),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.ToolConfig)obj).IncludeServerSideToolInvocations,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.ToolConfig)obj).IncludeServerSideToolInvocations = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "IncludeServerSideToolInvocations",
      JsonPropertyName = "includeServerSideToolInvocations",
      AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.ToolConfig).GetProperty("IncludeServerSideToolInvocations", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(bool?), types: new global::System.Type[] { }, modifiers: null),
    };
    properties[2] = JsonMetadataServices.CreatePropertyInfo<bool?>(options, info2);

    return properties;
  }

  /// <summary>
  /// Writes a ToolConfig as a JSON object that contains only its non-null members, in the fixed
  /// order retrievalConfig, functionCallingConfig, includeServerSideToolInvocations. For example,
  /// an instance with only IncludeServerSideToolInvocations = true becomes
  /// {"includeServerSideToolInvocations":true}, and an instance with no members set becomes {}.
  /// </summary>
  private void ToolConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.ToolConfig? value) {
    // A null instance becomes the JSON literal null rather than an empty object.
    if (value == null) {
      writer.WriteNullValue();
      return;
    }

    writer.WriteStartObject();

    // Reading the property into a local once means the getter runs a single time for both the null
    // check and the write.
    var __value_RetrievalConfig = value.RetrievalConfig;
    if (__value_RetrievalConfig != null) {
      writer.WritePropertyName(PropName_retrievalConfig);
      // The nested object is written by calling its own handler directly on the same writer, with
      // no dispatch through JsonSerializer.
      RetrievalConfigSerializeHandler(writer, __value_RetrievalConfig);
    }

    var __value_FunctionCallingConfig = value.FunctionCallingConfig;
    if (__value_FunctionCallingConfig != null) {
      writer.WritePropertyName(PropName_functionCallingConfig);
      FunctionCallingConfigSerializeHandler(writer, __value_FunctionCallingConfig);
    }

    var __value_IncludeServerSideToolInvocations = value.IncludeServerSideToolInvocations;
    if (__value_IncludeServerSideToolInvocations != null) {
      writer.WritePropertyName(PropName_includeServerSideToolInvocations);
      // The bool is routed through JsonSerializer with the NullableBoolean type info. This
      // respects any converter the options hold for that type.
      JsonSerializer.Serialize(writer, __value_IncludeServerSideToolInvocations, NullableBoolean);
    }

    writer.WriteEndObject();
  }
  /// <summary>
  /// The type info is fetched from Options on the first read and cached in _ToolExaAiSearch through
  /// ??=. Later reads reuse the cached value as long as it is non-null.
  /// </summary>
  public JsonTypeInfo<global::Google.GenAI.Types.ToolExaAiSearch> ToolExaAiSearch {
    get => _ToolExaAiSearch ??= (JsonTypeInfo<global::Google.GenAI.Types.ToolExaAiSearch>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ToolExaAiSearch));
  }

  /// <summary>
  /// This follows the same pattern as Create_ToolConfig: custom-converter lookup first, otherwise
  /// object metadata built from ToolExaAiSearchPropInit and ToolExaAiSearchSerializeHandler, and
  /// finally the context is stamped as the resolver.
  /// </summary>
  private JsonTypeInfo<global::Google.GenAI.Types.ToolExaAiSearch> Create_ToolExaAiSearch(JsonSerializerOptions options) {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ToolExaAiSearch>(options, out JsonTypeInfo<global::Google.GenAI.Types.ToolExaAiSearch> jsonTypeInfo)) {
      JsonObjectInfoValues<global::Google.GenAI.Types.ToolExaAiSearch> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.ToolExaAiSearch>
      {
        ObjectCreator = () => new global::Google.GenAI.Types.ToolExaAiSearch(),
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => ToolExaAiSearchPropInit(options),
        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.ToolExaAiSearch).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, new global::System.Type[] { }, modifiers: null),
        SerializeHandler = ToolExaAiSearchSerializeHandler
      };

      jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.ToolExaAiSearch>(options, objectInfo);
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  private static JsonPropertyInfo[] ToolExaAiSearchPropInit(JsonSerializerOptions options) {
    // ToolExaAiSearch serializes two properties, ApiKey and CustomConfigs, at indexes 0 and 1.
    var properties = new JsonPropertyInfo[2];

    var info0 = new JsonPropertyInfoValues<string?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.ToolExaAiSearch),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.ToolExaAiSearch)obj).ApiKey,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.ToolExaAiSearch)obj).ApiKey = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "ApiKey",
      JsonPropertyName = "apiKey",
      AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.ToolExaAiSearch).GetProperty("ApiKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(string), types: new global::System.Type[] { }, modifiers: null),
    };
    properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

    // CustomConfigs is a string-keyed dictionary whose values are typed as object, so its contents
    // are not described by this metadata.
    var info1 = new JsonPropertyInfoValues<global::System.Collections.Generic.Dictionary<string, object?>?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.ToolExaAiSearch),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.ToolExaAiSearch)obj).CustomConfigs,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.ToolExaAiSearch)obj).CustomConfigs = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "CustomConfigs",
      JsonPropertyName = "customConfigs",
      AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.ToolExaAiSearch).GetProperty("CustomConfigs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, returnType: typeof(global::System.Collections.Generic.Dictionary<string, object?>), types: new global::System.Type[] { }, modifiers: null),
    };
    properties[1] = JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.Dictionary<string, object?>?>(options, info1);

    return properties;
  }

  /// <summary>
  /// Writes ToolExaAiSearch as an object, omitting null members. For example, ApiKey = "k" with
  /// CustomConfigs = null produces {"apiKey":"k"}. An empty, non-null dictionary is still written,
  /// as "customConfigs":{}.
  /// </summary>
  private void ToolExaAiSearchSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.ToolExaAiSearch? value) {
    if (value == null) {
      writer.WriteNullValue();
      return;
    }

    writer.WriteStartObject();

    var __value_ApiKey = value.ApiKey;
    if (__value_ApiKey != null) {
      // Strings are written in a single WriteString call that emits both the key and the escaped
      // value, with no separate WritePropertyName step.
      writer.WriteString(PropName_apiKey, __value_ApiKey);
    }

    var __value_CustomConfigs = value.CustomConfigs;
    if (__value_CustomConfigs != null) {
      writer.WritePropertyName(PropName_customConfigs);
      // The dictionary is serialized through the DictionaryStringObject type info rather than
      // field by field.
      JsonSerializer.Serialize(writer, __value_CustomConfigs, DictionaryStringObject);
    }

    writer.WriteEndObject();
  }
  /// <summary>
  /// This uses the same lazy cache-on-first-read pattern as ToolExaAiSearch, backed by
  /// _ToolParallelAiSearch and resolved through Options.GetTypeInfo.
  /// </summary>
  public JsonTypeInfo<global::Google.GenAI.Types.ToolParallelAiSearch> ToolParallelAiSearch {
    get => _ToolParallelAiSearch ??= (JsonTypeInfo<global::Google.GenAI.Types.ToolParallelAiSearch>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ToolParallelAiSearch));
  }
  }
}
