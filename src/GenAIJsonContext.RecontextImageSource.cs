/*
 * Provides System.Text.Json source-generated metadata and fast-path writers for
 * RecontextImageResponse and RecontextImageSource, plus the type-info factory for
 * ReferenceImageAPI. The public properties cache the type info that Options resolves for their
 * type. The Create_ methods build that info in one of two ways: they defer to a runtime custom
 * converter, or they assemble object metadata whose property table comes from a PropInit method
 * and whose fast path is a SerializeHandler. The handlers write camelCase names from shared
 * PropName_ fields and skip null members, which matches the WhenWritingNull rule in the property
 * metadata.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI;

internal partial class GenAIJsonContext : JsonSerializerContext
{
  /// <remarks>Initializes the properties for the RecontextImageResponse type.</remarks>
  private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RecontextImageResponsePropInit(global::System.Text.Json.JsonSerializerOptions options)
  {
    // The array holds one slot because only GeneratedImages is described for
    // RecontextImageResponse, so its indexes must match the assignments below.
    var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

    // The getter's null-forgiving operator only silences the compiler, so the value can still be
    // null. WhenWritingNull then drops the key entirely rather than writing "generatedImages":
    // null.
    var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.GeneratedImage>>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.RecontextImageResponse),
      Converter = null,
      Getter = static (obj) => ((global::Google.GenAI.Types.RecontextImageResponse)obj).GeneratedImages!,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.RecontextImageResponse)obj).GeneratedImages = value!,
      IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "GeneratedImages",
      JsonPropertyName = "generatedImages",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.RecontextImageResponse).GetProperty("GeneratedImages", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.GeneratedImage>), global::System.Type.EmptyTypes, null),
    };

    // Converter is null, so CreatePropertyInfo takes the converter for the list type from the
    // supplied options.
    properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.GeneratedImage>>(options, info0);

    return properties;
  }

  /// <summary>
  /// This writer emits the same shape the metadata describes. A null instance becomes JSON null;
  /// otherwise an object is written containing only non-null members, so a response with no
  /// GeneratedImages becomes {}.
  /// </summary>
  private void RecontextImageResponseSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.RecontextImageResponse value)
  {
    if (value is null)
    {
      writer.WriteNullValue();
      return;
    }

    writer.WriteStartObject();

    // The property is read once into a local so that the null check and the write see the same
    // value.
    var __generatedImages = value.GeneratedImages;
    if (__generatedImages != null)
    {
      // PropName_generatedImages must spell the same name as JsonPropertyName "generatedImages";
      // otherwise the fast path and the metadata path would produce different JSON.
      writer.WritePropertyName(PropName_generatedImages);
      this.ListGeneratedImageSerializeHandler(writer, __generatedImages);
    }

    writer.WriteEndObject();
  }

  /// <summary>
  /// The ??= caches the first result. The cast holds because GetTypeInfo is asked for exactly
  /// RecontextImageSource.
  /// </summary>
  public JsonTypeInfo<RecontextImageSource> RecontextImageSource
  {
    get => _RecontextImageSource ??= (JsonTypeInfo<global::Google.GenAI.Types.RecontextImageSource>)this.Options.GetTypeInfo(typeof(global::Google.GenAI.Types.RecontextImageSource));
  }

  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.RecontextImageSource> Create_RecontextImageSource(global::System.Text.Json.JsonSerializerOptions options)
  {
    // When the options carry a custom converter for this type, the helper yields type info built
    // around it and the object metadata below is skipped. Only OriginatingResolver is set on both
    // branches.
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.RecontextImageSource>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.RecontextImageSource> jsonTypeInfo))
    {
      // The property table is supplied lazily through a lambda that calls
      // RecontextImageSourcePropInit with the captured options rather than the lambda's own
      // argument.
      var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.RecontextImageSource>
      {
        // Deserialization creates the object through the parameterless constructor and then fills
        // it through the property setters, since no parameterized creator is given.
        ObjectCreator = static () => new global::Google.GenAI.Types.RecontextImageSource(),
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => RecontextImageSourcePropInit(options),

        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.RecontextImageSource).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),

        SerializeHandler = this.RecontextImageSourceSerializeHandler
      };

      // CreateObjectInfo combines the creator, lazy property initializer and SerializeHandler into
      // one JsonTypeInfo tied to these options.
      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.RecontextImageSource>(options, objectInfo);
      // A null value leaves number handling to whatever the options specify.
      jsonTypeInfo.NumberHandling = null;
    }

    // Marking this context as the originating resolver records which resolver produced the info,
    // whichever branch built it.
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
  /// <remarks>Initializes the properties for the RecontextImageSource type.</remarks>
  private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RecontextImageSourcePropInit(global::System.Text.Json.JsonSerializerOptions options)
  {
    // Three slots hold prompt, personImage and productImages, in the same order that
    // RecontextImageSourceSerializeHandler writes them.
    var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

    // Prompt is a nullable string; under WhenWritingNull a null prompt is left out of the output
    // instead of being written as null.
    var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.String?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.RecontextImageSource),
      Converter = null,
      Getter = static (obj) => ((global::Google.GenAI.Types.RecontextImageSource)obj).Prompt,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.RecontextImageSource)obj).Prompt = value!,
      IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "Prompt",
      JsonPropertyName = "prompt",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.RecontextImageSource).GetProperty("Prompt", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.String), global::System.Type.EmptyTypes, null),
    };

    properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.String?>(options, info0);

    // PersonImage is a single nested Image object. On the fast path it is written by
    // ImageSerializeHandler rather than through this metadata.
    var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.Image?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.RecontextImageSource),
      Converter = null,
      Getter = static (obj) => ((global::Google.GenAI.Types.RecontextImageSource)obj).PersonImage,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.RecontextImageSource)obj).PersonImage = value!,
      IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "PersonImage",
      JsonPropertyName = "personImage",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.RecontextImageSource).GetProperty("PersonImage", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.Image), global::System.Type.EmptyTypes, null),
    };

    properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.Image?>(options, info1);

    // ProductImages is a nullable list. An empty list is not null, so it is still written, while a
    // null list is omitted.
    var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.ProductImage>?>
    {
      IsProperty = true,
      IsPublic = true,
      IsVirtual = false,
      DeclaringType = typeof(global::Google.GenAI.Types.RecontextImageSource),
      Converter = null,
      Getter = static (obj) => ((global::Google.GenAI.Types.RecontextImageSource)obj).ProductImages,
      Setter = static (obj, value) => ((global::Google.GenAI.Types.RecontextImageSource)obj).ProductImages = value!,
      IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
      HasJsonInclude = false,
      IsExtensionData = false,
      NumberHandling = null,
      PropertyName = "ProductImages",
      JsonPropertyName = "productImages",
      AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.RecontextImageSource).GetProperty("ProductImages", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.ProductImage>), global::System.Type.EmptyTypes, null),
    };

    properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.ProductImage>?>(options, info2);

    return properties;
  }

  /// <summary>
  /// For example, Prompt "x", PersonImage null and an empty ProductImages list produce an object
  /// with "prompt":"x" followed by the productImages key. The personImage key is skipped, and the
  /// list's contents come from ListProductImageSerializeHandler.
  /// </summary>
  private void RecontextImageSourceSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.RecontextImageSource value)
  {
    if (value is null)
    {
      writer.WriteNullValue();
      return;
    }

    writer.WriteStartObject();

    var __prompt = value.Prompt;
    if (__prompt != null)
    {
      // WriteString writes the property name and the string value in one call, and the writer
      // applies JSON escaping to the value.
      writer.WriteString(PropName_prompt, __prompt);
    }
    var __personImage = value.PersonImage;
    if (__personImage != null)
    {
      writer.WritePropertyName(PropName_personImage);
      // The nested image is written by this context's own handler on the same writer, so the whole
      // object stays on the source-generated path.
      this.ImageSerializeHandler(writer, __personImage);
    }
    var __productImages = value.ProductImages;
    if (__productImages != null)
    {
      writer.WritePropertyName(PropName_productImages);
      // The list handler receives the writer right after the property name, so it must write
      // exactly one JSON value, such as an array or null.
      this.ListProductImageSerializeHandler(writer, __productImages);
    }

    writer.WriteEndObject();
  }

  /// <summary>
  /// This uses the same lazy caching as RecontextImageSource. The first access resolves through
  /// Options, and later accesses return the stored field.
  /// </summary>
  public JsonTypeInfo<ReferenceImageAPI> ReferenceImageAPI
  {
    get => _ReferenceImageAPI ??= (JsonTypeInfo<global::Google.GenAI.Types.ReferenceImageAPI>)this.Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ReferenceImageAPI));
  }

  private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ReferenceImageAPI> Create_ReferenceImageAPI(global::System.Text.Json.JsonSerializerOptions options)
  {
    // As with RecontextImageSource, a runtime custom converter found in the options replaces the
    // generated object metadata for ReferenceImageAPI.
    if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ReferenceImageAPI>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ReferenceImageAPI> jsonTypeInfo))
    {
      var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.ReferenceImageAPI>
      {
        // ReferenceImageAPI is also created through its parameterless constructor. Its property
        // table comes from ReferenceImageAPIPropInit and its fast path from
        // ReferenceImageAPISerializeHandler.
        ObjectCreator = static () => new global::Google.GenAI.Types.ReferenceImageAPI(),
        ObjectWithParameterizedConstructorCreator = null,
        PropertyMetadataInitializer = _ => ReferenceImageAPIPropInit(options),

        ConstructorParameterMetadataInitializer = null,
        ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ReferenceImageAPI).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Type.EmptyTypes, null),

        SerializeHandler = this.ReferenceImageAPISerializeHandler
      };

      jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.ReferenceImageAPI>(options, objectInfo);
      // As above, a null setting defers number handling to the options.
      jsonTypeInfo.NumberHandling = null;
    }

    // Both branches converge here, so the custom-converter type info is marked as originating from
    // this context as well.
    jsonTypeInfo.OriginatingResolver = this;
    return jsonTypeInfo;
  }
}
