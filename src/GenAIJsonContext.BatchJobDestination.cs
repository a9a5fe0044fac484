/*
 * Supplies System.Text.Json with the read and write logic for the BatchJobDestination type, as
 * part of the GenAIJsonContext serializer context. BatchJobDestinationPropInit builds one property
 * descriptor per member, which the serializer uses for reflection-free reads and writes.
 * BatchJobDestinationSerializeHandler is a direct write path that emits the same seven members
 * with a Utf8JsonWriter. It hands the nested lists and the dataset object to the matching handlers
 * for those types. Both paths drop null members from the output, and the JSON names and member
 * order must stay the same in both so that written and read JSON match.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Google.GenAI.Types;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
    // Each JsonSerializable attribute registers a root type, so the context can hand out
    // JsonTypeInfo for it without runtime reflection. Besides the API request, response and
    // live-session types, it registers string, bool, List of Content, List of Tool, a
    // string-to-object dictionary and the JsonNode family. Callers serializing loose or untyped
    // payloads through this context rely on those entries; a type missing here has no metadata
    // from the context.
    [JsonSerializable(typeof(BatchJob))]
    [JsonSerializable(typeof(Blob))]
    [JsonSerializable(typeof(CachedContent))]
    [JsonSerializable(typeof(CancelBatchJobParameters))]
    [JsonSerializable(typeof(CancelTuningJobParameters))]
    [JsonSerializable(typeof(CancelTuningJobResponse))]
    [JsonSerializable(typeof(ComputeTokensParameters))]
    [JsonSerializable(typeof(ComputeTokensResponse))]
    [JsonSerializable(typeof(Content))]
    [JsonSerializable(typeof(CountTokensParameters))]
    [JsonSerializable(typeof(CountTokensResponse))]
    [JsonSerializable(typeof(CreateBatchJobParameters))]
    [JsonSerializable(typeof(CreateCachedContentParameters))]
    [JsonSerializable(typeof(CreateEmbeddingsBatchJobParameters))]
    [JsonSerializable(typeof(CreateFileParameters))]
    [JsonSerializable(typeof(CreateFileResponse))]
    [JsonSerializable(typeof(CreateTuningJobParametersPrivate))]
    [JsonSerializable(typeof(DeleteBatchJobParameters))]
    [JsonSerializable(typeof(DeleteCachedContentParameters))]
    [JsonSerializable(typeof(DeleteCachedContentResponse))]
    [JsonSerializable(typeof(DeleteFileParameters))]
    [JsonSerializable(typeof(DeleteFileResponse))]
    [JsonSerializable(typeof(DeleteModelParameters))]
    [JsonSerializable(typeof(DeleteModelResponse))]
    [JsonSerializable(typeof(DeleteResourceJob))]
    [JsonSerializable(typeof(EditImageParameters))]
    [JsonSerializable(typeof(EditImageResponse))]
    [JsonSerializable(typeof(EmbedContentParametersPrivate))]
    [JsonSerializable(typeof(EmbedContentResponse))]
    [JsonSerializable(typeof(FetchPredictOperationParameters))]
    [JsonSerializable(typeof(GenerateContentParameters))]
    [JsonSerializable(typeof(GenerateContentResponse))]
    [JsonSerializable(typeof(GenerateImagesParameters))]
    [JsonSerializable(typeof(GenerateImagesResponse))]
    [JsonSerializable(typeof(GenerateVideosOperation))]
    [JsonSerializable(typeof(GenerateVideosParameters))]
    [JsonSerializable(typeof(GenerateVideosResponse))]
    [JsonSerializable(typeof(GetBatchJobParameters))]
    [JsonSerializable(typeof(GetCachedContentParameters))]
    [JsonSerializable(typeof(GetFileParameters))]
    [JsonSerializable(typeof(GetModelParameters))]
    [JsonSerializable(typeof(GetOperationParameters))]
    [JsonSerializable(typeof(GetTuningJobParameters))]
    [JsonSerializable(typeof(InternalRegisterFilesParameters))]
    [JsonSerializable(typeof(ListBatchJobsResponse))]
    [JsonSerializable(typeof(ListCachedContentsParameters))]
    [JsonSerializable(typeof(ListCachedContentsResponse))]
    [JsonSerializable(typeof(ListFilesParameters))]
    [JsonSerializable(typeof(ListFilesResponse))]
    [JsonSerializable(typeof(ListModelsParameters))]
    [JsonSerializable(typeof(ListModelsResponse))]
    [JsonSerializable(typeof(ListTuningJobsParameters))]
    [JsonSerializable(typeof(ListTuningJobsResponse))]
    [JsonSerializable(typeof(LiveClientContent))]
    [JsonSerializable(typeof(LiveClientMessage))]
    [JsonSerializable(typeof(LiveClientRealtimeInput))]
    [JsonSerializable(typeof(LiveClientSetup))]
    [JsonSerializable(typeof(LiveClientToolResponse))]
    [JsonSerializable(typeof(LiveConnectConfig))]
    [JsonSerializable(typeof(LiveConnectParameters))]
    [JsonSerializable(typeof(LiveSendClientContentParameters))]
    [JsonSerializable(typeof(LiveSendRealtimeInputParameters))]
    [JsonSerializable(typeof(LiveSendToolResponseParameters))]
    [JsonSerializable(typeof(LiveServerContent))]
    [JsonSerializable(typeof(LiveServerGoAway))]
    [JsonSerializable(typeof(LiveServerMessage))]
    [JsonSerializable(typeof(LiveServerSessionResumptionUpdate))]
    [JsonSerializable(typeof(LiveServerSetupComplete))]
    [JsonSerializable(typeof(LiveServerToolCall))]
    [JsonSerializable(typeof(LiveServerToolCallCancellation))]
    [JsonSerializable(typeof(Model))]
    [JsonSerializable(typeof(RealtimeInputConfig))]
    [JsonSerializable(typeof(RecontextImageParameters))]
    [JsonSerializable(typeof(RecontextImageResponse))]
    [JsonSerializable(typeof(RegisterFilesResponse))]
    [JsonSerializable(typeof(Schema))]
    [JsonSerializable(typeof(SegmentImageParameters))]
    [JsonSerializable(typeof(SegmentImageResponse))]
    [JsonSerializable(typeof(SpeechConfig))]
    [JsonSerializable(typeof(Tool))]
    [JsonSerializable(typeof(TuningJob))]
    [JsonSerializable(typeof(TuningOperation))]
    [JsonSerializable(typeof(UpdateCachedContentParameters))]
    [JsonSerializable(typeof(UpdateModelParameters))]
    [JsonSerializable(typeof(UpscaleImageAPIParameters))]
    [JsonSerializable(typeof(UpscaleImageResponse))]
    [JsonSerializable(typeof(File))]
    [JsonSerializable(typeof(List<Content>))]
    [JsonSerializable(typeof(List<Tool>))]
    [JsonSerializable(typeof(CreateAuthTokenConfig))]
    [JsonSerializable(typeof(AuthToken))]
    [JsonSerializable(typeof(GenerationConfigThinkingConfig))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(Dictionary<string, object?>))]
    [JsonSerializable(typeof(JsonNode))]
    [JsonSerializable(typeof(JsonObject))]
    [JsonSerializable(typeof(JsonArray))]
    internal partial class GenAIJsonContext
    : JsonSerializerContext, IJsonTypeInfoResolver
    {
        // Builds the property metadata array for BatchJobDestination against the given options.
        // The array index order (format, gcsUri, bigqueryUri, fileName, inlinedResponses,
        // inlinedEmbedContentResponses, vertexDataset) matches the order in which
        // BatchJobDestinationSerializeHandler writes members, so both paths produce the same
        // layout.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BatchJobDestinationPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Seven slots, one per public property of BatchJobDestination. Adding a property means
            // growing this size and adding a matching info block and index, or the new member is
            // neither read nor written.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];
            // Descriptor for Format. The getter and setter are static lambdas that cast the boxed
            // object to BatchJobDestination, so no reflection is used at run time. PropertyName
            // keeps the C# name and JsonPropertyName gives the lower-camel wire name "format".
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // A Converter of null means the converter for string is taken from the options
                // when CreatePropertyInfo runs. WhenWritingNull drops the member on write when it
                // is null, and a null read from JSON is still assigned through the setter.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobDestination),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobDestination)obj).Format,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobDestination)obj).Format = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Format",
                JsonPropertyName = "format",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobDestination).GetProperty("Format", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo binds the descriptor to these options, resolving naming,
            // converter and ignore rules into a JsonPropertyInfo stored at index 0.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
            // Descriptor for GcsUri, the same pattern as Format with wire name "gcsUri".
            // AttributeProviderFactory only looks up the PropertyInfo when something asks for the
            // property's attributes.
            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobDestination),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobDestination)obj).GcsUri,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobDestination)obj).GcsUri = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "GcsUri",
                JsonPropertyName = "gcsUri",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobDestination).GetProperty("GcsUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Stored at index 1, the second member in the written object.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
            // Descriptor for BigqueryUri with wire name "bigqueryUri". The lookup in
            // AttributeProviderFactory matches by name and by return type string, so renaming or
            // retyping the C# property must be reflected here.
            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobDestination),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobDestination)obj).BigqueryUri,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobDestination)obj).BigqueryUri = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BigqueryUri",
                JsonPropertyName = "bigqueryUri",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobDestination).GetProperty("BigqueryUri", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info2);
            // Descriptor for FileName with wire name "fileName", again omitted on write when null.
            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobDestination),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobDestination)obj).FileName,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobDestination)obj).FileName = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FileName",
                JsonPropertyName = "fileName",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobDestination).GetProperty("FileName", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info3);
            // Descriptor for InlinedResponses, a List of InlinedResponse. On read, the list is
            // built by the collection metadata for that type and then assigned through the setter,
            // so the property receives a new list instance.
            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.InlinedResponse>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobDestination),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobDestination)obj).InlinedResponses,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobDestination)obj).InlinedResponses = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InlinedResponses",
                JsonPropertyName = "inlinedResponses",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobDestination).GetProperty("InlinedResponses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.InlinedResponse>), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Type inference picks the generic argument from info4, so this call creates the same
            // kind of JsonPropertyInfo as the explicit calls above.
            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
            // Descriptor for InlinedEmbedContentResponses, a List of InlinedEmbedContentResponse,
            // with wire name "inlinedEmbedContentResponses" and null omitted on write.
            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.InlinedEmbedContentResponse>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobDestination),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobDestination)obj).InlinedEmbedContentResponses,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobDestination)obj).InlinedEmbedContentResponses = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "InlinedEmbedContentResponses",
                JsonPropertyName = "inlinedEmbedContentResponses",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobDestination).GetProperty("InlinedEmbedContentResponses", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.InlinedEmbedContentResponse>), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
            // Descriptor for VertexDataset, a nested VertexMultimodalDatasetDestination object.
            // Its own members come from that type's metadata, which this descriptor reaches
            // through the options.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.VertexMultimodalDatasetDestination>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.BatchJobDestination),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.BatchJobDestination)obj).VertexDataset,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.BatchJobDestination)obj).VertexDataset = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "VertexDataset",
                JsonPropertyName = "vertexDataset",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.BatchJobDestination).GetProperty("VertexDataset", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic, null, typeof(global::Google.GenAI.Types.VertexMultimodalDatasetDestination), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 6 is the last slot. Every index from 0 to 6 is filled before the array is
            // returned, so the serializer never sees an empty entry.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::Google.GenAI.Types.VertexMultimodalDatasetDestination>(options, info6);
            // The serializer receives the filled array and uses it for deserialization and for any
            // write that does not go through the handler below.
            return properties;
        }
        
        // Writes a BatchJobDestination straight to the writer without looking up converters. It
        // keeps the same rules as the metadata: lower-camel names, members in declared order, and
        // null members left out. It relies on the list and dataset handlers to write the nested
        // values.
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.23019")]
        private void BatchJobDestinationSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.BatchJobDestination? value)
        {
            // A null destination becomes the JSON literal null, not an empty object. The return
            // skips WriteStartObject, so no unbalanced object is left open.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            
            // Each member is written inside its own brace block, so typedValue can be declared
            // again with a different type per member. With every member null, the output is just
            // {}.
            writer.WriteStartObject();
            {
                // Each string member is read once into a local, then checked and written. For
                // example, Format "jsonl" with all other members null writes {"format":"jsonl"}.
                var typedValue = value.Format;
                if (typedValue != null)
                {
                    // PropName_format must carry the same wire name as JsonPropertyName in info0.
                    // If the two differ, what this handler writes will not be read back into
                    // Format.
                    writer.WriteString(PropName_format, typedValue);
                }
            }
            
            {
                var typedValue = value.GcsUri;
                if (typedValue != null)
                {
                    // The same null check and write as Format, for gcsUri. An empty string is not
                    // null, so it is written as "gcsUri":"".
                    writer.WriteString(PropName_gcsUri, typedValue);
                }
            }
            
            {
                var typedValue = value.BigqueryUri;
                if (typedValue != null)
                {
                    // Writes bigqueryUri only when set. Destinations using GcsUri and destinations
                    // using BigqueryUri each produce only their own key here.
                    writer.WriteString(PropName_bigqueryUri, typedValue);
                }
            }
            
            {
                var typedValue = value.FileName;
                if (typedValue != null)
                {
                    // fileName follows the same rule, so an unset FileName leaves no key in the
                    // output.
                    writer.WriteString(PropName_fileName, typedValue);
                }
            }
            
            {
                var typedValue = value.InlinedResponses;
                if (typedValue != null)
                {
                    // The property name is written on its own because the list handler writes only
                    // the array value. Calling it without a name first would leave a bare value
                    // inside the object and the writer would throw.
                    writer.WritePropertyName(PropName_inlinedResponses);
                    // Delegates the array to the List of InlinedResponse handler. An empty list is
                    // not null, so it is still written as "inlinedResponses":[].
                    ListInlinedResponseSerializeHandler(writer, typedValue);
                }
            }
            
            {
                var typedValue = value.InlinedEmbedContentResponses;
                if (typedValue != null)
                {
                    writer.WritePropertyName(PropName_inlinedEmbedContentResponses);
                    // The same name-then-value pattern for the embedding responses list.
                    ListInlinedEmbedContentResponseSerializeHandler(writer, typedValue);
                }
            }
            
            {
                var typedValue = value.VertexDataset;
                if (typedValue != null)
                {
                    writer.WritePropertyName(PropName_vertexDataset);
                    // The nested dataset object is written by its own handler, which applies that
                    // type's own null-omission rules to its members.
                    VertexMultimodalDatasetDestinationSerializeHandler(writer, typedValue);
                }
            }
            
            // Closes the object opened above. Every path past the null check reaches this line, so
            // the writer's depth stays balanced for the caller.
            writer.WriteEndObject();
        }
        
        ///<summary>The JsonTypeInfo for <see cref="global::Google.GenAI.Types.BatchJobOutputInfo"/>.</summary>
        public JsonTypeInfo<global::Google.GenAI.Types.BatchJobOutputInfo> BatchJobOutputInfo => _BatchJobOutputInfo ?? (_BatchJobOutputInfo = (JsonTypeInfo<global::Google.GenAI.Types.BatchJobOutputInfo>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.BatchJobOutputInfo)));
    }
}
