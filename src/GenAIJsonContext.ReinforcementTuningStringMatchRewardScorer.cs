/*
 * Makes the SDK's request, response and live-session types, a few primitives and the JSON node
 * types serializable through one System.Text.Json context, and supplies the metadata for the
 * reinforcement-tuning string-match reward scorer and its JSON match expression. The scorer's
 * property table, built on demand, lets the serializer read and write each member through static
 * getter and setter delegates. Its serialize handler skips that table and writes straight to a
 * Utf8JsonWriter, leaving out null members and passing nested expressions to their own handlers.
 * For the JSON match expression, a public property caches the type info fetched from Options, and
 * the create method builds that type info and tags it with this context as its resolver.
 */
using System;
using System.Net.WebSockets;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Collections.Generic;
using System.Collections.Concurrent;
using Google.GenAI.Types;
using System.Runtime.CompilerServices;

namespace Google.GenAI
{

  // Each JsonSerializable attribute names a type the context must provide metadata for, so callers
  // can ask this context for that type directly as a top-level value; the two generic lists, the
  // string-object dictionary, string, bool and the JsonNode family are listed for the same reason.
  [JsonSerializable(typeof(Types.BatchJob))]
  [JsonSerializable(typeof(Types.Blob))]
  [JsonSerializable(typeof(Types.CachedContent))]
  [JsonSerializable(typeof(Types.CancelBatchJobParameters))]
  [JsonSerializable(typeof(Types.CancelTuningJobParameters))]
  [JsonSerializable(typeof(Types.CancelTuningJobResponse))]
  [JsonSerializable(typeof(Types.ComputeTokensParameters))]
  [JsonSerializable(typeof(Types.ComputeTokensResponse))]
  [JsonSerializable(typeof(Types.Content))]
  [JsonSerializable(typeof(Types.CountTokensParameters))]
  [JsonSerializable(typeof(Types.CountTokensResponse))]
  [JsonSerializable(typeof(Types.CreateBatchJobParameters))]
  [JsonSerializable(typeof(Types.CreateCachedContentParameters))]
  [JsonSerializable(typeof(Types.CreateEmbeddingsBatchJobParameters))]
  [JsonSerializable(typeof(Types.CreateFileParameters))]
  [JsonSerializable(typeof(Types.CreateFileResponse))]
  [JsonSerializable(typeof(Types.CreateTuningJobParametersPrivate))]
  [JsonSerializable(typeof(Types.DeleteBatchJobParameters))]
  [JsonSerializable(typeof(Types.DeleteCachedContentParameters))]
  [JsonSerializable(typeof(Types.DeleteCachedContentResponse))]
  [JsonSerializable(typeof(Types.DeleteFileParameters))]
  [JsonSerializable(typeof(Types.DeleteFileResponse))]
  [JsonSerializable(typeof(Types.DeleteModelParameters))]
  [JsonSerializable(typeof(Types.DeleteModelResponse))]
  [JsonSerializable(typeof(Types.DeleteResourceJob))]
  [JsonSerializable(typeof(Types.EditImageParameters))]
  [JsonSerializable(typeof(Types.EditImageResponse))]
  [JsonSerializable(typeof(Types.EmbedContentParametersPrivate))]
  [JsonSerializable(typeof(Types.EmbedContentResponse))]
  [JsonSerializable(typeof(Types.FetchPredictOperationParameters))]
  [JsonSerializable(typeof(Types.GenerateContentParameters))]
  [JsonSerializable(typeof(Types.GenerateContentResponse))]
  [JsonSerializable(typeof(Types.GenerateImagesParameters))]
  [JsonSerializable(typeof(Types.GenerateImagesResponse))]
  [JsonSerializable(typeof(Types.GenerateVideosOperation))]
  [JsonSerializable(typeof(Types.GenerateVideosParameters))]
  [JsonSerializable(typeof(Types.GenerateVideosResponse))]
  [JsonSerializable(typeof(Types.GetBatchJobParameters))]
  [JsonSerializable(typeof(Types.GetCachedContentParameters))]
  [JsonSerializable(typeof(Types.GetFileParameters))]
  [JsonSerializable(typeof(Types.GetModelParameters))]
  [JsonSerializable(typeof(Types.GetOperationParameters))]
  [JsonSerializable(typeof(Types.GetTuningJobParameters))]
  [JsonSerializable(typeof(Types.InternalRegisterFilesParameters))]
  [JsonSerializable(typeof(Types.ListBatchJobsResponse))]
  [JsonSerializable(typeof(Types.ListCachedContentsParameters))]
  [JsonSerializable(typeof(Types.ListCachedContentsResponse))]
  [JsonSerializable(typeof(Types.ListFilesParameters))]
  [JsonSerializable(typeof(Types.ListFilesResponse))]
  [JsonSerializable(typeof(Types.ListModelsParameters))]
  [JsonSerializable(typeof(Types.ListModelsResponse))]
  [JsonSerializable(typeof(Types.ListTuningJobsParameters))]
  [JsonSerializable(typeof(Types.ListTuningJobsResponse))]
  [JsonSerializable(typeof(Types.LiveClientContent))]
  [JsonSerializable(typeof(Types.LiveClientMessage))]
  [JsonSerializable(typeof(Types.LiveClientRealtimeInput))]
  [JsonSerializable(typeof(Types.LiveClientSetup))]
  [JsonSerializable(typeof(Types.LiveClientToolResponse))]
  [JsonSerializable(typeof(Types.LiveConnectConfig))]
  [JsonSerializable(typeof(Types.LiveConnectParameters))]
  [JsonSerializable(typeof(Types.LiveSendClientContentParameters))]
  [JsonSerializable(typeof(Types.LiveSendRealtimeInputParameters))]
  [JsonSerializable(typeof(Types.LiveSendToolResponseParameters))]
  [JsonSerializable(typeof(Types.LiveServerContent))]
  [JsonSerializable(typeof(Types.LiveServerGoAway))]
  [JsonSerializable(typeof(Types.LiveServerMessage))]
  [JsonSerializable(typeof(Types.LiveServerSessionResumptionUpdate))]
  [JsonSerializable(typeof(Types.LiveServerSetupComplete))]
  [JsonSerializable(typeof(Types.LiveServerToolCall))]
  [JsonSerializable(typeof(Types.LiveServerToolCallCancellation))]
  [JsonSerializable(typeof(Types.Model))]
  [JsonSerializable(typeof(Types.RealtimeInputConfig))]
  [JsonSerializable(typeof(Types.RecontextImageParameters))]
  [JsonSerializable(typeof(Types.RecontextImageResponse))]
  [JsonSerializable(typeof(Types.RegisterFilesResponse))]
  [JsonSerializable(typeof(Types.Schema))]
  [JsonSerializable(typeof(Types.SegmentImageParameters))]
  [JsonSerializable(typeof(Types.SegmentImageResponse))]
  [JsonSerializable(typeof(Types.SpeechConfig))]
  [JsonSerializable(typeof(Types.Tool))]
  [JsonSerializable(typeof(Types.TuningJob))]
  [JsonSerializable(typeof(Types.TuningOperation))]
  [JsonSerializable(typeof(Types.UpdateCachedContentParameters))]
  [JsonSerializable(typeof(Types.UpdateModelParameters))]
  [JsonSerializable(typeof(Types.UpscaleImageAPIParameters))]
  [JsonSerializable(typeof(Types.UpscaleImageResponse))]
  [JsonSerializable(typeof(Types.File))]
  [JsonSerializable(typeof(System.Collections.Generic.List<Types.Content>))]
  [JsonSerializable(typeof(System.Collections.Generic.List<Types.Tool>))]
  [JsonSerializable(typeof(Types.CreateAuthTokenConfig))]
  [JsonSerializable(typeof(Types.AuthToken))]
  [JsonSerializable(typeof(Google.GenAI.Types.GenerationConfigThinkingConfig))]
  [JsonSerializable(typeof(string))]
  [JsonSerializable(typeof(bool))]
  [JsonSerializable(typeof(System.Collections.Generic.Dictionary<string, object>))]
  [JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
  [JsonSerializable(typeof(System.Text.Json.Nodes.JsonObject))]
  [JsonSerializable(typeof(System.Text.Json.Nodes.JsonArray))]
  internal partial class GenAIJsonContext : JsonSerializerContext
  {
  }
}


namespace Google.GenAI
{
  partial class GenAIJsonContext
  {
        /// <summary>
        /// Builds the serializer's per-property table for the scorer from the given options; the
        /// table is used when the serializer goes through metadata, for example when deserializing,
        /// while writing can go through the handler further down.
        /// </summary>
        private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ReinforcementTuningStringMatchRewardScorerPropInit(System.Text.Json.JsonSerializerOptions options)
        {
            // Holds one entry for each of the scorer's four public properties, and the index order
            // fixes the order in which the metadata reports them.
            var info = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

            // WrongAnswerReward is a nullable double. WhenWritingNull leaves it out of the output
            // when null. A null Converter and a null NumberHandling fall back to whatever the
            // options hold for double?. PropertyName is the C# member and JsonPropertyName the
            // camel-case name used on the wire.
            info[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer)obj).WrongAnswerReward,
                Setter = static (obj, value) => ((Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer)obj).WrongAnswerReward = value,
                IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WrongAnswerReward",
                JsonPropertyName = "wrongAnswerReward",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer).GetProperty("WrongAnswerReward", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(double?), System.Array.Empty<global::System.Type>(), null),
            });

            // Set up like the entry above but for CorrectAnswerReward, so the two rewards share
            // the same null-skipping and number rules.
            info[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<double?>(options, new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer)obj).CorrectAnswerReward,
                Setter = static (obj, value) => ((Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer)obj).CorrectAnswerReward = value,
                IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CorrectAnswerReward",
                JsonPropertyName = "correctAnswerReward",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer).GetProperty("CorrectAnswerReward", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(double?), System.Array.Empty<global::System.Type>(), null),
            });

            // With no converter set, the nested StringMatchExpression object gets its own type
            // info from the options; the AttributeProviderFactory looks the property up by
            // reflection only when its attributes are asked for.
            info[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression>(options, new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer)obj).StringMatchExpression,
                Setter = static (obj, value) => ((Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer)obj).StringMatchExpression = value,
                IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "StringMatchExpression",
                JsonPropertyName = "stringMatchExpression",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer).GetProperty("StringMatchExpression", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression), System.Array.Empty<global::System.Type>(), null),
            });

            // Same pattern as the string-match entry, for the nested JsonMatchExpression object
            // under the wire name jsonMatchExpression.
            info[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression>(options, new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer),
                Converter = null,
                Getter = static obj => ((Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer)obj).JsonMatchExpression,
                Setter = static (obj, value) => ((Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer)obj).JsonMatchExpression = value,
                IgnoreCondition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "JsonMatchExpression",
                JsonPropertyName = "jsonMatchExpression",
                AttributeProviderFactory = static () => typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer).GetProperty("JsonMatchExpression", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression), System.Array.Empty<global::System.Type>(), null),
            });

            // The caller keeps this array, so the entries are only built when metadata for the
            // scorer is first needed.
            return info;
        }

        /// <summary>
        /// Writes a scorer as a JSON object without the property table; each member is written only
        /// when it is not null, which matches the WhenWritingNull rule in the table above.
        /// </summary>
        private void ReinforcementTuningStringMatchRewardScorerSerializeHandler(System.Text.Json.Utf8JsonWriter writer, Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorer? value)
        {
            // A null scorer becomes a JSON null literal rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            // Reads the property once into a local, so the getter runs once and the null check and
            // the write see the same value.
            double? __v_value_wrongAnswerReward = value.WrongAnswerReward;
            if (__v_value_wrongAnswerReward != null)
            {
                // PropName_wrongAnswerReward is passed straight to WritePropertyName, so the name
                // is not rebuilt from a string on each call.
                writer.WritePropertyName(PropName_wrongAnswerReward);
                // Serializes the double through the NullableDouble type info; for example,
                // WrongAnswerReward = 0.5 with the other members null gives
                // {"wrongAnswerReward":0.5}.
                System.Text.Json.JsonSerializer.Serialize(writer, __v_value_wrongAnswerReward, NullableDouble);
            }

            // Same pattern for the correct-answer reward; if both rewards are set,
            // wrongAnswerReward is written first because of the statement order here.
            double? __v_value_correctAnswerReward = value.CorrectAnswerReward;
            if (__v_value_correctAnswerReward != null)
            {
                writer.WritePropertyName(PropName_correctAnswerReward);
                System.Text.Json.JsonSerializer.Serialize(writer, __v_value_correctAnswerReward, NullableDouble);
            }

            // A nested expression goes straight to its own handler rather than back through
            // JsonSerializer, so the whole object tree is written along the same direct path.
            Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression? __v_value_stringMatchExpression = value.StringMatchExpression;
            if (__v_value_stringMatchExpression != null)
            {
                writer.WritePropertyName(PropName_stringMatchExpression);
                ReinforcementTuningStringMatchRewardScorerStringMatchExpressionSerializeHandler(writer, __v_value_stringMatchExpression);
            }

            Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression? __v_value_jsonMatchExpression = value.JsonMatchExpression;
            if (__v_value_jsonMatchExpression != null)
            {
                writer.WritePropertyName(PropName_jsonMatchExpression);
                // The JSON match expression is written by the handler this context also installs
                // as SerializeHandler in the create method below.
                ReinforcementTuningStringMatchRewardScorerJsonMatchExpressionSerializeHandler(writer, __v_value_jsonMatchExpression);
            }
            // Closes the object in every non-null case; a scorer whose four members are all null
            // is written as {}.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Public accessor for the JSON match expression's type info; the first read resolves it
        /// through Options.GetTypeInfo and stores it in the backing field, and later reads return
        /// the stored instance.
        /// </summary>
        public System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression>
            ReinforcementTuningStringMatchRewardScorerJsonMatchExpression
        {
            // These attributes only silence the AOT and trimming analyzer warnings IL3050 and
            // IL2026 for this getter; they do not change how it runs.
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL3050:RequiresDynamicCode", Justification = "The SourceGenerationContext constructor is annotated as RequiresDynamicCode, but this code will only be executed if the user explicitly chose JsonSerializerIsReflectionEnabledByDefault, which means reflection-based serialization will be used instead of this context.")]
            [global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage("AotAnalysis", "IL2026:RequiresUnreferencedCode", Justification = "The SourceGenerationContext constructor is annotated as RequiresUnreferencedCode, but this code will only be executed if the user explicitly chose JsonSerializerIsReflectionEnabledByDefault, which means reflection-based serialization will be used instead of this context.")]
            get => _ReinforcementTuningStringMatchRewardScorerJsonMatchExpression ??= (System.Text.Json.Serialization.Metadata.JsonTypeInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression>)Options.GetTypeInfo(typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression));
        }

        /// <summary>
        /// Builds the JSON match expression's type info for the given options; Options.GetTypeInfo
        /// reaches this path when the type is first requested.
        /// </summary>
        private JsonTypeInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression>
            Create_ReinforcementTuningStringMatchRewardScorerJsonMatchExpression(JsonSerializerOptions options)
        {
            // When the helper returns true, the type info it yields is used as is and no object
            // metadata is built here; only when it returns false is the metadata below created.
            if (!TryGetTypeInfoForRuntimeCustomConverter<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression>(options, out JsonTypeInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression> jsonTypeInfo))
            {
                // ObjectCreator uses the parameterless constructor, so a deserialized instance
                // starts empty and its properties are filled one by one. The property initializer
                // captures options and runs only when the serializer needs the property table.
                // Because no parameterized creator or constructor parameter metadata is given,
                // constructor arguments play no part.
                var objectInfo = new System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression>
                {
                    ObjectCreator = () => new Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ReinforcementTuningStringMatchRewardScorerJsonMatchExpressionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression).GetConstructor(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = ReinforcementTuningStringMatchRewardScorerJsonMatchExpressionSerializeHandler
                };

                // CreateObjectInfo joins the options with the values above. Setting
                // SerializeHandler lets writing skip the property table when the options allow the
                // direct path.
                jsonTypeInfo = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<Google.GenAI.Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression>(options, objectInfo);
                // A null NumberHandling means this type adds no number rule of its own, so the
                // number handling set on the options applies.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the type info always records this context as its
            // originating resolver, including when it came from a runtime converter.
            jsonTypeInfo.OriginatingResolver = this;
            // The caller gets the same instance in either case.
            return jsonTypeInfo;
        }
  }
}
