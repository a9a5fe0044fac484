/*
 * Supplies System.Text.Json metadata and direct writers for TuningOperation, TuningSpeed,
 * TuningTask, TuningValidationDataset, TurnCompleteReason and TurnCoverage, plus the Nullable
 * forms of three of them. Each public property lazily caches a JsonTypeInfo fetched through
 * Options, and each Create_ method builds that info unless a converter registered at runtime in
 * the options claims the type first. TuningSpeed, TuningTask and TurnCompleteReason are each
 * paired with their own converter class, and their Nullable forms wrap the library's nullable
 * converter. TuningValidationDataset gets full object metadata with two string properties and a
 * matching serialize handler. The serialize handlers write straight to a Utf8JsonWriter using
 * PropName_ name fields, leave out null members, and every created info records this context as
 * its OriginatingResolver.
 */
#pragma warning disable

using System;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Net.WebSockets;
using Google.GenAI.Types;
namespace Google.GenAI;

internal partial class GenAIJsonContext : JsonSerializerContext
{
  #region Type-specific serialization handlers

  /// <summary>
  /// Writes a TuningOperation as one JSON object, adding only the members that carry a value rather
  /// than writing explicit nulls. For example, an operation with only Name set and Done = true
  /// produces an object holding just the name and done members.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
  private void TuningOperationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.TuningOperation? value)
  {
    // A null operation becomes the JSON null literal, so the caller still receives exactly one
    // complete JSON value.
    if (value is null)
    {
      writer.WriteNullValue();
      return;
    }
    writer.WriteStartObject();
    // Each property is read once into a local, so its getter runs a single time for both the check
    // and the write.
    var __sdkHttpResponse = value.SdkHttpResponse;
    if (__sdkHttpResponse != null)
    {
      writer.WritePropertyName(PropName_sdkHttpResponse);
      // The nested response is written by its own handler into the same writer, which produces an
      // inline object value for the property name just written.
      HttpResponseSerializeHandler(writer, __sdkHttpResponse);
    }
    var __name = value.Name;
    if (__name != null)
    {
      writer.WriteString(PropName_name, __name);
    }
    var __metadata = value.Metadata;
    if (__metadata != null)
    {
      writer.WritePropertyName(PropName_metadata);
      // Metadata and Error both go through the DictionaryStringObject type info, so their contents
      // are written by that info's converters rather than by hand.
      global::System.Text.Json.JsonSerializer.Serialize(writer, __metadata, DictionaryStringObject);
    }
    var __done = value.Done;
    // Done is a nullable bool, and HasValue only filters out the missing case: a Done of false is
    // still written.
    if (__done.HasValue)
    {
      writer.WritePropertyName(PropName_done);
      global::System.Text.Json.JsonSerializer.Serialize(writer, __done, NullableBoolean);
    }
    var __error = value.Error;
    if (__error != null)
    {
      writer.WritePropertyName(PropName_error);
      global::System.Text.Json.JsonSerializer.Serialize(writer, __error, DictionaryStringObject);
    }
    // Closes the object opened above, and every path that writes a property passes through here,
    // so the writer is left balanced.
    writer.WriteEndObject();
  }
  #endregion
  #region Type-specific object creation methods


  /// <summary>
  /// Defines the source generated JSON serialization contract metadata for a given type.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningSpeed> TuningSpeed
  {
    // The first read asks Options for the info and stores it in the backing field, so later reads
    // skip the lookup. There is no lock, so two threads reading first at the same moment may both
    // perform the lookup. The same pattern holds for every property below.
    get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningSpeed>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.TuningSpeed));
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningSpeed> Create_TuningSpeed(global::System.Text.Json.JsonSerializerOptions options)
  {
    // When the options already carry a converter for TuningSpeed, that converter's info is
    // returned and the block is skipped, so a caller-supplied converter takes precedence over
    // TuningSpeedConverter.
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.TuningSpeed>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningSpeed> jsonTypeInfo))
    {
      // validateCanConvert makes ExpandConverter check that the converter handles TuningSpeed.
      global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::Google.GenAI.Types.TuningSpeed), new global::Google.GenAI.Types.TuningSpeedConverter(), options, validateCanConvert: true);

      // A value info treats TuningSpeed as a single JSON value handled entirely by the converter,
      // so no property metadata is built.
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.TuningSpeed>(options, customConverter);
    }

    // Both paths, custom or built-in, stamp this context as the resolver that produced the info.
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

  /// <summary>
  /// Defines the source generated JSON serialization contract metadata for a given type.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TuningSpeed>> NullableTuningSpeed
  {
    get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TuningSpeed>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::Google.GenAI.Types.TuningSpeed>));
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TuningSpeed>> Create_NullableTuningSpeed(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::Google.GenAI.Types.TuningSpeed>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TuningSpeed>> jsonTypeInfo))
    {
      // The nullable converter is built around the TuningSpeed converter that the options resolve,
      // so a runtime override of TuningSpeed also applies to TuningSpeed?.
      global::System.Text.Json.Serialization.JsonConverter customConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.TuningSpeed>(options);

      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::Google.GenAI.Types.TuningSpeed>>(options, customConverter);
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

  /// <summary>
  /// Defines the source generated JSON serialization contract metadata for a given type.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningTask> TuningTask
  {
    get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningTask>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.TuningTask));
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningTask> Create_TuningTask(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.TuningTask>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningTask> jsonTypeInfo))
    {
      // Same shape as TuningSpeed: a runtime converter wins, otherwise TuningTaskConverter is
      // checked against the type and wrapped in a value info.
      global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::Google.GenAI.Types.TuningTask), new global::Google.GenAI.Types.TuningTaskConverter(), options, validateCanConvert: true);

      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.TuningTask>(options, customConverter);
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

  /// <summary>
  /// Defines the source generated JSON serialization contract metadata for a given type.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TuningTask>> NullableTuningTask
  {
    get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TuningTask>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::Google.GenAI.Types.TuningTask>));
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TuningTask>> Create_NullableTuningTask(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::Google.GenAI.Types.TuningTask>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TuningTask>> jsonTypeInfo))
    {
      // Wraps whatever TuningTask converter the options resolve, so TuningTask? follows any
      // override of the underlying type.
      global::System.Text.Json.Serialization.JsonConverter customConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.TuningTask>(options);

      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::Google.GenAI.Types.TuningTask>>(options, customConverter);
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

  /// <summary>
  /// Defines the source generated JSON serialization contract metadata for a given type.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningValidationDataset> TuningValidationDataset
  {
    get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningValidationDataset>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.TuningValidationDataset));
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningValidationDataset> Create_TuningValidationDataset(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.TuningValidationDataset>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TuningValidationDataset> jsonTypeInfo))
    {
      // Object metadata is built only when no runtime converter claims TuningValidationDataset.
      var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.TuningValidationDataset>
      {
        // Deserialization creates the object with the parameterless constructor. Because no
        // parameterized creator is given, both properties are then filled through their setters.
        ObjectCreator = static () => new global::Google.GenAI.Types.TuningValidationDataset(),
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => TuningValidationDatasetPropInit(options),
        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TuningValidationDataset).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Type.EmptyTypes, modifiers: null),
        SerializeHandler = TuningValidationDatasetSerializeHandler
      };

      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.TuningValidationDataset>(options, objectInfo);
      // A null NumberHandling means this type adds no number setting of its own.
      jsonTypeInfo.NumberHandling = null;
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
  private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] TuningValidationDatasetPropInit(global::System.Text.Json.JsonSerializerOptions options)
  {
    // The array size must equal the number of property blocks filled below, so adding a property
    // means raising this count and assigning the next index.
    var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

    var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
    {
      // Metadata for GcsUri, read and written as "gcsUri". WhenWritingNull matches the handler
      // below, which also skips a null GcsUri.
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.TuningValidationDataset),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.TuningValidationDataset)obj).GcsUri,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.TuningValidationDataset)obj).GcsUri = value,
      IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "GcsUri",
      JsonPropertyName = "gcsUri",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TuningValidationDataset).GetProperty("GcsUri", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null)
    };
    properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

    // Metadata for VertexDatasetResource, named "vertexDatasetResource" in JSON and skipped when
    // null, with no converter of its own.
    var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.TuningValidationDataset),
      Converter = null,
      Getter = static obj => ((global::Google.GenAI.Types.TuningValidationDataset)obj).VertexDatasetResource,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.TuningValidationDataset)obj).VertexDatasetResource = value,
      IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "VertexDatasetResource",
      JsonPropertyName = "vertexDatasetResource",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TuningValidationDataset).GetProperty("VertexDatasetResource", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, typeof(string), global::System.Type.EmptyTypes, modifiers: null)
    };
    // The array order, GcsUri then VertexDatasetResource, is the order in which the metadata lists
    // the properties.
    properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

    return properties;
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
  private void TuningValidationDatasetSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.TuningValidationDataset? value)
  {
    // A null dataset is written as the JSON null literal and not as an empty object.
    if (value is null)
    {
      writer.WriteNullValue();
      return;
    }

    // With GcsUri set and VertexDatasetResource null, the object holds only the gcsUri member.
    // With both null it is an empty object.
    writer.WriteStartObject();
    var __gcsUri = value.GcsUri;
    if (__gcsUri != null)
    {
      writer.WriteString(PropName_gcsUri, __gcsUri);
    }
    var __vertexDatasetResource = value.VertexDatasetResource;
    if (__vertexDatasetResource != null)
    {
      // Uses the same skip-on-null rule as the IgnoreCondition in info1, so metadata-based writing
      // and this handler drop the same members.
      writer.WriteString(PropName_vertexDatasetResource, __vertexDatasetResource);
    }
    writer.WriteEndObject();
  }

  /// <summary>
  /// Defines the source generated JSON serialization contract metadata for a given type.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TurnCompleteReason> TurnCompleteReason
  {
    // Cached on first read through Options, without a lock, like the properties above.
    get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TurnCompleteReason>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.TurnCompleteReason));
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TurnCompleteReason> Create_TurnCompleteReason(global::System.Text.Json.JsonSerializerOptions options)
  {
    // A converter registered at runtime for TurnCompleteReason takes precedence over
    // TurnCompleteReasonConverter.
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.TurnCompleteReason>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TurnCompleteReason> jsonTypeInfo))
    {
      // validateCanConvert makes ExpandConverter check that TurnCompleteReasonConverter handles
      // this type before it is wrapped in a value info.
      global::System.Text.Json.Serialization.JsonConverter customConverter = ExpandConverter(typeof(global::Google.GenAI.Types.TurnCompleteReason), new global::Google.GenAI.Types.TurnCompleteReasonConverter(), options, validateCanConvert: true);

      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Google.GenAI.Types.TurnCompleteReason>(options, customConverter);
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

  /// <summary>
  /// Defines the source generated JSON serialization contract metadata for a given type.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TurnCompleteReason>> NullableTurnCompleteReason
  {
    // Holds the info for TurnCompleteReason?, which is built separately from the info for the
    // plain type.
    get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TurnCompleteReason>>)Options.GetTypeInfo(typeof(global::System.Nullable<global::Google.GenAI.Types.TurnCompleteReason>));
  }

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TurnCompleteReason>> Create_NullableTurnCompleteReason(global::System.Text.Json.JsonSerializerOptions options)
  {
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::System.Nullable<global::Google.GenAI.Types.TurnCompleteReason>>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::System.Nullable<global::Google.GenAI.Types.TurnCompleteReason>> jsonTypeInfo))
    {
      // The nullable wrapper uses whichever TurnCompleteReason converter the options resolve,
      // including a runtime override.
      global::System.Text.Json.Serialization.JsonConverter customConverter = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetNullableConverter<global::Google.GenAI.Types.TurnCompleteReason>(options);

      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::System.Nullable<global::Google.GenAI.Types.TurnCompleteReason>>(options, customConverter);
    }

    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }

  /// <summary>
  /// Defines the source generated JSON serialization contract metadata for a given type.
  /// </summary>
  public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TurnCoverage> TurnCoverage
  {
    // Only the cached property for TurnCoverage appears here. Its info comes from whatever
    // Options.GetTypeInfo returns for that type, and the cast requires that info to be for
    // TurnCoverage.
    get => field ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.TurnCoverage>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.TurnCoverage));
  }

  #endregion
}
