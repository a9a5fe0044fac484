/*
 * Supplies System.Text.Json serialization metadata for PreferenceOptimizationSpec and
 * PreTunedModel, the two model types that appear in this part of the context. For each type, a
 * property initializer describes every member: its accessors, its camelCase JSON name, and a rule
 * that null values are skipped when writing. A matching serialize handler writes the object
 * straight to a Utf8JsonWriter in that same member order and leaves out null members. The
 * PreTunedModel property caches its type info after first use. That type info comes from
 * Create_PreTunedModel, which either takes a converter registered at runtime or joins the creator,
 * the property initializer and the handler into one object description. Both handlers write
 * property names from the class's PropName_* fields rather than from literal strings.
 */
#nullable disable

namespace Google.GenAI
{
    using Google.GenAI.Types;
    using System;
    using System.Buffers;
    using System.Diagnostics.CodeAnalysis;
    using System.Text.Encodings.Web;
    using System.Text.Json;
    using System.Text.Json.Nodes;
    using System.Text.Json.Serialization;
    using System.Text.Json.Serialization.Metadata;

    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Returns one descriptor per member of PreferenceOptimizationSpec, so the array length of
        /// four must match the number of infoN entries. Getters and setters are static lambdas that
        /// cast the boxed object, so reading and writing values needs no reflection. Reflection
        /// runs only if an AttributeProviderFactory is called. Every entry uses WhenWritingNull, so
        /// metadata-driven writes drop null members just as the handler below does.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] PreferenceOptimizationSpecPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[4];
            // The member is a nullable bool, which gives three JSON outcomes: null leaves the key
            // out, false writes false and true writes true.
            var info0 = new JsonPropertyInfoValues<bool?> {IsProperty=true,IsPublic=true,IsVirtual=false,DeclaringType=typeof(global::Google.GenAI.Types.PreferenceOptimizationSpec),Converter=null,Getter=static obj => ((global::Google.GenAI.Types.PreferenceOptimizationSpec)obj).ExportLastCheckpointOnly,Setter=static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationSpec)obj).ExportLastCheckpointOnly = value,IgnoreCondition=JsonIgnoreCondition.WhenWritingNull,HasJsonInclude=false,IsExtensionData=false,NumberHandling=default,PropertyName="ExportLastCheckpointOnly",JsonPropertyName="exportLastCheckpointOnly",AttributeProviderFactory=static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationSpec).GetProperty("ExportLastCheckpointOnly", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(bool?), global::System.Array.Empty<global::System.Type>(), null),};
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<global::Google.GenAI.Types.PreferenceOptimizationHyperParameters> {IsProperty=true,IsPublic=true,IsVirtual=false,DeclaringType=typeof(global::Google.GenAI.Types.PreferenceOptimizationSpec),Converter=null,Getter=static obj => ((global::Google.GenAI.Types.PreferenceOptimizationSpec)obj).HyperParameters,Setter=static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationSpec)obj).HyperParameters = value,IgnoreCondition=JsonIgnoreCondition.WhenWritingNull,HasJsonInclude=false,IsExtensionData=false,NumberHandling=default,PropertyName="HyperParameters",JsonPropertyName="hyperParameters",AttributeProviderFactory=static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationSpec).GetProperty("HyperParameters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Google.GenAI.Types.PreferenceOptimizationHyperParameters), global::System.Array.Empty<global::System.Type>(), null),};
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<string> {IsProperty=true,IsPublic=true,IsVirtual=false,DeclaringType=typeof(global::Google.GenAI.Types.PreferenceOptimizationSpec),Converter=null,Getter=static obj => ((global::Google.GenAI.Types.PreferenceOptimizationSpec)obj).TrainingDatasetUri,Setter=static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationSpec)obj).TrainingDatasetUri = value,IgnoreCondition=JsonIgnoreCondition.WhenWritingNull,HasJsonInclude=false,IsExtensionData=false,NumberHandling=default,PropertyName="TrainingDatasetUri",JsonPropertyName="trainingDatasetUri",AttributeProviderFactory=static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationSpec).GetProperty("TrainingDatasetUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),};
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            var info3 = new JsonPropertyInfoValues<string> {IsProperty=true,IsPublic=true,IsVirtual=false,DeclaringType=typeof(global::Google.GenAI.Types.PreferenceOptimizationSpec),Converter=null,Getter=static obj => ((global::Google.GenAI.Types.PreferenceOptimizationSpec)obj).ValidationDatasetUri,Setter=static (obj, value) => ((global::Google.GenAI.Types.PreferenceOptimizationSpec)obj).ValidationDatasetUri = value,IgnoreCondition=JsonIgnoreCondition.WhenWritingNull,HasJsonInclude=false,IsExtensionData=false,NumberHandling=default,PropertyName="ValidationDatasetUri",JsonPropertyName="validationDatasetUri",AttributeProviderFactory=static () => typeof(global::Google.GenAI.Types.PreferenceOptimizationSpec).GetProperty("ValidationDatasetUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),};
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            return properties;
        }
        private void PreferenceOptimizationSpecSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.PreferenceOptimizationSpec value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();
            // Each member is read once into a local, so its getter runs once per write, and the
            // null check and the write see the same value.
            bool? valueExportLastCheckpointOnly = value.ExportLastCheckpointOnly;
            if (valueExportLastCheckpointOnly != null)
            {
                writer.WritePropertyName(PropName_exportLastCheckpointOnly);
                // The bool goes through the context's NullableBoolean type info rather than a
                // direct WriteBoolean call, so any converter registered for that type is used.
                JsonSerializer.Serialize(writer, valueExportLastCheckpointOnly, NullableBoolean);
            }
            global::Google.GenAI.Types.PreferenceOptimizationHyperParameters valueHyperParameters = value.HyperParameters;
            if (valueHyperParameters != null)
            {
                writer.WritePropertyName(PropName_hyperParameters);
                // The nested object is handed to the serializer with this context's type info, so
                // its own metadata, handler or converter decides its shape, including which of its
                // members are skipped.
                JsonSerializer.Serialize(writer, valueHyperParameters, PreferenceOptimizationHyperParameters);
            }
            string valueTrainingDatasetUri = value.TrainingDatasetUri;
            if (valueTrainingDatasetUri != null)
            {
                // Only null is skipped, so an empty string is still written as "".
                writer.WriteString(PropName_trainingDatasetUri, valueTrainingDatasetUri);
            }
            string valueValidationDatasetUri = value.ValidationDatasetUri;
            if (valueValidationDatasetUri != null)
            {
                writer.WriteString(PropName_validationDatasetUri, valueValidationDatasetUri);
            }
            // Every path that opens an object reaches this call, so the writer is never left with
            // an unclosed object.
            writer.WriteEndObject();
        }

        /// <summary>
        /// On first access, the type info is resolved through the context's Options and stored in
        /// _PreTunedModel. Later reads return the cached instance. The cast works only because the
        /// resolver returns the generic JsonTypeInfo for this type.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.PreTunedModel> PreTunedModel
        {
            get => _PreTunedModel ??= (JsonTypeInfo<global::Google.GenAI.Types.PreTunedModel>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.PreTunedModel));
        } 
        private JsonTypeInfo<global::Google.GenAI.Types.PreTunedModel> Create_PreTunedModel(JsonSerializerOptions options)
        {
            // If the options hold a converter for PreTunedModel at runtime, the helper returns
            // type info built on that converter, and the generated object description below is not
            // used.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.PreTunedModel>(options, out JsonTypeInfo<global::Google.GenAI.Types.PreTunedModel> jsonTypeInfo))
            {
                // Deserialization builds the object with the parameterless constructor and then
                // fills it through the setters from PreTunedModelPropInit. The properties are
                // built only when the serializer asks for them, using the options passed to this
                // method. Serialization can take the handler fast path.
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.PreTunedModel>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.PreTunedModel(),
                    PropertyMetadataInitializer = _ => PreTunedModelPropInit(options),
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.PreTunedModel).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = PreTunedModelSerializeHandler
                };

                // Turns the description into type info bound to these options. It is not yet tied
                // to a resolver; that link is made below for both branches.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.PreTunedModel>(options, objectInfo);
                // Leaving NumberHandling unset at type level means the options' number handling
                // applies. None of this type's members are numeric anyway.
                jsonTypeInfo.NumberHandling = default;
            }

            // Marks this context as the source of the type info on both paths, including the
            // runtime-converter path, so the options can tell which resolver produced it.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the three string members of PreTunedModel in the order the handler writes
        /// them. Each is omitted when null, and each JSON name is the camelCase form of its
        /// property.
        /// </summary>
        private static JsonPropertyInfo[] PreTunedModelPropInit(JsonSerializerOptions options)
        {
            var properties = new JsonPropertyInfo[3];
            var info0 = new JsonPropertyInfoValues<string> {IsProperty=true,IsPublic=true,IsVirtual=false,DeclaringType=typeof(global::Google.GenAI.Types.PreTunedModel),Converter=null,Getter=static obj => ((global::Google.GenAI.Types.PreTunedModel)obj).BaseModel,Setter=static (obj, value) => ((global::Google.GenAI.Types.PreTunedModel)obj).BaseModel = value,IgnoreCondition=JsonIgnoreCondition.WhenWritingNull,HasJsonInclude=false,IsExtensionData=false,NumberHandling=default,PropertyName="BaseModel",JsonPropertyName="baseModel",AttributeProviderFactory=static () => typeof(global::Google.GenAI.Types.PreTunedModel).GetProperty("BaseModel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),};
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            var info1 = new JsonPropertyInfoValues<string> {IsProperty=true,IsPublic=true,IsVirtual=false,DeclaringType=typeof(global::Google.GenAI.Types.PreTunedModel),Converter=null,Getter=static obj => ((global::Google.GenAI.Types.PreTunedModel)obj).CheckpointId,Setter=static (obj, value) => ((global::Google.GenAI.Types.PreTunedModel)obj).CheckpointId = value,IgnoreCondition=JsonIgnoreCondition.WhenWritingNull,HasJsonInclude=false,IsExtensionData=false,NumberHandling=default,PropertyName="CheckpointId",JsonPropertyName="checkpointId",AttributeProviderFactory=static () => typeof(global::Google.GenAI.Types.PreTunedModel).GetProperty("CheckpointId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),};
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            var info2 = new JsonPropertyInfoValues<string> {IsProperty=true,IsPublic=true,IsVirtual=false,DeclaringType=typeof(global::Google.GenAI.Types.PreTunedModel),Converter=null,Getter=static obj => ((global::Google.GenAI.Types.PreTunedModel)obj).TunedModelName,Setter=static (obj, value) => ((global::Google.GenAI.Types.PreTunedModel)obj).TunedModelName = value,IgnoreCondition=JsonIgnoreCondition.WhenWritingNull,HasJsonInclude=false,IsExtensionData=false,NumberHandling=default,PropertyName="TunedModelName",JsonPropertyName="tunedModelName",AttributeProviderFactory=static () => typeof(global::Google.GenAI.Types.PreTunedModel).GetProperty("TunedModelName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),};
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            return properties;
        }
        /// <summary>
        /// Writes PreTunedModel members in declaration order and skips nulls. For example,
        /// BaseModel "m", CheckpointId null and TunedModelName "t" give
        /// {"baseModel":"m","tunedModelName":"t"}. A null model writes JSON null.
        /// </summary>
        private void PreTunedModelSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.PreTunedModel value)
        {
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }
            
            writer.WriteStartObject();
            string valueBaseModel = value.BaseModel;
            if (valueBaseModel != null)
            {
                // WriteString with a PropName_ field writes the stored property name rather than
                // encoding a new string for each object.
                writer.WriteString(PropName_baseModel, valueBaseModel);
            }
            string valueCheckpointId = value.CheckpointId;
            if (valueCheckpointId != null)
            {
                writer.WriteString(PropName_checkpointId, valueCheckpointId);
            }
            string valueTunedModelName = value.TunedModelName;
            if (valueTunedModelName != null)
            {
                writer.WriteString(PropName_tunedModelName, valueTunedModelName);
            }
            // If all three members are null, the output is an empty object {}, not null.
            writer.WriteEndObject();
        }
    }
}
