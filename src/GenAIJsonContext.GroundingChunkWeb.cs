/*
 * Supplies System.Text.Json metadata and direct writers for the grounding chunk types, as part of
 * one partial JSON context. Each public JsonTypeInfo property asks Options for the type's metadata
 * on first read and caches it in a backing field. Each Create_ method builds that metadata from a
 * parameterless creator, a property initializer and a serialize handler, unless the options hold a
 * runtime custom converter for the type. The serialize handlers write JSON straight to a
 * Utf8JsonWriter using the shared PropName_ names. They leave out every null member and pass
 * nested values to other handlers in the same context.
 */
using System;
using Google.GenAI;
using Google.GenAI.Types;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI;

internal partial class GenAIJsonContext : JsonSerializerContext
{
   /// <summary>
   /// Writes the properties in a fixed order, each only when it is non-null. Nested objects and
   /// lists go through their own handlers, so they follow the same null-skipping rule.
   /// </summary>
   private void GroundingChunkRetrievedContextSerializeHandler(Utf8JsonWriter writer, GroundingChunkRetrievedContext value)
    {
        // A null instance becomes a JSON null, not an empty object. Any enclosing property name
        // the caller already wrote still gets a valid value.
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }
        // Every path past the null check must reach the matching WriteEndObject. Any new field has
        // to be written between the start and the end.
        writer.WriteStartObject();
        string? valueDocumentName = ((GroundingChunkRetrievedContext)value!).DocumentName;
        if (valueDocumentName != null)
        {
            writer.WriteString(PropName_documentName, valueDocumentName);
        }

        RagChunk? valueRagChunk = ((GroundingChunkRetrievedContext)value!).RagChunk;
        if (valueRagChunk != null)
        {
            // The property name is written here and the nested handler writes its own object, so
            // the two calls must stay paired and in this order.
            writer.WritePropertyName(PropName_ragChunk);
            RagChunkSerializeHandler(writer, valueRagChunk);
        }

        string? valueText = ((GroundingChunkRetrievedContext)value!).Text;
        if (valueText != null)
        {
            writer.WriteString(PropName_text, valueText);
        }

        string? valueTitle = ((GroundingChunkRetrievedContext)value!).Title;
        if (valueTitle != null)
        {
            writer.WriteString(PropName_title, valueTitle);
        }

        string? valueUri = ((GroundingChunkRetrievedContext)value!).Uri;
        if (valueUri != null)
        {
            writer.WriteString(PropName_uri, valueUri);
        }

        // Only a null list is left out. An empty but non-null list still gets its property name
        // written and is passed on to the list handler.
        List<GroundingChunkCustomMetadata>? valueCustomMetadata = ((GroundingChunkRetrievedContext)value!).CustomMetadata;
        if (valueCustomMetadata != null)
        {
            writer.WritePropertyName(PropName_customMetadata);
            ListGroundingChunkCustomMetadataSerializeHandler(writer, valueCustomMetadata);
        }

        string? valueFileSearchStore = ((GroundingChunkRetrievedContext)value!).FileSearchStore;
        if (valueFileSearchStore != null)
        {
            writer.WriteString(PropName_fileSearchStore, valueFileSearchStore);
        }

        // PageNumber is a Nullable<int>, so HasValue is tested instead of a null check. A page
        // number of 0 is still written, for example as "pageNumber":0, because only a missing
        // value is skipped.
        Nullable<int> valuePageNumber = ((GroundingChunkRetrievedContext)value!).PageNumber;
        if (valuePageNumber.HasValue)
        {
            writer.WritePropertyName(PropName_pageNumber);
            // The value goes through the NullableInt32 type info, so number formatting follows
            // that metadata rather than a direct WriteNumber call.
            JsonSerializer.Serialize(writer, valuePageNumber, NullableInt32);
        }

        string? valueMediaId = ((GroundingChunkRetrievedContext)value!).MediaId;
        if (valueMediaId != null)
        {
            writer.WriteString(PropName_mediaId, valueMediaId);
        }

