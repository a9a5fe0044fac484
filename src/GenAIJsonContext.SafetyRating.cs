/*
 * Describes to System.Text.Json how to read and write a SafetyRating, as part of the shared
 * GenAIJsonContext. SafetyRatingPropInit builds metadata for seven nullable properties: names,
 * wire names, getters, setters and skipping when null. The serializer uses that metadata for
 * reading and for general writing. SafetyRatingSerializeHandler writes the same seven members
 * directly to a Utf8JsonWriter in a fixed order, omitting nulls, so its output must stay in step
 * with the metadata. The SafetySetting property lazily resolves and caches type info for a
 * neighbouring type through the context's Options.
 */
using System;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using Google.GenAI.Types;

namespace Google.GenAI;

internal partial class GenAIJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
    /// <summary>
    /// Returns one JsonPropertyInfo per SafetyRating property, bound to the given options. Each
    /// entry pairs a CLR property name with its camelCase wire name and holds boxed getter and
    /// setter lambdas. Every entry sets IgnoreCondition to WhenWritingNull, so a null value is left
    /// out on write but is still accepted on read.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] SafetyRatingPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
        // The length of 7 must equal the number of infoN blocks below; adding a property without
        // enlarging the array throws IndexOutOfRangeException at the new index.
        var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[7];
        // Converter is null, so the converter for bool? is resolved from the options passed in
        // rather than fixed here.
        var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<bool?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.SafetyRating),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.SafetyRating)obj).Blocked,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.SafetyRating)obj).Blocked = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Blocked",
            JsonPropertyName = "blocked",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.SafetyRating).GetProperty("Blocked", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<bool>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
        // How HarmCategory values appear in JSON, as names or as numbers, depends on the converter
        // the options resolve for HarmCategory?, since none is set here.
        var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.HarmCategory?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.SafetyRating),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.SafetyRating)obj).Category,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.SafetyRating)obj).Category = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Category",
            JsonPropertyName = "category",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.SafetyRating).GetProperty("Category", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::Google.GenAI.Types.HarmCategory>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
        // The wire name overwrittenThreshold maps to the OverwrittenThreshold property, which has
        // type HarmBlockThreshold?.
        var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.HarmBlockThreshold?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.SafetyRating),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.SafetyRating)obj).OverwrittenThreshold,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.SafetyRating)obj).OverwrittenThreshold = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "OverwrittenThreshold",
            JsonPropertyName = "overwrittenThreshold",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.SafetyRating).GetProperty("OverwrittenThreshold", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::Google.GenAI.Types.HarmBlockThreshold>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);
        var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.HarmProbability?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.SafetyRating),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.SafetyRating)obj).Probability,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.SafetyRating)obj).Probability = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Probability",
            JsonPropertyName = "probability",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.SafetyRating).GetProperty("Probability", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::Google.GenAI.Types.HarmProbability>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);
        // NumberHandling is null, so whether ProbabilityScore may be read from a quoted string
        // follows the options' NumberHandling setting.
        var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.SafetyRating),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.SafetyRating)obj).ProbabilityScore,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.SafetyRating)obj).ProbabilityScore = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ProbabilityScore",
            JsonPropertyName = "probabilityScore",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.SafetyRating).GetProperty("ProbabilityScore", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<double>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);
        var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Google.GenAI.Types.HarmSeverity?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.SafetyRating),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.SafetyRating)obj).Severity,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.SafetyRating)obj).Severity = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Severity",
            JsonPropertyName = "severity",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.SafetyRating).GetProperty("Severity", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<global::Google.GenAI.Types.HarmSeverity>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);
        // Configured like info4, another double? score.
        var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<double?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Google.GenAI.Types.SafetyRating),
            Converter = null,
            Getter = static obj => ((global::Google.GenAI.Types.SafetyRating)obj).SeverityScore,
            Setter = static (obj, value) => ((global::Google.GenAI.Types.SafetyRating)obj).SeverityScore = value,
            IgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "SeverityScore",
            JsonPropertyName = "severityScore",
            AttributeProviderFactory = static () => typeof(global::Google.GenAI.Types.SafetyRating).GetProperty("SeverityScore", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::System.Nullable<double>), global::System.Array.Empty<global::System.Type>(), null),
        };
        properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info6);
        // Positions 0 to 6 follow the order in which the properties are listed above.
        return properties;
    }

    /// <summary>
    /// Writes SafetyRating JSON straight to the writer without consulting the property array.
    /// Members appear in the order blocked, category, overwrittenThreshold, probability,
    /// probabilityScore, severity, severityScore, and any null one is skipped. Example: Blocked =
    /// true, ProbabilityScore = 0.5 and everything else null gives
    /// {"blocked":true,"probabilityScore":0.5}.
    /// </summary>
    private void SafetyRatingSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Google.GenAI.Types.SafetyRating? value)
    {
        // A null rating becomes the JSON literal null instead of an empty object.
        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // The property is read once into a local, so the null test and the written value come from
        // the same read.
        bool? valueBlocked = value.Blocked;
        if (valueBlocked != null)
        {
            // PropName_blocked must hold the same text as JsonPropertyName in info0; otherwise
            // this writer and the metadata-driven reader disagree on the key.
            writer.WritePropertyName(PropName_blocked);
            // Formatting of the value is delegated to the NullableBoolean type info of this
            // context, so any converter configured there also governs this path.
            global::System.Text.Json.JsonSerializer.Serialize(writer, valueBlocked, NullableBoolean);
        }

        global::Google.GenAI.Types.HarmCategory? valueCategory = value.Category;
        if (valueCategory != null)
        {
            writer.WritePropertyName(PropName_category);
            // The NullableHarmCategory type info decides the enum's wire form here, and it must
            // match what reading through info1 expects.
            global::System.Text.Json.JsonSerializer.Serialize(writer, valueCategory, NullableHarmCategory);
        }

        global::Google.GenAI.Types.HarmBlockThreshold? valueOverwrittenThreshold = value.OverwrittenThreshold;
        if (valueOverwrittenThreshold != null)
        {
            writer.WritePropertyName(PropName_overwrittenThreshold);
            global::System.Text.Json.JsonSerializer.Serialize(writer, valueOverwrittenThreshold, NullableHarmBlockThreshold);
        }

        global::Google.GenAI.Types.HarmProbability? valueProbability = value.Probability;
        if (valueProbability != null)
        {
            writer.WritePropertyName(PropName_probability);
            global::System.Text.Json.JsonSerializer.Serialize(writer, valueProbability, NullableHarmProbability);
        }

        double? valueProbabilityScore = value.ProbabilityScore;
        if (valueProbabilityScore != null)
        {
            writer.WritePropertyName(PropName_probabilityScore);
            // ProbabilityScore and SeverityScore both go through the NullableDouble type info, so
            // a change there affects both scores.
            global::System.Text.Json.JsonSerializer.Serialize(writer, valueProbabilityScore, NullableDouble);
        }

        global::Google.GenAI.Types.HarmSeverity? valueSeverity = value.Severity;
        if (valueSeverity != null)
        {
            writer.WritePropertyName(PropName_severity);
            global::System.Text.Json.JsonSerializer.Serialize(writer, valueSeverity, NullableHarmSeverity);
        }

        double? valueSeverityScore = value.SeverityScore;
        if (valueSeverityScore != null)
        {
            writer.WritePropertyName(PropName_severityScore);
            global::System.Text.Json.JsonSerializer.Serialize(writer, valueSeverityScore, NullableDouble);
        }

        // When all seven members are null, the result is {}, not null.
        writer.WriteEndObject();
    }

    /// <summary>
    /// The ??= operator calls Options.GetTypeInfo only while _SafetySetting is null, then caches
    /// the result. Two threads reading this for the first time at once can both call GetTypeInfo;
    /// the second assignment simply replaces the first.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.SafetySetting> SafetySetting => _SafetySetting ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Google.GenAI.Types.SafetySetting>)Options.GetTypeInfo(typeof(global::Google.GenAI.Types.SafetySetting));
}
