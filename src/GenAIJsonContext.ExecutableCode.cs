/*
 * Supplies System.Text.Json metadata and direct writers for a handful of GenAI model types, as
 * part of one partial serializer context. Each public type-info property asks Options.GetTypeInfo
 * for its type on first use and keeps the result in a backing field. Each Create_ method builds
 * object metadata from a parameterless constructor, a lazy property initializer and a serialize
 * handler, unless a runtime custom converter from the options takes over. The serialize handlers
 * write JSON objects straight to a Utf8JsonWriter, skip members that are null, and hand nested or
 * non-string values to other handlers or type infos on the same context.
 */
#pragma warning disable CS1591

using System.Text.Json.Serialization;
using Google.GenAI.Types;

namespace Google.GenAI {

  internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
  {
      /// <summary>
      /// Produces JSON null for a null dataset; otherwise an object holding bigquerySource and
      /// gcsSource only when each is set, so a dataset with neither source becomes {}.
      /// </summary>
      private void EvaluationDatasetSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.EvaluationDataset? value)
      {
          if (value is null)
          {
              // A null dataset is written as the JSON literal null, not as an empty object, and
              // the method returns before any object is opened.
              writer.WriteNullValue();
              return;
          }

          // Every path after this call reaches WriteEndObject, which keeps the writer's nesting
          // balanced; an early return added between the two would leave the object unclosed.
          writer.WriteStartObject();

          // The property getter is read once into a local, so the same value is both null-checked
          // and written.
          var __value_BigquerySource_1 = value.BigquerySource;
          if (__value_BigquerySource_1 is not null)
          {
              writer.WritePropertyName(PropName_bigquerySource);
              // The nested object is written by its own handler right after the property name, so
              // the writer is positioned for a value when the handler starts.
              BigQuerySourceSerializeHandler(writer, __value_BigquerySource_1);
          }

          var __value_GcsSource_2 = value.GcsSource;
          if (__value_GcsSource_2 is not null)
          {
              writer.WritePropertyName(PropName_gcsSource);
              GcsSourceSerializeHandler(writer, __value_GcsSource_2);
          }

          writer.WriteEndObject();
      }


