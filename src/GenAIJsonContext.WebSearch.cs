/*
 * Supplies System.Text.Json metadata and direct writers for WebhookConfig, WebSearch and WordInfo,
 * plus cached type info for a string-to-Schema dictionary. Each Create_ method first asks whether
 * the options carry a runtime custom converter for the type; if not, it builds object metadata
 * from a parameterless constructor, a property-initializer method and a serialize handler. The
 * public type-info properties resolve metadata through Options.GetTypeInfo on first read and keep
 * it in a backing field. Property metadata and serialize handlers use the same camelCase JSON
 * names, and both leave null members out of the output.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

#nullable enable

namespace Google.GenAI {
  partial class GenAIJsonContext : JsonSerializerContext {
    /// <summary>
    /// Returns metadata for the two nullable WebhookConfig properties, Uris and UserMetadata. Each
    /// getter and setter casts the untyped object to WebhookConfig. WhenWritingDefault drops a null
    /// value when writing through metadata, which matches the null checks in
    /// WebhookConfigSerializeHandler.
    /// </summary>
    private static JsonPropertyInfo[] WebhookConfigPropInit(JsonSerializerOptions options) {
      JsonPropertyInfo[] properties = [
        JsonMetadataServices.CreatePropertyInfo(
            options, new JsonPropertyInfoValues<global::System.Collections.Generic.List<
                         global::System.String>?>() {
              // Converter is null, so the converter that the options resolve for List<string> is
              // used. The attribute provider looks the property up by name and type through
              // reflection, including non-public members.
              IsProperty = true,
              IsPublic = true,
              IsVirtual = false,
              DeclaringType = typeof(global::Google.GenAI.Types.WebhookConfig),
              Converter = null,
              Getter = static obj =>
                  ((global::Google.GenAI.Types.WebhookConfig) obj).Uris,
              Setter = static (obj, value) =>
                  ((global::Google.GenAI.Types.WebhookConfig) obj).Uris = (global::System.Collections.Generic.List<global::System.String>?) value,
              IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
              HasJsonInclude = false,
              IsExtensionData = false,
              NumberHandling = null,
              PropertyName = "Uris",
              JsonPropertyName = "uris",
              AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.WebhookConfig)
                      .GetProperty(
                          "Uris",
                          global::System.Reflection.BindingFlags.Instance |
                              global::System.Reflection.BindingFlags.Public |
                              global::System.Reflection.BindingFlags.NonPublic,
                          null,
                          typeof(global::System.Collections.Generic.List<
                                 global::System.String>),
                          global::System.Array.Empty<global::System.Type>(),
                          null),
            }),
        JsonMetadataServices.CreatePropertyInfo(
            options, new JsonPropertyInfoValues<
                         global::System.Collections.Generic
                             .Dictionary<global::System.String, global::System.Object>?>() {
              // UserMetadata is declared as Dictionary<string, object>, so its entry values are
              // typed object. The JSON name "userMetadata" must match PropName_userMetadata, which
              // the handler below writes.
              IsProperty = true,
              IsPublic = true,
              IsVirtual = false,
              DeclaringType = typeof(global::Google.GenAI.Types.WebhookConfig),
              Converter = null,
              Getter = static obj =>
                  ((global::Google.GenAI.Types.WebhookConfig) obj).UserMetadata,
              Setter = static (obj, value) =>
                  ((global::Google.GenAI.Types.WebhookConfig) obj).UserMetadata =
                      (global::System.Collections.Generic.Dictionary<global::System.String,
                       global::System.Object>?) value,
              
              IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
              HasJsonInclude = false,
              IsExtensionData = false,
              NumberHandling = null,
              PropertyName = "UserMetadata",
              JsonPropertyName = "userMetadata",
              AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.WebhookConfig)
                      .GetProperty(
                          "UserMetadata",
                          global::System.Reflection.BindingFlags.Instance |
                              global::System.Reflection.BindingFlags.Public |
                              global::System.Reflection.BindingFlags.NonPublic,
                          null,
                          typeof(global::System.Collections.Generic
                                     .Dictionary<global::System.String,
                                                 global::System.Object>),
                          global::System.Array.Empty<global::System.Type>(),
                          null),
            }),
      ];
      return properties;
    }
    private void WebhookConfigSerializeHandler(
        Utf8JsonWriter writer, global::Google.GenAI.Types.WebhookConfig? value) {
      // A null WebhookConfig is written as the JSON literal null rather than as an empty object.
      if (value == null) {
        writer.WriteNullValue();
        return;
      }
      writer.WriteStartObject();
      // The pattern match reads Uris once, tests it for null and binds it to a local. A null list
      // leaves the "uris" key out of the output entirely.
      if (value.Uris is { } uris_prop) {
        writer.WritePropertyName(PropName_uris);
        // The list handler runs straight after the property name, so it must write exactly one
        // JSON value, or the object would become malformed.
        ListStringSerializeHandler(writer, uris_prop);
      }
      if (value.UserMetadata is { } userMetadata_prop) {
        writer.WritePropertyName(PropName_userMetadata);
        // Because the dictionary values are typed object, writing goes through JsonSerializer with
        // the DictionaryStringObject type info rather than a hand-written loop.
        JsonSerializer.Serialize(
            writer, userMetadata_prop,
            DictionaryStringObject);
      }

      // Worked example: Uris ["a"] with UserMetadata null produces {"uris":["a"]}, and both
      // members null produce {}.
      writer.WriteEndObject();
    }

    /// <summary>
    /// When the options supply a runtime custom converter for WebSearch, the type info it returns
    /// is used and the object metadata below is never built. Either way, this context is recorded
    /// as the originating resolver.
    /// </summary>
    private JsonTypeInfo<global::Google.GenAI.Types.WebSearch> Create_WebSearch(
        JsonSerializerOptions options) {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.WebSearch>(
              options,
              out JsonTypeInfo<global::Google.GenAI.Types.WebSearch> jsonTypeInfo)) {
        // Deserialization creates the instance through the parameterless constructor and then
        // fills it from the properties. The property initializer ignores its argument and uses the
        // options captured here. SerializeHandler supplies the direct writer defined below.
        JsonObjectInfoValues<global::Google.GenAI.Types.WebSearch> objectInfo =
            new JsonObjectInfoValues<global::Google.GenAI.Types.WebSearch>() {
              ObjectCreator = () => new global::Google.GenAI.Types.WebSearch(),
              ObjectWithParameterizedConstructorCreator = null,
              PropertyMetadataInitializer = _ => WebSearchPropInit(options),
              ConstructorParameterMetadataInitializer = null,
              SerializeHandler = WebSearchSerializeHandler,
              ConstructorAttributeProviderFactory = static () =>
                  typeof(global::Google.GenAI.Types.WebSearch)
                      .GetConstructor(
                          global::System.Reflection.BindingFlags.Instance |
                              global::System.Reflection.BindingFlags.Public |
                              global::System.Reflection.BindingFlags.NonPublic,
                          null, global::System.Array.Empty<global::System.Type>(), null),
            };
        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
        // A null NumberHandling leaves number handling to the serializer options rather than
        // overriding it per type.
        jsonTypeInfo.NumberHandling = null;
      }
      // This line is reached on both paths, so type info from a custom converter is also tied to
      // this context.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
    public JsonTypeInfo<global::Google.GenAI.Types.WebSearch> WebSearch {
      // The first read resolves WebSearch metadata through Options.GetTypeInfo and stores it in
      // _WebSearch, and later reads return that stored instance. The cast holds because the
      // requested type is WebSearch.
      get => _WebSearch ?? (_WebSearch = ((JsonTypeInfo<global::Google.GenAI.Types.WebSearch>) this.Options.GetTypeInfo(typeof(global::Google.GenAI.Types.WebSearch))));
    }
    /// <summary>
    /// WebSearch declares no serialized properties, so the metadata path has nothing to read or
    /// write for it.
    /// </summary>
    private static JsonPropertyInfo[] WebSearchPropInit(JsonSerializerOptions options) {
      JsonPropertyInfo[] properties = [];
      return properties;
    }
    private void WebSearchSerializeHandler(
        Utf8JsonWriter writer, global::Google.GenAI.Types.WebSearch? value) {
      if (value == null) {
        writer.WriteNullValue();
        return;
      }
      // A non-null WebSearch always serializes as an empty JSON object, {}.
      writer.WriteStartObject();

      writer.WriteEndObject();
    }

    private JsonTypeInfo<global::Google.GenAI.Types.WordInfo> Create_WordInfo(
        JsonSerializerOptions options) {
      // Follows the same converter check and fallback as Create_WebSearch, here for WordInfo.
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.WordInfo>(
              options,
              out JsonTypeInfo<global::Google.GenAI.Types.WordInfo> jsonTypeInfo)) {
        JsonObjectInfoValues<global::Google.GenAI.Types.WordInfo> objectInfo =
            new JsonObjectInfoValues<global::Google.GenAI.Types.WordInfo>() {
              // Deserialization starts from a new WordInfo created by its parameterless
              // constructor.
              ObjectCreator = () => new global::Google.GenAI.Types.WordInfo(),
              ObjectWithParameterizedConstructorCreator = null,
              PropertyMetadataInitializer = _ => WordInfoPropInit(options),
              ConstructorParameterMetadataInitializer = null,
              SerializeHandler = WordInfoSerializeHandler,
              ConstructorAttributeProviderFactory = static () =>
                  typeof(global::Google.GenAI.Types.WordInfo)
                      .GetConstructor(
                          global::System.Reflection.BindingFlags.Instance |
                              global::System.Reflection.BindingFlags.Public |
                              global::System.Reflection.BindingFlags.NonPublic,
                          null, global::System.Array.Empty<global::System.Type>(), null),
            };
        // CreateObjectInfo combines the options with the creator, the property initializer and the
        // handler into the final metadata.
        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
        jsonTypeInfo.NumberHandling = null;
      }
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
    public JsonTypeInfo<global::Google.GenAI.Types.WordInfo> WordInfo {
      // Lazily caches the WordInfo metadata in _WordInfo, in the same way as the WebSearch
      // property.
      get => _WordInfo ?? (_WordInfo = ((JsonTypeInfo<global::Google.GenAI.Types.WordInfo>) this.Options.GetTypeInfo(typeof(global::Google.GenAI.Types.WordInfo))));
    }
    /// <summary>
    /// Describes three nullable string properties, Word, StartOffset and EndOffset, which map to
    /// "word", "startOffset" and "endOffset". StartOffset and EndOffset are typed as string, not as
    /// numbers.
    /// </summary>
    private static JsonPropertyInfo[] WordInfoPropInit(JsonSerializerOptions options) {
      JsonPropertyInfo[] properties = [
        JsonMetadataServices.CreatePropertyInfo(
            options, new JsonPropertyInfoValues<global::System.String?>() {
              // WhenWritingDefault means a null Word is omitted when writing through metadata,
              // which matches the check in WordInfoSerializeHandler.
              IsProperty = true,
              IsPublic = true,
              IsVirtual = false,
              DeclaringType = typeof(global::Google.GenAI.Types.WordInfo),
              Converter = null,
              Getter =
                  static obj => ((global::Google.GenAI.Types.WordInfo)obj).Word,
              Setter = static (obj, value) =>
                  ((global::Google.GenAI.Types.WordInfo)obj).Word =
                      (global::System.String?)value,
              IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
              HasJsonInclude = false,
              IsExtensionData = false,
              NumberHandling = null,
              PropertyName = "Word",
              JsonPropertyName = "word",
              AttributeProviderFactory = static () =>
                  typeof(global::Google.GenAI.Types.WordInfo)
                      .GetProperty(
                          "Word",
                          global::System.Reflection.BindingFlags.Instance |
                              global::System.Reflection.BindingFlags.Public |
                              global::System.Reflection.BindingFlags.NonPublic,
                          null, typeof(global::System.String),
                          global::System.Array.Empty<global::System.Type>(), null),
            }),
        JsonMetadataServices.CreatePropertyInfo(
            options, new JsonPropertyInfoValues<global::System.String?>() {
              // StartOffset follows the same getter, setter and ignore rules as Word; only the
              // property and JSON names differ.
              IsProperty = true,
              IsPublic = true,
              IsVirtual = false,
              DeclaringType = typeof(global::Google.GenAI.Types.WordInfo),
              Converter = null,
              Getter = static obj =>
                  ((global::Google.GenAI.Types.WordInfo)obj).StartOffset,
              Setter = static (obj, value) =>
                  ((global::Google.GenAI.Types.WordInfo)obj).StartOffset =
                      (global::System.String?)value,
              IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
              HasJsonInclude = false,
              IsExtensionData = false,
              NumberHandling = null,
              PropertyName = "StartOffset",
              JsonPropertyName = "startOffset",
              AttributeProviderFactory = static () =>
                  typeof(global::Google.GenAI.Types.WordInfo)
                      .GetProperty(
                          "StartOffset",
                          global::System.Reflection.BindingFlags.Instance |
                              global::System.Reflection.BindingFlags.Public |
                              global::System.Reflection.BindingFlags.NonPublic,
                          null, typeof(global::System.String),
                          global::System.Array.Empty<global::System.Type>(), null),
            }),
        JsonMetadataServices.CreatePropertyInfo(
            options, new JsonPropertyInfoValues<global::System.String?>() {
              // EndOffset follows the same rules again; these three entries make up the whole
              // WordInfo property list.
              IsProperty = true,
              IsPublic = true,
              IsVirtual = false,
              DeclaringType = typeof(global::Google.GenAI.Types.WordInfo),
              Converter = null,
              Getter = static obj =>
                  ((global::Google.GenAI.Types.WordInfo)obj).EndOffset,
              Setter = static (obj, value) =>
                  ((global::Google.GenAI.Types.WordInfo)obj).EndOffset =
                      (global::System.String?)value,
              IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
              HasJsonInclude = false,
              IsExtensionData = false,
              NumberHandling = null,
              PropertyName = "EndOffset",
              JsonPropertyName = "endOffset",
              AttributeProviderFactory = static () =>
                  typeof(global::Google.GenAI.Types.WordInfo)
                      .GetProperty(
                          "EndOffset",
                          global::System.Reflection.BindingFlags.Instance |
                              global::System.Reflection.BindingFlags.Public |
                              global::System.Reflection.BindingFlags.NonPublic,
                          null, typeof(global::System.String),
                          global::System.Array.Empty<global::System.Type>(), null),
            }),
      ];
      return properties;
    }
    private void WordInfoSerializeHandler(
        Utf8JsonWriter writer, global::Google.GenAI.Types.WordInfo? value) {
      // A null WordInfo is written as the JSON literal null.
      if (value == null) {
        writer.WriteNullValue();
        return;
      }
      writer.WriteStartObject();
      // Each string is written only when it is non-null, and an empty string still counts as
      // present. Worked example: Word "x", StartOffset null and EndOffset "y" produce
      // {"word":"x","endOffset":"y"}.
      if (value.Word != null) {
        writer.WriteString(PropName_word, value.Word);
      }
      // Unlike the pattern match in the webhook handler, each property here is read twice, once
      // for the null test and once for writing.
      if (value.StartOffset != null) {
        writer.WriteString(PropName_startOffset, value.StartOffset);
      }
      if (value.EndOffset != null) {
        writer.WriteString(PropName_endOffset, value.EndOffset);
      }

      // Keys are emitted in the fixed order word, startOffset, endOffset, whatever order the
      // properties were set in.
      writer.WriteEndObject();
    }

    /// <summary>
    /// Exposes metadata for Dictionary&lt;string, Schema&gt;, keyed by string with Schema values.
    /// </summary>
    public JsonTypeInfo<global::System.Collections.Generic.Dictionary<global::System.String,
                                                                      global::Google.GenAI.Types.Schema>>
        DictionaryStringSchema {
      // The first read resolves the dictionary metadata through Options.GetTypeInfo and caches it
      // in _DictionaryStringSchema, so later reads skip the lookup.
      get => _DictionaryStringSchema ??
          (_DictionaryStringSchema = (JsonTypeInfo<global::System.Collections.Generic.Dictionary<
                                          global::System.String, global::Google.GenAI.Types.Schema>>)
               Options.GetTypeInfo(typeof(global::System.Collections.Generic
                                              .Dictionary<global::System.String,
                                                          global::Google.GenAI.Types.Schema>)));
    }
  }
}
