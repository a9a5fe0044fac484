/*
 * Supplies System.Text.Json metadata and direct-write serializers for the log-probability
 * candidate types, and starts the same setup for MaskReferenceConfig. Each public metadata
 * property lazily asks Options for its type info and caches it. That request comes back through
 * the context to a Create_ method. The Create_ method either adopts a runtime custom converter
 * from the options or builds object metadata. That metadata pairs a parameterless constructor, a
 * lazily run property-init method and a serialize handler. The handlers write JSON straight to a
 * Utf8JsonWriter using the context's PropName_ fields and nested type infos, and skip null members
 * the same way the WhenWritingNull settings do.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Builds the three property descriptors for LogprobsResultCandidate from the given options
        /// alone, so it is static and can run whenever metadata is first needed. The getters and
        /// setters cast obj to LogprobsResultCandidate, so passing any other object type throws
        /// InvalidCastException.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LogprobsResultCandidatePropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The array length must equal the number of slots filled below; adding a member means
            // growing this size and adding a matching slot, or a null entry is left behind.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>> proper0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<double>>
            {
                // WhenWritingNull drops a null LogProbability on output, which matches the null
                // check in LogprobsResultCandidateSerializeHandler. PropertyName is the CLR name,
                // while JsonPropertyName is the camel-cased key used on the wire.
                // AttributeProviderFactory uses reflection only when something asks for the
                // property's attributes.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LogprobsResultCandidate),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LogprobsResultCandidate)obj).LogProbability,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LogprobsResultCandidate)obj).LogProbability = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "LogProbability",
                JsonPropertyName = "logProbability",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LogprobsResultCandidate).GetProperty("LogProbability", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<double>), global::System.Array.Empty<global::System.Type>(), null)
            };
            // CreatePropertyInfo binds the descriptor to these options; the slot index fixes the
            // order in which metadata-driven serialization visits the properties.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<double>>(options, proper0);
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> proper1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>
            {
                // Token is a reference-typed string, so null here means absent and is omitted on
                // write just like the nullable numbers.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LogprobsResultCandidate),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LogprobsResultCandidate)obj).Token,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LogprobsResultCandidate)obj).Token = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Token",
                JsonPropertyName = "token",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LogprobsResultCandidate).GetProperty("Token", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, proper1);
            // TokenId is a nullable int, so an unset id stays null and is skipped on write rather
            // than appearing as 0.
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>> proper2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Nullable<int>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LogprobsResultCandidate),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LogprobsResultCandidate)obj).TokenId,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LogprobsResultCandidate)obj).TokenId = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TokenId",
                JsonPropertyName = "tokenId",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LogprobsResultCandidate).GetProperty("TokenId", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<int>), global::System.Array.Empty<global::System.Type>(), null)
            };
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Nullable<int>>(options, proper2);
            // The returned array is consumed once by the object metadata built in a Create_
            // method, through its PropertyMetadataInitializer.
            return properties;
        }

        /// <summary>
        /// Writes a LogprobsResultCandidate without going through per-property metadata. A null
        /// instance becomes a JSON null, and each null member is left out entirely. For example,
        /// LogProbability -0.5, Token null and TokenId 7 produce
        /// {"logProbability":-0.5,"tokenId":7}. The members are written in the same order as the
        /// property-init slots. The skip rules here must stay in line with the WhenWritingNull
        /// settings above, or the two serialization paths would disagree.
        /// </summary>
        private void LogprobsResultCandidateSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.LogprobsResultCandidate value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            global::System.Nullable<double> value0 = value.LogProbability;
            if (value0 != null)
            {
                writer.WritePropertyName(PropName_logProbability);
                // The number is written through the context's NullableDouble type info instead of
                // a raw WriteNumberValue, so the converter that type info carries decides the
                // format.
                global::System.Text.Json.JsonSerializer.Serialize<global::System.Nullable<double>>(writer, value0, this.NullableDouble);
            }
            string value1 = value.Token;
            if (value1 != null)
            {
                // Strings are written inline with WriteString, which performs the JSON escaping
                // itself.
                writer.WriteString(PropName_token, value1);
            }
            global::System.Nullable<int> value2 = value.TokenId;
            if (value2 != null)
            {
                writer.WritePropertyName(PropName_tokenId);
                global::System.Text.Json.JsonSerializer.Serialize<global::System.Nullable<int>>(writer, value2, this.NullableInt32);
            }
            writer.WriteEndObject();
        }

        /// <summary>Metadata for <see cref="global::Google.GenAI.Types.LogprobsResultTopCandidates"/>.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.LogprobsResultTopCandidates> LogprobsResultTopCandidates
        {
            // The first read resolves through Options.GetTypeInfo, which routes back into this
            // context's Create_ method. Later reads return the cached field. The null-forgiving
            // operator assumes the options can always resolve this type.
            get => _LogprobsResultTopCandidates ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.LogprobsResultTopCandidates>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.LogprobsResultTopCandidates))!;
        }

        /// <summary>
        /// Prefers a custom converter registered at runtime in options for this type; only when
        /// none is found does it assemble object metadata from the constructor, the property
        /// initializer and the fast serialize handler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.LogprobsResultTopCandidates> Create_LogprobsResultTopCandidates(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.LogprobsResultTopCandidates>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.LogprobsResultTopCandidates> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.LogprobsResultTopCandidates>
                {
                    // The object is created through its parameterless constructor, and properties
                    // are then filled through the setters defined in
                    // LogprobsResultTopCandidatesPropInit.
                    ObjectCreator = static () => new global::Google.GenAI.Types.LogprobsResultTopCandidates(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => LogprobsResultTopCandidatesPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LogprobsResultTopCandidates).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = LogprobsResultTopCandidatesSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.LogprobsResultTopCandidates>(options, objectInfo);
                // A null NumberHandling leaves number handling to whatever the options specify.
                jsonTypeInfo.NumberHandling = null;
            }
            // The resolver is stamped in both branches, so even a converter-backed type info
            // records this context as its origin.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }

        /// <summary>
        /// Describes the single Candidates list property of LogprobsResultTopCandidates, which has
        /// the same casting and WhenWritingNull rules as the candidate properties above.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] LogprobsResultTopCandidatesPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // One slot, matching the single property filled below.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[1];
            global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.LogprobsResultCandidate>> proper0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::System.Collections.Generic.List<global::Google.GenAI.Types.LogprobsResultCandidate>>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Google.GenAI.Types.LogprobsResultTopCandidates),
                Converter = null,
                Getter = static obj => ((global::Google.GenAI.Types.LogprobsResultTopCandidates)obj).Candidates,
                Setter = static (obj, value) => ((global::Google.GenAI.Types.LogprobsResultTopCandidates)obj).Candidates = value,
                IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "Candidates",
                JsonPropertyName = "candidates",
                AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.LogprobsResultTopCandidates).GetProperty("Candidates", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Collections.Generic.List<global::Google.GenAI.Types.LogprobsResultCandidate>), global::System.Array.Empty<global::System.Type>(), null)
            };
            // The list type needs its own metadata from these options, so element candidates are
            // handled through the candidate metadata set up in this context.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::System.Collections.Generic.List<global::Google.GenAI.Types.LogprobsResultCandidate>>(options, proper0);
            return properties;
        }

        /// <summary>
        /// Writes a LogprobsResultTopCandidates object. A null instance becomes JSON null; a null
        /// Candidates list is omitted, giving {}. A non-null list hands its array body to
        /// ListLogprobsResultCandidateSerializeHandler after the "candidates" key is written.
        /// </summary>
        private void LogprobsResultTopCandidatesSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.LogprobsResultTopCandidates value)
        {
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }
            writer.WriteStartObject();
            global::System.Collections.Generic.List<global::Google.GenAI.Types.LogprobsResultCandidate> value0 = value.Candidates;
            if (value0 != null)
            {
                writer.WritePropertyName(PropName_candidates);
                // The property name must be written before the list handler runs, since that
                // handler writes only the value that follows the key.
                ListLogprobsResultCandidateSerializeHandler(writer, value0);
            }
            writer.WriteEndObject();
        }

        /// <summary>Metadata for <see cref="global::Google.GenAI.Types.MaskReferenceConfig"/>.</summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.MaskReferenceConfig> MaskReferenceConfig
        {
            // Uses the same lazy pattern as above: the first access resolves through Options and
            // later reads come from the cached field.
            get => _MaskReferenceConfig ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.MaskReferenceConfig>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.MaskReferenceConfig))!;
        }

        /// <summary>
        /// Follows the same steps as Create_LogprobsResultTopCandidates: a runtime custom converter
        /// takes precedence. Otherwise the type info is built from the parameterless constructor,
        /// MaskReferenceConfigPropInit run lazily with the captured options, and
        /// MaskReferenceConfigSerializeHandler.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.MaskReferenceConfig> Create_MaskReferenceConfig(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Google.GenAI.Types.MaskReferenceConfig>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.MaskReferenceConfig> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Google.GenAI.Types.MaskReferenceConfig>
                {
                    ObjectCreator = static () => new global::Google.GenAI.Types.MaskReferenceConfig(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => MaskReferenceConfigPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.MaskReferenceConfig).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
                    SerializeHandler = MaskReferenceConfigSerializeHandler
                };
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Google.GenAI.Types.MaskReferenceConfig>(options, objectInfo);
                jsonTypeInfo.NumberHandling = null;
            }
            // As above, the originating resolver is set whether or not a custom converter supplied
            // the type info.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}
