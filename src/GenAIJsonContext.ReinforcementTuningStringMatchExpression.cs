/*
 * Supplies System.Text.Json source-generation metadata and writers for two nested
 * reinforcement-tuning match types and one enum, as one slice of the partial GenAIJsonContext. The
 * outer JSON-match type carries a keyName string and a nested string-match object, and the nested
 * object carries a nullable matchOperation enum and an expression string. Each Create_ method
 * builds type metadata on demand when the options ask for it. Its property initializer runs later,
 * when the serializer needs the property table. The serialize handlers write the same JSON
 * directly and skip null members, in line with the WhenWritingNull setting in that metadata.
 * Lazily cached JsonTypeInfo properties give callers typed metadata without repeating the lookup.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Google.GenAI
{
    /// <summary>
    /// JSON context for AOT-compatible serialization of GenAI request/response types.
    /// </summary>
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
    [JsonSerializable(typeof(List<Types.Content>))]
    [JsonSerializable(typeof(List<Types.Tool>))]
    [JsonSerializable(typeof(Types.CreateAuthTokenConfig))]
    [JsonSerializable(typeof(Types.AuthToken))]
    [JsonSerializable(typeof(Types.GenerationConfigThinkingConfig))]
    [JsonSerializable(typeof(string))]
    [JsonSerializable(typeof(bool))]
    [JsonSerializable(typeof(Dictionary<string, object>))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonNode))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonObject))]
    [JsonSerializable(typeof(System.Text.Json.Nodes.JsonArray))]
    internal partial class GenAIJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
        // Builds the property table the serializer uses for the outer JSON-match type when it
        // reads JSON or otherwise works from metadata rather than a handler. Each entry pairs the
        // C# property name with its camelCase JSON name. Its getter and setter cast the untyped
        // object to the declaring type, so the entries work only for instances of that exact type.
        private static JsonPropertyInfo[] ReinforcementTuningStringMatchRewardScorerJsonMatchExpressionPropInit(JsonSerializerOptions options)
        {
            // The array length must equal the number of entries assigned below. A smaller array
            // throws IndexOutOfRangeException on assignment, so adding a property to the type
            // means raising this count and adding an entry.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // WhenWritingNull drops a null KeyName from the output instead of writing "keyName":
            // null, and the handler further down applies the same rule by hand.
            // AttributeProviderFactory finds the property by reflection only when attributes are
            // requested, matching on name, string type and no index parameters.
            JsonPropertyInfoValues<string> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression),
                Converter = null,
                Getter = static obj => ((Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression)obj).KeyName,
                Setter = static (obj, value) => ((Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression)obj).KeyName = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "KeyName",
                JsonPropertyName = "keyName",
                AttributeProviderFactory = static () => typeof(Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression).GetProperty("KeyName",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null, typeof(string), System.Type.EmptyTypes, null),
            };
            // Binds the description to the options passed in, so the resulting entry reflects that
            // options instance's settings.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // The nested expression is declared as its own class. Reading this property therefore
            // relies on that class's metadata from the options instead of parsing it inline. A
            // null value is skipped on write.
            JsonPropertyInfoValues<Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression),
                Converter = null,
                Getter = static obj => ((Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression)obj).ValueStringMatchExpression,
                Setter = static (obj, value) => ((Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression)obj).ValueStringMatchExpression = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ValueStringMatchExpression",
                JsonPropertyName = "valueStringMatchExpression",
                AttributeProviderFactory = static () => typeof(Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression).GetProperty("ValueStringMatchExpression",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null, typeof(Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression), System.Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        // Writes the outer type straight to the Utf8JsonWriter, walking no property table. For
        // example, KeyName "answer" with a null ValueStringMatchExpression yields
        // {"keyName":"answer"}, and an instance with both members null yields {}.
        private void ReinforcementTuningStringMatchRewardScorerJsonMatchExpressionSerializeHandler(Utf8JsonWriter writer, Types.ReinforcementTuningStringMatchRewardScorerJsonMatchExpression value)
        {
            // A null instance becomes the JSON literal null rather than an empty object.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            string keyNameValue = value.KeyName;
            // This null check mirrors WhenWritingNull in the metadata, so this handler and the
            // metadata path emit the same shape.
            if (keyNameValue != null)
            {
                writer.WriteString(PropName_keyName, keyNameValue);
            }

            Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression valueStringMatchExpressionValue = value.ValueStringMatchExpression;
            if (valueStringMatchExpressionValue != null)
            {
                // The name has to be written first, because the nested handler writes only a value
                // (an object) and needs a pending property name to attach it to inside this
                // object.
                writer.WritePropertyName(PropName_valueStringMatchExpression);
                // The nested handler is called directly rather than through JsonSerializer, so no
                // type-info lookup happens here. A runtime custom converter for the nested type is
                // also not consulted on this path.
                ReinforcementTuningStringMatchRewardScorerStringMatchExpressionSerializeHandler(writer, valueStringMatchExpressionValue);
            }

            writer.WriteEndObject();
        }

        // The first read resolves the inner type's metadata through Options.GetTypeInfo and stores
        // it in the backing field; later reads return the stored value. The cast holds because the
        // requested type matches the generic argument.
        public JsonTypeInfo<Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression> ReinforcementTuningStringMatchRewardScorerStringMatchExpression => _ReinforcementTuningStringMatchRewardScorerStringMatchExpression ??= (JsonTypeInfo<Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression>)Options.GetTypeInfo(typeof(Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression));

        // Builds metadata for the inner string-match type when the options request it. If the
        // options carry a custom converter for this type, the metadata is built from that
        // converter, and none of the object description below is created.
        private JsonTypeInfo<Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression> Create_ReinforcementTuningStringMatchRewardScorerStringMatchExpression(JsonSerializerOptions options)
        {
            JsonTypeInfo<Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression> jsonTypeInfo;
            if (!TryGetTypeInfoForRuntimeCustomConverter<Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression>(options, out jsonTypeInfo))
            {
                // Instances are created through the parameterless constructor and filled through
                // property setters. The property table is built only when the serializer invokes
                // PropertyMetadataInitializer, which captures the options passed to this method.
                JsonObjectInfoValues<Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression> objectInfo = new()
                {
                    ObjectCreator = static () => new Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => ReinforcementTuningStringMatchRewardScorerStringMatchExpressionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression).GetConstructor(
                        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                        null, System.Type.EmptyTypes, null),
                    SerializeHandler = ReinforcementTuningStringMatchRewardScorerStringMatchExpressionSerializeHandler,
                };

                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression>(options, objectInfo);
                // Null leaves number handling to whatever the options specify instead of fixing it
                // for this type.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches, so the returned metadata records this context as the resolver
            // that produced it, whether or not a custom converter was used.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        // Property table for the inner type, holding a nullable MatchOperation and the Expression
        // string, with both entries omitted on write when null. The entry order matches the order
        // in which the handler below writes the members.
        private static JsonPropertyInfo[] ReinforcementTuningStringMatchRewardScorerStringMatchExpressionPropInit(JsonSerializerOptions options)
        {
            JsonPropertyInfo[] properties = new JsonPropertyInfo[2];

            // Declaring the property as MatchOperation? lets a JSON null read back as null. An
            // absent property leaves it null rather than becoming the enum's zero value.
            JsonPropertyInfoValues<Types.MatchOperation?> info0 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression),
                Converter = null,
                Getter = static obj => ((Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression)obj).MatchOperation,
                Setter = static (obj, value) => ((Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression)obj).MatchOperation = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "MatchOperation",
                JsonPropertyName = "matchOperation",
                AttributeProviderFactory = static () => typeof(Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression).GetProperty("MatchOperation",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null, typeof(Types.MatchOperation?), System.Type.EmptyTypes, null),
            };
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Same pattern as the enum entry, for a plain string keyed "expression";
            // AttributeProviderFactory matches on the string type.
            JsonPropertyInfoValues<string> info1 = new()
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression),
                Converter = null,
                Getter = static obj => ((Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression)obj).Expression,
                Setter = static (obj, value) => ((Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression)obj).Expression = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Expression",
                JsonPropertyName = "expression",
                AttributeProviderFactory = static () => typeof(Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression).GetProperty("Expression",
                    System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
                    null, typeof(string), System.Type.EmptyTypes, null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            return properties;
        }

        // Writes the inner type as an object with matchOperation first, then expression, skipping
        // each one that is null. For example, MatchOperation null and Expression "abc" give
        // {"expression":"abc"}, and both set give {"matchOperation":…,"expression":"abc"}.
        private void ReinforcementTuningStringMatchRewardScorerStringMatchExpressionSerializeHandler(Utf8JsonWriter writer, Types.ReinforcementTuningStringMatchRewardScorerStringMatchExpression value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            writer.WriteStartObject();

            Types.MatchOperation? matchOperationValue = value.MatchOperation;
            if (matchOperationValue != null)
            {
                writer.WritePropertyName(PropName_matchOperation);
                // The enum goes through the NullableMatchOperation metadata, so the converter
                // behind it decides the JSON form of the value. The value is known to be non-null
                // here, so a null is never written under this name.
                JsonSerializer.Serialize(writer, matchOperationValue, NullableMatchOperation);
            }

            string expressionValue = value.Expression;
            if (expressionValue != null)
            {
                // WriteString escapes the text as needed, so an expression containing quotes,
                // backslashes or control characters still produces valid JSON.
                writer.WriteString(PropName_expression, expressionValue);
            }

            writer.WriteEndObject();
        }

        // ReinforcementTuningThinkingLevel enum converter types
        public JsonTypeInfo<Types.ReinforcementTuningThinkingLevel> ReinforcementTuningThinkingLevel => _ReinforcementTuningThinkingLevel ??= (JsonTypeInfo<Types.ReinforcementTuningThinkingLevel>)Options.GetTypeInfo(typeof(Types.ReinforcementTuningThinkingLevel));
        // Separate cached metadata for the nullable form, used where a property is declared
        // ReinforcementTuningThinkingLevel?. It is resolved and stored independently of the
        // non-nullable property above.
        public JsonTypeInfo<Types.ReinforcementTuningThinkingLevel?> NullableReinforcementTuningThinkingLevel => _NullableReinforcementTuningThinkingLevel ??= (JsonTypeInfo<Types.ReinforcementTuningThinkingLevel?>)Options.GetTypeInfo(typeof(Types.ReinforcementTuningThinkingLevel?));

        // Enum metadata has no property table; it is value metadata built around a single
        // converter. A custom converter found in the options takes precedence.
        private JsonTypeInfo<Types.ReinforcementTuningThinkingLevel> Create_ReinforcementTuningThinkingLevel(JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<Types.ReinforcementTuningThinkingLevel>(options, out JsonTypeInfo<Types.ReinforcementTuningThinkingLevel> jsonTypeInfo))
            {
                // Without a custom converter in the options, the type's own
                // ReinforcementTuningThinkingLevelConverter is passed through ExpandConverter
                // before it backs the value metadata.
                JsonConverter converter = ExpandConverter(typeof(Types.ReinforcementTuningThinkingLevel), new Types.ReinforcementTuningThinkingLevelConverter(), options, true);
                jsonTypeInfo = JsonMetadataServices.CreateValueInfo<Types.ReinforcementTuningThinkingLevel>(options, converter);
            }

            // As with the object types, the resolver is recorded on both branches before the
            // metadata is returned.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