      /// <summary>
      /// The first access resolves the type info through Options and stores it in
      /// _ExactMatchMetricValue. Later accesses return that stored instance without another lookup,
      /// and the cast assumes Options hands back info typed for ExactMatchMetricValue.
      /// </summary>
      public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ExactMatchMetricValue> ExactMatchMetricValue
      {
          get => _ExactMatchMetricValue ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ExactMatchMetricValue>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ExactMatchMetricValue));
      }

      private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ExactMatchMetricValue> Create_ExactMatchMetricValue(global::System.Text.Json.JsonSerializerOptions options)
      {
          // When the options supply a custom converter for this type, the helper yields type info
          // for that converter. The object metadata below is then skipped, and only the resolver
          // assignment applies.
          if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ExactMatchMetricValue>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ExactMatchMetricValue> jsonTypeInfo))
          {
              var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.ExactMatchMetricValue>
              {
                  // Deserialization creates the instance with the parameterless constructor and
                  // then fills it through the property setters, which is why both
                  // parameterized-constructor entries are null.
                  ObjectCreator = static () => new global::Google.GenAI.Types.ExactMatchMetricValue(),
                  ObjectWithParameterizedConstructorCreator = null,
                  PropertyMetadataInitializer = _ => ExactMatchMetricValuePropInit(options),
                  ConstructorParameterMetadataInitializer = null,
                  ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ExactMatchMetricValue).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                  SerializeHandler = ExactMatchMetricValueSerializeHandler
              };

              jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.ExactMatchMetricValue>(options, objectInfo);
              // A null NumberHandling means the type sets no override of its own, so number
              // reading and writing follow the options' setting.
              jsonTypeInfo.NumberHandling = null;
          }

          // Both branches, the converter one and the object-metadata one, end here, so the
          // returned type info always records this context as the resolver it came from.
          jsonTypeInfo.OriginatingResolver = this;
          return jsonTypeInfo;
      }

      private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ExactMatchMetricValuePropInit(global::System.Text.Json.JsonSerializerOptions options)
      {
          // The array size must match the number of properties filled below; a new property needs
          // a larger array and the next index.
          var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];

          var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
          {
              // WhenWritingNull drops a null Score during metadata-driven writing, which matches
              // the null check in the direct handler. JsonPropertyName "score" is the name on the
              // wire, and PropertyName is the CLR name used for reflection.
              IsProperty = true,
              IsPublic = true,
              IsVirtual = false,
              DeclaringType = typeof(global::Google.GenAI.Types.ExactMatchMetricValue),
              Converter = null,
              Getter = static obj => ((global::Google.GenAI.Types.ExactMatchMetricValue)obj).Score,
              Setter = static (obj, value) => ((global::Google.GenAI.Types.ExactMatchMetricValue)obj).Score = value,
              IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
              HasJsonInclude = false,
              IsExtensionData = false,
              NumberHandling = null,
              PropertyName = "Score",
              JsonPropertyName = "score",
              AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ExactMatchMetricValue).GetProperty("Score", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<double>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
          };
          // CreatePropertyInfo binds the description above to these options and turns it into the
          // property entry the serializer uses.
          properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<double>>(options, info0);
          return properties;
      }

      /// <summary>
      /// Writes {} when Score is null and, for example, {"score":0.5} when Score is 0.5. A null
      /// object itself becomes JSON null.
      /// </summary>
      private void ExactMatchMetricValueSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.ExactMatchMetricValue? value)
      {
          if (value is null)
          {
              writer.WriteNullValue();
              return;
          }

          writer.WriteStartObject();

          var __value_Score_0 = value.Score;
          if (__value_Score_0 is not null)
          {
              writer.WritePropertyName(PropName_score);
              // The double is written through the NullableDouble type info, so its formatting
              // follows that metadata and the options behind it, not a direct WriteNumberValue
              // call.
              global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Score_0, NullableDouble);
          }
          writer.WriteEndObject();
      }

      /// <summary>
      /// Same lazy, cached lookup as above, kept in _ExecutableCode.
      /// </summary>
      public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ExecutableCode> ExecutableCode
      {
          get => _ExecutableCode ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ExecutableCode>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ExecutableCode));
      }

      private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ExecutableCode> Create_ExecutableCode(global::System.Text.Json.JsonSerializerOptions options)
      {
          // As with the metric value, a converter supplied by the options replaces the object
          // metadata built in this branch.
          if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.ExecutableCode>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ExecutableCode> jsonTypeInfo))
          {
              var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.ExecutableCode>
              {
                  ObjectCreator = static () => new global::Google.GenAI.Types.ExecutableCode(),
                  ObjectWithParameterizedConstructorCreator = null,
                  PropertyMetadataInitializer = _ => ExecutableCodePropInit(options),
                  ConstructorParameterMetadataInitializer = null,
                  ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ExecutableCode).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                  SerializeHandler = ExecutableCodeSerializeHandler
              };

              jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.ExecutableCode>(options, objectInfo);
              jsonTypeInfo.NumberHandling = null;
          }

          jsonTypeInfo.OriginatingResolver = this;
          return jsonTypeInfo;
      }

      private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ExecutableCodePropInit(global::System.Text.Json.JsonSerializerOptions options)
      {
          // The three entries are code, language and id, at indexes 0, 1 and 2. Each index is
          // assigned exactly once below.
          var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

          var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
          {
              IsProperty = true,
              IsPublic = true,
              IsVirtual = false,
              DeclaringType = typeof(global::Google.GenAI.Types.ExecutableCode),
              Converter = null,
              Getter = static obj => ((global::Google.GenAI.Types.ExecutableCode)obj).Code,
              Setter = static (obj, value) => ((global::Google.GenAI.Types.ExecutableCode)obj).Code = value,
              IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
              HasJsonInclude = false,
              IsExtensionData = false,
              NumberHandling = null,
              PropertyName = "Code",
              JsonPropertyName = "code",
              AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ExecutableCode).GetProperty("Code", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
          };
          properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

          // Language is a nullable enum with no converter given here, so its JSON form depends on
          // the Language type and the options rather than on this entry.
          var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<global::Google.GenAI.Types.Language>>
          {
              IsProperty = true,
              IsPublic = true,
              IsVirtual = false,
              DeclaringType = typeof(global::Google.GenAI.Types.ExecutableCode),
              Converter = null,
              Getter = static obj => ((global::Google.GenAI.Types.ExecutableCode)obj).Language,
              Setter = static (obj, value) => ((global::Google.GenAI.Types.ExecutableCode)obj).Language = value,
              IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
              HasJsonInclude = false,
              IsExtensionData = false,
              NumberHandling = null,
              PropertyName = "Language",
              JsonPropertyName = "language",
              AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ExecutableCode).GetProperty("Language", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(global::System.Nullable<global::Google.GenAI.Types.Language>), global::System.Array.Empty<global::System.Type>(), modifiers: null),
          };
          properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<global::Google.GenAI.Types.Language>>(options, info1);

          var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
          {
              IsProperty = true,
              IsPublic = true,
              IsVirtual = false,
              DeclaringType = typeof(global::Google.GenAI.Types.ExecutableCode),
              Converter = null,
              Getter = static obj => ((global::Google.GenAI.Types.ExecutableCode)obj).Id,
              Setter = static (obj, value) => ((global::Google.GenAI.Types.ExecutableCode)obj).Id = value,
              IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
              HasJsonInclude = false,
              IsExtensionData = false,
              NumberHandling = null,
              PropertyName = "Id",
              JsonPropertyName = "id",
              AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.ExecutableCode).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, typeof(string), global::System.Array.Empty<global::System.Type>(), modifiers: null),
          };
          properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
          return properties;
      }

      /// <summary>
      /// Writes code, language and id in that order and leaves out any member that is null. For
      /// example, Code "x", Language null and Id "a" give {"code":"x","id":"a"}.
      /// </summary>
      private void ExecutableCodeSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.ExecutableCode? value)
      {
          if (value is null)
          {
              writer.WriteNullValue();
              return;
          }

          writer.WriteStartObject();

          var __value_Code_0 = value.Code;
          if (__value_Code_0 is not null)
          {
              // Strings go out through WriteString, which applies the writer's escaping; code text
              // with quotes or newlines still yields valid JSON.
              writer.WriteString(PropName_code, __value_Code_0);
          }

          var __value_Language_1 = value.Language;
          if (__value_Language_1 is not null)
          {
              writer.WritePropertyName(PropName_language);
              // The enum value goes through the NullableLanguage type info, so whether it appears
              // as a name or a number follows that metadata.
              global::System.Text.Json.JsonSerializer.Serialize(writer, __value_Language_1, NullableLanguage);
          }

          var __value_Id_2 = value.Id;
          if (__value_Id_2 is not null)
          {
              // Id is written after language, so the property order on the wire follows the order
              // of these blocks rather than the metadata array.
              writer.WriteString(PropName_id, __value_Id_2);
          }
          writer.WriteEndObject();
      }

      /// <summary>
      /// Resolves ExternalApi's type info through Options on first access and keeps it in
      /// _ExternalApi for later calls.
      /// </summary>
      public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ExternalApi> ExternalApi
      {
          get => _ExternalApi ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.ExternalApi>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.ExternalApi));
      }
  }
}