        writer.WriteEndObject();
    }

   /// <summary>
   /// On first read, Options.GetTypeInfo resolves the metadata through this context and the cast
   /// result is stored in _GroundingChunkStringList. Later reads return the cached instance.
   /// </summary>
   public JsonTypeInfo<GroundingChunkStringList> GroundingChunkStringList
   {
       get => _GroundingChunkStringList ??= (JsonTypeInfo<GroundingChunkStringList>)Options.GetTypeInfo(typeof(GroundingChunkStringList));
   }

   private JsonTypeInfo<GroundingChunkStringList> Create_GroundingChunkStringList(JsonSerializerOptions options)
   {
       // If the options carry a custom converter for this type, its type info is used as is and
       // none of the object metadata below is built.
       if (!TryGetTypeInfoForRuntimeCustomConverter<GroundingChunkStringList>(options, out JsonTypeInfo<GroundingChunkStringList> jsonTypeInfo))
       {
           // The object is built with the public or non-public parameterless constructor. Members
           // are populated through the property initializer, not constructor parameters, which is
           // why both parameterized entries are null.
           JsonObjectInfoValues<GroundingChunkStringList> objectInfo = new()
           {
               ObjectCreator = static () => new GroundingChunkStringList(),
               ObjectWithParameterizedConstructorCreator = null,
               PropertyMetadataInitializer = _ => GroundingChunkStringListPropInit(options),
               ConstructorParameterMetadataInitializer = null,
               ConstructorAttributeProviderFactory = static () => typeof(GroundingChunkStringList).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null),
               SerializeHandler = GroundingChunkStringListSerializeHandler
           };

           jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GroundingChunkStringList>(options, objectInfo);
           // A null NumberHandling means the type takes the number handling set on the options.
           jsonTypeInfo.NumberHandling = null;
       }

       // OriginatingResolver is set on both branches, so either kind of type info reports this
       // context as its source.
       jsonTypeInfo.OriginatingResolver = this;
       return jsonTypeInfo;
   }

   /// <summary>
   /// Describes the single member: CLR property Values, mapped to the JSON name "values". It is
   /// left out on write when null.
   /// </summary>
   private static JsonPropertyInfo[] GroundingChunkStringListPropInit(JsonSerializerOptions options)
   {
       // The array length must match the number of property infos created below. Adding a member
       // means enlarging it.
       JsonPropertyInfo[] properties = new JsonPropertyInfo[1];

       var info0 = new JsonPropertyInfoValues<List<string>?>
       {
           IsProperty = true,
           IsPublic = true,
           IsVirtual = false,
           DeclaringType = typeof(GroundingChunkStringList),
           Converter = null,
           Getter = static (obj) => ((GroundingChunkStringList)obj).Values,
           Setter = static (obj, value) => ((GroundingChunkStringList)obj).Values = value!,
           IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
           HasJsonInclude = false,
           IsExtensionData = false,
           NumberHandling = null,
           PropertyName = "Values",
           JsonPropertyName = "values",
           AttributeProviderFactory = static () => typeof(GroundingChunkStringList).GetProperty("Values", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(List<string>), System.Type.EmptyTypes, null),
       };

       properties[0] = JsonMetadataServices.CreatePropertyInfo<List<string>?>(options, info0);

       return properties;
   }

   /// <summary>
   /// Produces {"values":[...]} when Values is set and {} when Values is null. A null instance
   /// produces JSON null.
   /// </summary>
   private void GroundingChunkStringListSerializeHandler(Utf8JsonWriter writer, GroundingChunkStringList value)
   {
       if (value == null)
       {
           writer.WriteNullValue();
           return;
       }

       writer.WriteStartObject();

       List<string>? valueValues = ((GroundingChunkStringList)value!).Values;
       if (valueValues != null)
       {
           writer.WritePropertyName(PropName_values);
           // The list handler writes the array contents, so the property name written just above
           // must stay directly before this call.
           ListStringSerializeHandler(writer, valueValues);
       }

       writer.WriteEndObject();
   }

   /// <summary>
   /// Same lazy pattern as above: resolved through Options once, then served from
   /// _GroundingChunkWeb.
   /// </summary>
   public JsonTypeInfo<GroundingChunkWeb> GroundingChunkWeb
   {
       get => _GroundingChunkWeb ??= (JsonTypeInfo<GroundingChunkWeb>)Options.GetTypeInfo(typeof(GroundingChunkWeb));
   }

   private JsonTypeInfo<GroundingChunkWeb> Create_GroundingChunkWeb(JsonSerializerOptions options)
   {
       // A runtime custom converter for GroundingChunkWeb takes priority over the generated object
       // metadata.
       if (!TryGetTypeInfoForRuntimeCustomConverter<GroundingChunkWeb>(options, out JsonTypeInfo<GroundingChunkWeb> jsonTypeInfo))
       {
           JsonObjectInfoValues<GroundingChunkWeb> objectInfo = new()
           {
               ObjectCreator = static () => new GroundingChunkWeb(),
               ObjectWithParameterizedConstructorCreator = null,
               PropertyMetadataInitializer = _ => GroundingChunkWebPropInit(options),
               ConstructorParameterMetadataInitializer = null,
               ConstructorAttributeProviderFactory = static () => typeof(GroundingChunkWeb).GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null),
               SerializeHandler = GroundingChunkWebSerializeHandler
           };

           // The metadata pairs the parameterless creator with GroundingChunkWebPropInit for
           // reading and the fast handler for writing.
           jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<GroundingChunkWeb>(options, objectInfo);
           jsonTypeInfo.NumberHandling = null;
       }

       jsonTypeInfo.OriginatingResolver = this;
       return jsonTypeInfo;
   }

   /// <summary>
   /// Three string members are listed in slots 0 to 2: domain, title and uri. Each uses
   /// WhenWritingNull, so the metadata-driven path leaves out nulls just as the direct handler
   /// does.
   /// </summary>
   private static JsonPropertyInfo[] GroundingChunkWebPropInit(JsonSerializerOptions options)
   {
       // The length 3 must equal the number of infos stored below, or a slot stays null.
       JsonPropertyInfo[] properties = new JsonPropertyInfo[3];

       var info0 = new JsonPropertyInfoValues<string?>
       {
           IsProperty = true,
           IsPublic = true,
           IsVirtual = false,
           DeclaringType = typeof(GroundingChunkWeb),
           Converter = null,
           Getter = static (obj) => ((GroundingChunkWeb)obj).Domain,
           Setter = static (obj, value) => ((GroundingChunkWeb)obj).Domain = value!,
           IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
           HasJsonInclude = false,
           IsExtensionData = false,
           NumberHandling = null,
           PropertyName = "Domain",
           JsonPropertyName = "domain",
           AttributeProviderFactory = static () => typeof(GroundingChunkWeb).GetProperty("Domain", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), System.Type.EmptyTypes, null),
       };

       properties[0] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info0);

       var info1 = new JsonPropertyInfoValues<string?>
       {
           IsProperty = true,
           IsPublic = true,
           IsVirtual = false,
           DeclaringType = typeof(GroundingChunkWeb),
           Converter = null,
           Getter = static (obj) => ((GroundingChunkWeb)obj).Title,
           Setter = static (obj, value) => ((GroundingChunkWeb)obj).Title = value!,
           IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
           HasJsonInclude = false,
           IsExtensionData = false,
           NumberHandling = null,
           PropertyName = "Title",
           JsonPropertyName = "title",
           AttributeProviderFactory = static () => typeof(GroundingChunkWeb).GetProperty("Title", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), System.Type.EmptyTypes, null),
       };

       properties[1] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info1);

       var info2 = new JsonPropertyInfoValues<string?>
       {
           IsProperty = true,
           IsPublic = true,
           IsVirtual = false,
           DeclaringType = typeof(GroundingChunkWeb),
           Converter = null,
           Getter = static (obj) => ((GroundingChunkWeb)obj).Uri,
           Setter = static (obj, value) => ((GroundingChunkWeb)obj).Uri = value!,
           IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
           HasJsonInclude = false,
           IsExtensionData = false,
           NumberHandling = null,
           PropertyName = "Uri",
           JsonPropertyName = "uri",
           AttributeProviderFactory = static () => typeof(GroundingChunkWeb).GetProperty("Uri", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, typeof(string), System.Type.EmptyTypes, null),
       };

       properties[2] = JsonMetadataServices.CreatePropertyInfo<string?>(options, info2);

       return properties;
   }

   /// <summary>
   /// Example: with Domain "d", Title null and Uri "u", the output is {"domain":"d","uri":"u"}. The
   /// title is dropped because it is null.
   /// </summary>
   private void GroundingChunkWebSerializeHandler(Utf8JsonWriter writer, GroundingChunkWeb value)
   {
       if (value == null)
       {
           writer.WriteNullValue();
           return;
       }

       writer.WriteStartObject();

       // Members are written in the order domain, title, uri, which is the same order as the
       // property metadata.
       string? valueDomain = ((GroundingChunkWeb)value!).Domain;
       if (valueDomain != null)
       {
           writer.WriteString(PropName_domain, valueDomain);
       }

       string? valueTitle = ((GroundingChunkWeb)value!).Title;
       if (valueTitle != null)
       {
           writer.WriteString(PropName_title, valueTitle);
       }

       string? valueUri = ((GroundingChunkWeb)value!).Uri;
       if (valueUri != null)
       {
           writer.WriteString(PropName_uri, valueUri);
       }

       writer.WriteEndObject();
   }

   /// <summary>
   /// GroundingMetadata's type info is resolved through Options on first read and then cached in
   /// _GroundingMetadata.
   /// </summary>
   public JsonTypeInfo<GroundingMetadata> GroundingMetadata
   {
       get => _GroundingMetadata ??= (JsonTypeInfo<GroundingMetadata>)Options.GetTypeInfo(typeof(GroundingMetadata));
   }
}
