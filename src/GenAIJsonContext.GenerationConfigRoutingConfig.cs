/*
 * Gives System.Text.Json serialization metadata for a routing configuration and its
 * automatic-routing mode, so these types can be read and written without reflection-based
 * discovery. Each type gets a cached JsonTypeInfo accessor, a factory that builds object metadata
 * unless the options hold a custom converter for the type, a property-metadata initializer, and a
 * direct serialize handler. The routing handler writes its automatic-mode value by calling that
 * mode's own handler, so output nests one object inside another. Null properties are left out both
 * by the metadata ignore rules and by the handlers' explicit null checks, keeping the two write
 * paths in step.
 */
using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;
namespace Google.GenAI
{
#nullable enable
  /// <summary>
  /// Context for serialization of the Google GenAI SDK, primarily for type resolution.
  /// </summary>
  internal partial class GenAIJsonContext : JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
  {
    /// <summary>
    /// Typed metadata accessor for the routing configuration, fetched on first use and then reused
    /// from the backing field.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfig> GenerationConfigRoutingConfig
    {
      get
      {
        // The ??= assignment is not synchronized, so two threads reading this first may both call
        // GetTypeInfo. The last write wins, and either result is usable. The cast assumes the
        // options resolve this type to metadata typed for it.
        return _GenerationConfigRoutingConfig ??= (JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfig));
      }
    }
    /// <summary>
    /// Builds metadata for the routing configuration from the given options. A runtime converter
    /// registered for the type takes priority over the object description below.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfig> Create_GenerationConfigRoutingConfig(JsonSerializerOptions options)
    {
      // When the options carry a converter that handles this type, that converter's metadata is
      // returned unchanged and none of the object metadata is built.
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GenerationConfigRoutingConfig>(options, out JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfig>? jsonTypeInfo))
      {
        JsonObjectInfoValues<global::Google.GenAI.Types.GenerationConfigRoutingConfig> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.GenerationConfigRoutingConfig>
        {
          // Deserialization creates an empty instance through the parameterless constructor and
          // then fills it through the property setters.
          ObjectCreator = () => new global::Google.GenAI.Types.GenerationConfigRoutingConfig(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = _ => GenerationConfigRoutingConfigPropInit(options),
          ConstructorParameterMetadataInitializer = null,
          ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
          SerializeHandler = GenerationConfigRoutingConfigSerializeHandler
        };
        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfig>(options, objectInfo);
        // A null override leaves number handling to whatever the options specify.
        jsonTypeInfo.NumberHandling = null;
      }
      // Set on both paths, including the converter path, so the returned metadata reports this
      // context as the resolver it came from.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
    /// <summary>
    /// Describes the two routing properties, automatic and manual. Each maps a PascalCase C# name
    /// to a camelCase JSON name, and each is skipped on write when its value is null.
    /// </summary>
    private static JsonPropertyInfo[] GenerationConfigRoutingConfigPropInit(JsonSerializerOptions options)
    {
      // The array length has to equal the number of entries filled below. Each slot holds one
      // property, in declaration order.
      JsonPropertyInfo[] properties = new JsonPropertyInfo[2];
      // The automatic mode is typed as its own object, so its contents are described by that
      // type's metadata rather than a converter set here.
      var info0 = new JsonPropertyInfoValues<global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfig),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.GenerationConfigRoutingConfig)obj).AutoMode,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.GenerationConfigRoutingConfig)obj).AutoMode = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "AutoMode",
        JsonPropertyName = "autoMode",
        AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfig).GetProperty("AutoMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode), global::System.Array.Empty<global::System.Type>(), modifiers: null),
      };
      properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
      // The manual mode follows the same pattern and uses its own type's metadata for nested
      // values.
      var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfig),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.GenerationConfigRoutingConfig)obj).ManualMode,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.GenerationConfigRoutingConfig)obj).ManualMode = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "ManualMode",
        JsonPropertyName = "manualMode",
        AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfig).GetProperty("ManualMode", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode), global::System.Array.Empty<global::System.Type>(), modifiers: null),
      };
      properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
      return properties;
    }
    /// <summary>
    /// Writes the routing configuration as a JSON object. A null configuration becomes JSON null
    /// instead of an object.
    /// </summary>
    private void GenerationConfigRoutingConfigSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.GenerationConfigRoutingConfig? value)
    {
      if (value == null)
      {
        writer.WriteNullValue();
        return;
      }
      // If both modes are null, the output is just an empty object {}.
      writer.WriteStartObject();
      // Each property is read once into a local, so the value checked for null is the same one
      // passed on to the nested handler.
      global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode? autoMode = value.AutoMode;
      // Omitting null here matches the WhenWritingNull rule in the property metadata. Example:
      // AutoMode set and ManualMode null writes only the autoMode key, with its nested object.
      if (autoMode != null)
      {
        writer.WritePropertyName(PropName_autoMode);
        GenerationConfigRoutingConfigAutoRoutingModeSerializeHandler(writer, autoMode);
      }
      // Same approach as automatic mode, delegating the nested object to the manual-mode handler.
      global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode? manualMode = value.ManualMode;
      if (manualMode != null)
      {
        writer.WritePropertyName(PropName_manualMode);
        GenerationConfigRoutingConfigManualRoutingModeSerializeHandler(writer, manualMode);
      }
      writer.WriteEndObject();
    }
    /// <summary>
    /// Cached typed metadata accessor for the automatic-routing mode, with the same unsynchronized
    /// lazy fill as the routing accessor.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode> GenerationConfigRoutingConfigAutoRoutingMode
    {
      get
      {
        return _GenerationConfigRoutingConfigAutoRoutingMode ??= (JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode));
      }
    }

    /// <summary>
    /// Builds automatic-mode metadata following the routing factory's pattern. A converter supplied
    /// in the options is used instead of this object description when one applies.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode> Create_GenerationConfigRoutingConfigAutoRoutingMode(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode>(options, out JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode>? jsonTypeInfo))
      {
        JsonObjectInfoValues<global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode> objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode>
        {
          ObjectCreator = () => new global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = _ => GenerationConfigRoutingConfigAutoRoutingModePropInit(options),
          ConstructorParameterMetadataInitializer = null,
          ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
          SerializeHandler = GenerationConfigRoutingConfigAutoRoutingModeSerializeHandler
        };
        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode>(options, objectInfo);
        jsonTypeInfo.NumberHandling = null;
      }
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
    /// <summary>
    /// The automatic mode exposes a single string property, modelRoutingPreference. It is read and
    /// written through the typed getter and setter, and omitted on write when null.
    /// </summary>
    private static JsonPropertyInfo[] GenerationConfigRoutingConfigAutoRoutingModePropInit(JsonSerializerOptions options)
    {
      // Sized for exactly one property, so adding a property to the type also means enlarging this
      // array.
      JsonPropertyInfo[] properties = new JsonPropertyInfo[1];
      var info0 = new JsonPropertyInfoValues<string>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode)obj).ModelRoutingPreference,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode)obj).ModelRoutingPreference = value,
        IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "ModelRoutingPreference",
        JsonPropertyName = "modelRoutingPreference",
        AttributeProviderFactory = () => typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode).GetProperty("ModelRoutingPreference", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
      };
      // The generic overload builds the metadata for the string property directly from the values
      // above.
      properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
      return properties;
    }
    /// <summary>
    /// Writes the automatic mode as an object holding at most one string member. A null mode
    /// becomes JSON null.
    /// </summary>
    private void GenerationConfigRoutingConfigAutoRoutingModeSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.GenerationConfigRoutingConfigAutoRoutingMode? value)
    {
      if (value == null)
      {
        writer.WriteNullValue();
        return;
      }
      writer.WriteStartObject();
      string? modelRoutingPreference = value.ModelRoutingPreference;
      // A null preference leaves the object empty ({}) instead of writing a JSON null member.
      if (modelRoutingPreference != null)
      {
        // The property name and string value are written in one call, and the writer escapes the
        // value as JSON requires.
        writer.WriteString(PropName_modelRoutingPreference, modelRoutingPreference);
      }
      writer.WriteEndObject();
    }
    /// <summary>
    /// Cached typed metadata accessor for the manual-routing mode. It fills its backing field on
    /// first read, just like the other accessors.
    /// </summary>
    public JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode> GenerationConfigRoutingConfigManualRoutingMode
    {
      get
      {
        return _GenerationConfigRoutingConfigManualRoutingMode ??= (JsonTypeInfo<global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.GenerationConfigRoutingConfigManualRoutingMode));
      }
    }
  }
#nullable restore
}
