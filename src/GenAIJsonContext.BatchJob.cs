/*
 * Writes a BatchJob as a JSON object and supplies cached serializer metadata for
 * BatchJobDestination, as part of the GenAIJsonContext serializer context. The serialize handler
 * visits the job's properties in a fixed order and skips any that are null. It passes nested
 * values either to sibling handlers in this context or to JsonSerializer.Serialize with the
 * matching type info. The BatchJobDestination property resolves its type info through the context
 * options and keeps it in a field. Create_BatchJobDestination builds the metadata for that type
 * and registers BatchJobDestinationSerializeHandler as its write path.
 */
#pragma warning disable SYSLIB1224
#nullable enable
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Google.GenAI.Types;

namespace Google.GenAI
{
  internal partial class GenAIJsonContext
      : JsonSerializerContext
  {
      private void BatchJobSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.BatchJob value)
      {
        // A null job is written as a JSON null literal, not as an empty object.
        if (value == null)
        {
          writer.WriteNullValue();
          return;
        }

        writer.WriteStartObject();
        // Null properties are left out entirely, not written as null, so a job with only Name set
        // comes out as a one-member object.
        var vName = value.Name;
        if (vName != null)
        {
          writer.WriteString(PropName_name, vName);
        }

        var vDisplayName = value.DisplayName;
        if (vDisplayName != null)
        {
          writer.WriteString(PropName_displayName, vDisplayName);
        }

        var vState = value.State;
        if (vState != null)
        {
          writer.WritePropertyName(PropName_state);
          // State is written through JsonSerializer with the NullableJobState metadata, so its
          // JSON form depends on the converter that metadata carries.
          global::System.Text.Json.JsonSerializer.Serialize(writer, vState, NullableJobState);
        }

        var vError = value.Error;
        if (vError != null)
        {
          writer.WritePropertyName(PropName_error);
          // Nested objects call the sibling handler directly and write inline into the same
          // writer, with no metadata lookup.
          JobErrorSerializeHandler(writer, vError);
        }

        var vCreateTime = value.CreateTime;
        if (vCreateTime != null)
        {
          writer.WritePropertyName(PropName_createTime);
          // All four timestamp fields share the NullableDateTime metadata, so they are formatted
          // the same way.
          global::System.Text.Json.JsonSerializer.Serialize(writer, vCreateTime, NullableDateTime);
        }

        var vStartTime = value.StartTime;
        if (vStartTime != null)
        {
          writer.WritePropertyName(PropName_startTime);
          global::System.Text.Json.JsonSerializer.Serialize(writer, vStartTime, NullableDateTime);
        }

        var vEndTime = value.EndTime;
        if (vEndTime != null)
        {
          writer.WritePropertyName(PropName_endTime);
          global::System.Text.Json.JsonSerializer.Serialize(writer, vEndTime, NullableDateTime);
        }

        var vUpdateTime = value.UpdateTime;
        if (vUpdateTime != null)
        {
          writer.WritePropertyName(PropName_updateTime);
          global::System.Text.Json.JsonSerializer.Serialize(writer, vUpdateTime, NullableDateTime);
        }

        var vModel = value.Model;
        if (vModel != null)
        {
          writer.WriteString(PropName_model, vModel);
        }

        var vSrc = value.Src;
        if (vSrc != null)
        {
          writer.WritePropertyName(PropName_src);
          BatchJobSourceSerializeHandler(writer, vSrc);
        }

        var vDest = value.Dest;
        if (vDest != null)
        {
          writer.WritePropertyName(PropName_dest);
          BatchJobDestinationSerializeHandler(writer, vDest);
        }

        var vCompletionStats = value.CompletionStats;
        if (vCompletionStats != null)
        {
          writer.WritePropertyName(PropName_completionStats);
          // CompletionStats is the one nested object here that is written through JsonSerializer
          // with type info instead of through a direct handler.
          global::System.Text.Json.JsonSerializer.Serialize(writer, vCompletionStats, CompletionStats);
        }

        var vOutputInfo = value.OutputInfo;
        if (vOutputInfo != null)
        {
          writer.WritePropertyName(PropName_outputInfo);
          BatchJobOutputInfoSerializeHandler(writer, vOutputInfo);
        }

        // Every path that passes the null check ends here, so the object opened above is always
        // closed.
        writer.WriteEndObject();
      }

    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.BatchJobDestination> BatchJobDestination
    {
      // The ?? check means Options.GetTypeInfo is called only while the field is still null. The
      // cast relies on the options returning the generic JsonTypeInfo for this type.
      get => _BatchJobDestination ?? (_BatchJobDestination = (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.BatchJobDestination>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.BatchJobDestination)));
    }
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.BatchJobDestination> Create_BatchJobDestination(global::System.Text.Json.JsonSerializerOptions options)
    {
      // When the options supply a custom converter for this type at runtime, that converter's type
      // info is used and the object metadata below is not built.
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.BatchJobDestination>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.BatchJobDestination>? jsonTypeInfo))
      {
        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.BatchJobDestination>
        {
          // Deserialization uses the parameterless constructor and then fills the object through
          // the property metadata from BatchJobDestinationPropInit.
          ObjectCreator = () => new global::Google.GenAI.Types.BatchJobDestination(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = _ => BatchJobDestinationPropInit(options),
          ConstructorParameterMetadataInitializer = null,
          ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobDestination).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, binder: null, global::System.Type.EmptyTypes, modifiers: null)!,
          SerializeHandler = BatchJobDestinationSerializeHandler
        };

        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.BatchJobDestination>(options, objectInfo);
        // A null NumberHandling leaves number handling to the options-level setting.
        jsonTypeInfo.NumberHandling = null;
      }

      // Both paths mark this context as the resolver that produced the type info.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
  }
}
