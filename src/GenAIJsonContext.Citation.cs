/*
 * Supplies the System.Text.Json contract and direct writers for Citation and CitationMetadata as
 * one part of a partial JsonSerializerContext. The PropInit methods build JsonPropertyInfo arrays
 * that map each property to its camelCase JSON name, with null values skipped on write. The
 * SerializeHandler methods write straight to a Utf8JsonWriter in that same field order and omit
 * null members. They pass nested dates and citation lists to sibling handlers in the context.
 * Create_CitationMetadata assembles the object contract, and the public properties cache their
 * type info lazily through Options.GetTypeInfo.
 */
using System.Text.Json.Serialization;
using Google.GenAI.Types;
#nullable disable
namespace Google.GenAI {
  internal partial class GenAIJsonContext :
      global::System.Text.Json.Serialization.JsonSerializerContext
  {
    /// <summary>
    /// Returns six property descriptors for Citation, one per serialized member, in alphabetical
    /// JSON-name order. Each entry gives a static getter and setter that cast the boxed object to
    /// Citation, so the array only works on Citation instances. Each entry is marked
    /// WhenWritingNull, so a null value never produces a key.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CitationPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
      // The array length must equal the number of infoN blocks filled below. Adding a property to
      // Citation without raising this size would overflow the index.
      var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

      // EndIndex is nullable, so a JSON payload that lacks endIndex leaves it null rather than
      // zero. A null Converter means the options' default int? converter handles the number.
      var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.Citation),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.Citation)obj).EndIndex,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.Citation)obj).EndIndex = value,
        IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "EndIndex",
        JsonPropertyName = "endIndex",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Citation).GetProperty("EndIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null)
      };
      // CreatePropertyInfo binds the descriptor values to these options, so naming and number
      // settings come from the options passed in.
      properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info0);

      var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.Citation),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.Citation)obj).License,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.Citation)obj).License = value,
        IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "License",
        JsonPropertyName = "license",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Citation).GetProperty("License", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
      };
      properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);

      // PublicationDate is a nested object that is read and written through its own contract in
      // this context. The reflection lookup in AttributeProviderFactory is only run when
      // attributes are requested, not during normal serialization.
      var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.GoogleTypeDate?>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.Citation),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.Citation)obj).PublicationDate,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.Citation)obj).PublicationDate = value,
        IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "PublicationDate",
        JsonPropertyName = "publicationDate",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Citation).GetProperty("PublicationDate", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::Google.GenAI.Types.GoogleTypeDate), global::System.Array.Empty<global::System.Type>(), modifiers: null)
      };
      // Same WhenWritingNull rule: an unset publication date is left out of the output instead of
      // being written as null.
      properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.GoogleTypeDate?>(options, info2);

      var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int?>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.Citation),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.Citation)obj).StartIndex,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.Citation)obj).StartIndex = value,
        IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "StartIndex",
        JsonPropertyName = "startIndex",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Citation).GetProperty("StartIndex", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(int?), global::System.Array.Empty<global::System.Type>(), modifiers: null)
      };
      properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int?>(options, info3);

      var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.Citation),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.Citation)obj).Title,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.Citation)obj).Title = value,
        IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "Title",
        JsonPropertyName = "title",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Citation).GetProperty("Title", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
      };
      properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info4);

      var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.Citation),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.Citation)obj).Uri,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.Citation)obj).Uri = value,
        IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "Uri",
        JsonPropertyName = "uri",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.Citation).GetProperty("Uri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null)
      };
      properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info5);

      return properties;
    }
    /// <summary>
    /// Writes a Citation without going through the property array, so its key order and null
    /// skipping must match CitationPropInit by hand. For example, a Citation with StartIndex 3,
    /// EndIndex 10 and every other member null produces {"endIndex":10,"startIndex":3}.
    /// </summary>
    private void CitationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.Citation? value)
    {
      // A null Citation becomes a JSON null literal rather than an empty object, which keeps a
      // null list element as null.
      if (value == null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();

      // Each property is read once into a local, so the getter runs a single time per write and
      // the null test and the write see the same value.
      var valueEndIndex = value.EndIndex;
      if (valueEndIndex != null)
      {
        writer.WritePropertyName(PropName_endIndex);
        // The value is known to be non-null here, so the NullableInt32 type info writes a plain
        // number. Zero is still written, because only null is skipped.
        global::System.Text.Json.JsonSerializer.Serialize(writer, valueEndIndex, NullableInt32);
      }

      var valueLicense = value.License;
      if (valueLicense != null)
      {
        // WriteString escapes the text as a JSON string. An empty string is not null, so it is
        // written as "license":"".
        writer.WriteString(PropName_license, valueLicense);
      }

      var valuePublicationDate = value.PublicationDate;
      if (valuePublicationDate != null)
      {
        writer.WritePropertyName(PropName_publicationDate);
        // The property name is written first and the nested date object follows it.
        // GoogleTypeDateSerializeHandler must emit exactly one JSON value to keep the writer's
        // state valid.
        GoogleTypeDateSerializeHandler(writer, valuePublicationDate);
      }

      var valueStartIndex = value.StartIndex;
      if (valueStartIndex != null)
      {
        writer.WritePropertyName(PropName_startIndex);
        // Handled the same way as endIndex. The writer does not check that startIndex is not
        // greater than endIndex.
        global::System.Text.Json.JsonSerializer.Serialize(writer, valueStartIndex, NullableInt32);
      }

      var valueTitle = value.Title;
      if (valueTitle != null)
      {
        writer.WriteString(PropName_title, valueTitle);
      }

      var valueUri = value.Uri;
      if (valueUri != null)
      {
        // uri is written last, which keeps the alphabetical order shared with the metadata array.
        writer.WriteString(PropName_uri, valueUri);
      }

      // Closes the object opened at the start. Every return path after WriteStartObject must reach
      // this line, or the writer is left unbalanced.
      writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CitationMetadata> CitationMetadata => _CitationMetadata ?? (_CitationMetadata = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CitationMetadata>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.CitationMetadata)));
    /// <summary>
    /// If the options carry a custom converter for CitationMetadata that was registered at runtime,
    /// TryGetTypeInfoForRuntimeCustomConverter supplies that type info and the object contract
    /// below is never built. Otherwise the object is created through its parameterless constructor,
    /// and its properties come from CitationMetadataPropInit.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.CitationMetadata> Create_CitationMetadata(global::System.Text.Json.JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.CitationMetadata>(options, out var jsonTypeInfo))
      {
        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.CitationMetadata>
        {
          ObjectCreator = static () => new global::Google.GenAI.Types.CitationMetadata(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = _ => CitationMetadataPropInit(options),
          ConstructorParameterMetadataInitializer = null,
          ConstructorAttributeProviderFactory = () => typeof(global::Google.GenAI.Types.CitationMetadata).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
          SerializeHandler = CitationMetadataSerializeHandler
        };

        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.CitationMetadata>(options, objectInfo);
        // The default number handling keeps numbers strict, so values quoted as strings are not
        // accepted in place of numbers.
        jsonTypeInfo.NumberHandling = default;
      }

      // Both the custom-converter branch and the built contract are stamped with this context as
      // their resolver, which ties the cached type info to this context.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
    /// <summary>
    /// CitationMetadata has a single serialized member, the Citations list. Its elements are read
    /// and written through the Citation contract defined above.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CitationMetadataPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
      var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

      // The list is nullable, so a missing citations key leaves Citations null rather than an
      // empty list.
      var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.Citation>?>
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Google.GenAI.Types.CitationMetadata),
        Converter = null,
        Getter = static obj => ((global::Google.GenAI.Types.CitationMetadata)obj).Citations,
        Setter = static (obj, value) => ((global::Google.GenAI.Types.CitationMetadata)obj).Citations = value,
        IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = default,
        PropertyName = "Citations",
        JsonPropertyName = "citations",
        AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.CitationMetadata).GetProperty("Citations", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.Citation>), global::System.Array.Empty<global::System.Type>(), modifiers: null)
      };
      properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.Citation>?>(options, info0);

      return properties;
    }
    /// <summary>
    /// Produces {} when Citations is null, and {"citations":[...]} otherwise. A null
    /// CitationMetadata itself is written as the JSON null literal.
    /// </summary>
    private void CitationMetadataSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.CitationMetadata? value)
    {
      if (value == null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();

      var valueCitations = value.Citations;
      if (valueCitations != null)
      {
        writer.WritePropertyName(PropName_citations);
        // Only null is skipped, so an empty list still writes the citations key and passes the
        // list to ListCitationSerializeHandler. That handler writes the array, using the Citation
        // writer above for each element.
        ListCitationSerializeHandler(writer, valueCitations);
      }

      writer.WriteEndObject();
    }

    /// <summary>
    /// Defines the source generated JSON serialization contract metadata for a given type.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ClaudeFile> ClaudeFile => _ClaudeFile ?? (_ClaudeFile = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ClaudeFile>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ClaudeFile)));
  }
}
