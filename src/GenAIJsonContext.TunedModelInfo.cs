/*
 * Supplies System.Text.Json source-generated metadata for TunedModelCheckpoint and TunedModelInfo,
 * plus a cached accessor for TuningDataset. Each PropInit method builds one JsonPropertyInfo per
 * property, holding getter, setter, converter and JSON name, and omits a property on write when it
 * holds its default. Create_TunedModelInfo wraps TunedModelInfoPropInit and
 * TunedModelInfoSerializeHandler into one object contract and stamps this context as its resolver.
 * The handler writes the same three properties directly to a Utf8JsonWriter, so its names and null
 * checks must stay in step with the property metadata.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
namespace Google.GenAI
{
    internal partial class GenAIJsonContext
    {
        /// <summary>
        /// Builds the property contract for TunedModelCheckpoint from the given options; each entry
        /// is created with JsonMetadataServices.CreatePropertyInfo against those same options.
        /// </summary>
        private static JsonPropertyInfo[] TunedModelCheckpointPropInit(JsonSerializerOptions options)
        {
            // Four slots, filled in order 0 to 3; the array length must change whenever a property
            // is added or removed here.
            var properties = new JsonPropertyInfo[4];

            // CheckpointId is a string with no custom converter, so the default string handling
            // applies; WhenWritingDefault drops it from output while it is null.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.TunedModelCheckpoint),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.TunedModelCheckpoint)obj).CheckpointId,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.TunedModelCheckpoint)obj).CheckpointId = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CheckpointId",
                JsonPropertyName = "checkpointId",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TunedModelCheckpoint).GetProperty("CheckpointId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            // Turns the raw description into a live property bound to the caller's options.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // Epoch is a nullable long that gets a StringToNullableLongConverter, adapted through
            // GetConverterForNullableProperty, instead of the default number converter.
            var info1 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.TunedModelCheckpoint),
                Converter = GetConverterForNullableProperty<long>(new global::Google.GenAI.Serialization.StringToNullableLongConverter(), options),
                Getter = static obj => ((global::Google.GenAI.Types.TunedModelCheckpoint)obj).Epoch,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.TunedModelCheckpoint)obj).Epoch = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Epoch",
                JsonPropertyName = "epoch",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TunedModelCheckpoint).GetProperty("Epoch", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            // Slot 1 keeps Epoch second in the property order.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // Step is configured exactly like Epoch, with its own new converter instance and the
            // JSON name "step".
            var info2 = new JsonPropertyInfoValues<long?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.TunedModelCheckpoint),
                Converter = GetConverterForNullableProperty<long>(new global::Google.GenAI.Serialization.StringToNullableLongConverter(), options),
                Getter = static obj => ((global::Google.GenAI.Types.TunedModelCheckpoint)obj).Step,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.TunedModelCheckpoint)obj).Step = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Step",
                JsonPropertyName = "step",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TunedModelCheckpoint).GetProperty("Step", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(long?), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            // Slot 2 holds Step.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Endpoint is a plain string like CheckpointId, written under "endpoint" and skipped
            // when null.
            var info3 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.TunedModelCheckpoint),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.TunedModelCheckpoint)obj).Endpoint,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.TunedModelCheckpoint)obj).Endpoint = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Endpoint",
                JsonPropertyName = "endpoint",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TunedModelCheckpoint).GetProperty("Endpoint", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            // Last slot; all four entries are now set, so no null remains in the array.
            properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);

            // The caller receives the filled array; order here is the order properties appear in
            // metadata-driven output.
            return properties;
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.TunedModelInfo> TunedModelInfo
        {
            // The first read resolves the contract through Options and stores it in the backing
            // field; later reads return the cached instance without another lookup.
            get => _TunedModelInfo ??= (JsonTypeInfo<global::Google.GenAI.Types.TunedModelInfo>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.TunedModelInfo));
        }

        /// <summary>
        /// Produces the TunedModelInfo contract for the given options, either from a runtime
        /// converter path or from the object metadata below.
        /// </summary>
        private JsonTypeInfo<global::Google.GenAI.Types.TunedModelInfo> Create_TunedModelInfo(JsonSerializerOptions options)
        {
            // When the runtime-converter check succeeds, its jsonTypeInfo is used as is and the
            // object metadata block is skipped entirely.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.TunedModelInfo>(options, out JsonTypeInfo<global::Google.GenAI.Types.TunedModelInfo> jsonTypeInfo))
            {
                // Describes TunedModelInfo as an object built through its parameterless
                // constructor, with properties created lazily by TunedModelInfoPropInit using the
                // captured options.
                var objectInfo = new JsonObjectInfoValues<global::Google.GenAI.Types.TunedModelInfo>
                {
                    // With no parameterized constructor creator, deserialization creates an empty
                    // instance and then assigns each property through its setter.
                    ObjectCreator = static () => new global::Google.GenAI.Types.TunedModelInfo(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => TunedModelInfoPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TunedModelInfo).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = TunedModelInfoSerializeHandler
                };

                // Combines the object description with the options into the final typed contract.
                jsonTypeInfo = JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.TunedModelInfo>(options, objectInfo);
                // No number-handling override at the type level; each property also sets
                // NumberHandling to null.
                jsonTypeInfo.NumberHandling = null;
            }

            // Set on both branches so the returned contract always reports this context as its
            // resolver.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Builds the three property entries for TunedModelInfo: BaseModel, CreateTime and
        /// UpdateTime, in that order.
        /// </summary>
        private static JsonPropertyInfo[] TunedModelInfoPropInit(JsonSerializerOptions options)
        {
            // Three slots, one for each property below.
            var properties = new JsonPropertyInfo[3];

            // BaseModel is a string with the default converter, written as "baseModel" and omitted
            // when null.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.TunedModelInfo),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.TunedModelInfo)obj).BaseModel,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.TunedModelInfo)obj).BaseModel = value!,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BaseModel",
                JsonPropertyName = "baseModel",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TunedModelInfo).GetProperty("BaseModel", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            // Slot 0 makes BaseModel first in metadata-driven output.
            properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);

            // CreateTime is a nullable DateTime with no custom converter, so date formatting comes
            // from the options' own DateTime handling.
            var info1 = new JsonPropertyInfoValues<global::System.DateTime?>
            {
                // The reflection lookup in AttributeProviderFactory matches on name and on the
                // exact type DateTime?, so changing the property's type requires changing it there
                // too.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.TunedModelInfo),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.TunedModelInfo)obj).CreateTime,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.TunedModelInfo)obj).CreateTime = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "CreateTime",
                JsonPropertyName = "createTime",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TunedModelInfo).GetProperty("CreateTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            // Slot 1 holds CreateTime.
            properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

            // UpdateTime mirrors CreateTime, written as "updateTime" and skipped when it has no
            // value.
            var info2 = new JsonPropertyInfoValues<global::System.DateTime?>
            {
                // Same flags as the other properties: a public, non-virtual instance property
                // without JsonInclude or extension data.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.TunedModelInfo),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.TunedModelInfo)obj).UpdateTime,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.TunedModelInfo)obj).UpdateTime = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingDefault,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "UpdateTime",
                JsonPropertyName = "updateTime",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.TunedModelInfo).GetProperty("UpdateTime", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.DateTime?), global::System.Array.Empty<global::System.Type>(), null)!,
            };
            // Slot 2 holds UpdateTime, completing the array.
            properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);

            // Returned array order matches the write order in TunedModelInfoSerializeHandler.
            return properties;
        }

        /// <summary>
        /// Writes TunedModelInfo straight to the writer without consulting per-property metadata;
        /// for example BaseModel "m1" with both times null produces {"baseModel":"m1"}.
        /// </summary>
        private void TunedModelInfoSerializeHandler(Utf8JsonWriter writer, global::Google.GenAI.Types.TunedModelInfo value)
        {
            // A null instance becomes a JSON null rather than an empty object.
            if (value == null)
            {
                // Emits the literal null in place of the object.
                writer.WriteNullValue();
                // Nothing else is written for a null instance, so no start or end object tokens
                // appear.
                return;
            }

            // Every path past the null check opens exactly one object, closed at the end of the
            // method.
            writer.WriteStartObject();

            {
                // The getter is read once so the null check and the write use the same value.
                var value_BaseModel = value.BaseModel;
                // Skipping nulls here matches WhenWritingDefault in the metadata, so both paths
                // omit the same properties.
                if (value_BaseModel != null)
                {
                    // The name written comes from PropName_baseModel and must equal the
                    // "baseModel" JSON name in TunedModelInfoPropInit.
                    writer.WriteString(PropName_baseModel, value_BaseModel);
                }
            }

            {
                // Local copy of CreateTime so it is read once for both the check and the write.
                var value_CreateTime = value.CreateTime;
                // An absent time writes neither the name nor a value.
                if (value_CreateTime != null)
                {
                    // The name is written separately because the value is written by a nested
                    // serializer call.
                    writer.WritePropertyName(PropName_createTime);
                    // Delegates the value to the NullableDateTime contract, so its format follows
                    // that contract rather than any code here.
                    global::System.Text.Json.JsonSerializer.Serialize(writer, value_CreateTime, NullableDateTime);
                }
            }

            {
                // Local copy of UpdateTime, read once.
                var value_UpdateTime = value.UpdateTime;
                // Same omission rule as CreateTime.
                if (value_UpdateTime != null)
                {
                    // Writes the "updateTime" name before the nested value.
                    writer.WritePropertyName(PropName_updateTime);
                    // Uses the same NullableDateTime contract, so both timestamps share one
                    // format.
                    global::System.Text.Json.JsonSerializer.Serialize(writer, value_UpdateTime, NullableDateTime);
                }
            }

            // Closes the object opened before the property blocks.
            writer.WriteEndObject();
        }

        /// <summary>
        /// Defines the source generated JSON serialization contract metadata for a given type.
        /// </summary>
        public JsonTypeInfo<global::Google.GenAI.Types.TuningDataset> TuningDataset
        {
            // Same lazy pattern as TunedModelInfo: the first read resolves through Options and
            // caches the result in the backing field.
            get => _TuningDataset ??= (JsonTypeInfo<global::Google.GenAI.Types.TuningDataset>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.TuningDataset));
        }
    }
}
