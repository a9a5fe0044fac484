/*
 * Supplies source-generated System.Text.Json metadata for two request types on the partial
 * serializer context. For CreateBatchJobParameters it describes the model, src and config
 * properties and writes them through a hand-built fast path that omits null members and delegates
 * nested objects to their own handlers. For CreateCachedContentConfig it exposes a lazily cached
 * type-info property and a factory that builds object metadata. That factory defers to a runtime
 * custom converter when the options carry one.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI;

partial class GenAIJsonContext {
  /// <summary>
  /// Builds the property descriptors used by metadata-based serialization, one per public property,
  /// each mapping the C# name to its lower-case JSON name.
  /// </summary>
  private static JsonPropertyInfo[] CreateBatchJobParametersPropInit(JsonSerializerOptions options) {
    // The array length has to match the number of properties filled below (indexes 0 to 2). A
    // larger array would leave null slots.
    JsonPropertyInfo[] properties = new JsonPropertyInfo[3];
    // Getter and setter cast the boxed object back to CreateBatchJobParameters. WhenWritingNull
    // drops the property from output while it is null.
    JsonPropertyInfoValues<string?> model = new() {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(CreateBatchJobParameters),
      Converter = null,
      Getter = (obj) => ((CreateBatchJobParameters)obj).Model,
      Setter = (obj, value) => ((CreateBatchJobParameters)obj).Model = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "Model",
      JsonPropertyName = "model",
      AttributeProviderFactory = () => typeof(CreateBatchJobParameters).GetProperty(
        "Model",
        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
        null,
        typeof(string),
        System.Type.EmptyTypes,
        null
      ),
    };
    // The attribute provider factory is only a delegate, so the reflection lookup for Model runs
    // only if attribute data is requested.
    properties[0] = JsonMetadataServices.CreatePropertyInfo(options, model);
    JsonPropertyInfoValues<BatchJobSource?> src = new() {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(CreateBatchJobParameters),
      Converter = null,
      Getter = (obj) => ((CreateBatchJobParameters)obj).Src,
      Setter = (obj, value) => ((CreateBatchJobParameters)obj).Src = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "Src",
      JsonPropertyName = "src",
      AttributeProviderFactory = () => typeof(CreateBatchJobParameters).GetProperty(
        "Src",
        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
        null,
        typeof(BatchJobSource),
        System.Type.EmptyTypes,
        null
      ),
    };
    // Src is a nested object, so its own type metadata is resolved through the same options.
    properties[1] = JsonMetadataServices.CreatePropertyInfo(options, src);
    JsonPropertyInfoValues<CreateBatchJobConfig?> config = new() {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(CreateBatchJobParameters),
      Converter = null,
      Getter = (obj) => ((CreateBatchJobParameters)obj).Config,
      Setter = (obj, value) => ((CreateBatchJobParameters)obj).Config = value,
      IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = default,
      PropertyName = "Config",
      JsonPropertyName = "config",
      AttributeProviderFactory = () => typeof(CreateBatchJobParameters).GetProperty(
        "Config",
        BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance,
        null,
        typeof(CreateBatchJobConfig),
        System.Type.EmptyTypes,
        null
      ),
    };
    // Config fills the last slot. A fourth property would need the array size raised.
    properties[2] = JsonMetadataServices.CreatePropertyInfo(options, config);
    return properties;
  }

  /// <summary>
  /// Fast-path writer. Like the metadata's WhenWritingNull rule, it skips any property whose value
  /// is null.
  /// </summary>
  private void CreateBatchJobParametersSerializeHandler(Utf8JsonWriter writer, CreateBatchJobParameters? value) {
    if (value is null) {
      writer.WriteNullValue();
    } else {
      writer.WriteStartObject();
      // Example: Model "m" with Src and Config null writes only the model property inside the
      // braces.
      if (value.Model is string modelValue) {
        writer.WriteString(PropName_model, modelValue);
      }
      if (value.Src is BatchJobSource srcValue) {
        // The name is written first, then the nested handler writes the value object right after
        // it.
        writer.WritePropertyName(PropName_src);
        BatchJobSourceSerializeHandler(writer, srcValue);
      }
      if (value.Config is CreateBatchJobConfig configValue) {
        writer.WritePropertyName(PropName_config);
        CreateBatchJobConfigSerializeHandler(writer, configValue);
      }

      // Closes the object even when every property was skipped, giving an empty JSON object.
      writer.WriteEndObject();
    }
  }

  public JsonTypeInfo<CreateCachedContentConfig> CreateCachedContentConfig {
    get {
      // The ??= caches the first result in the backing field, so later reads reuse it.
      return _CreateCachedContentConfig ??= (JsonTypeInfo<CreateCachedContentConfig>)Options.GetTypeInfo(
        typeof(CreateCachedContentConfig)
      );
    }
  }

  private JsonTypeInfo<CreateCachedContentConfig> Create_CreateCachedContentConfig(JsonSerializerOptions options) {
    // When the options supply a runtime custom converter for this type, that type info is used as
    // is and no object metadata is built.
    if (!TryGetTypeInfoForRuntimeCustomConverter<CreateCachedContentConfig>(options, out JsonTypeInfo<CreateCachedContentConfig>? jsonTypeInfo)) {
      JsonObjectInfoValues<CreateCachedContentConfig> objectInfo = new() {
        ObjectCreator = () => new CreateCachedContentConfig(),
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => CreateCachedContentConfigPropInit(options),
        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = () => typeof(CreateCachedContentConfig).GetConstructor(
          BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
          null,
          System.Type.EmptyTypes,
          null
        ),
        SerializeHandler = CreateCachedContentConfigSerializeHandler,
      };
      // Construction uses the parameterless constructor, and properties are initialized lazily
      // through CreateCachedContentConfigPropInit.
      jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
      jsonTypeInfo.NumberHandling = default;
    }
    // Set on both paths so the returned info records this context as its resolver.
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
}
