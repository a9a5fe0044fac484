/*
 * Describes the AuthConfig type to System.Text.Json in two ways, as part of a partial
 * JsonSerializerContext. AuthConfigPropInit builds seven property descriptors that the
 * metadata-based serializer uses for reading and writing. AuthConfigSerializeHandler writes an
 * AuthConfig straight to a Utf8JsonWriter and hands nested members to sibling handlers and
 * type-info properties of the same context. Both paths use the same camelCase JSON names, and both
 * leave out members whose value is null. The AuthConfigGoogleServiceAccountConfig property
 * resolves its type info from Options on first use and caches it for later reads.
 */
using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using System.Text.Json.Nodes;
using Google.GenAI.Types;

namespace Google.GenAI
{
    internal partial class GenAIJsonContext : JsonSerializerContext
    {
        /// <summary>
        /// Returns one JsonPropertyInfo per AuthConfig property. Each entry pairs a PascalCase CLR
        /// name with a camelCase JSON name, for example ApiKey with "apiKey". It also supplies
        /// static getter and setter lambdas that cast the boxed object back to AuthConfig, so
        /// member access needs no reflection.
        /// </summary>
        private static JsonPropertyInfo[] AuthConfigPropInit(JsonSerializerOptions options)
        {
            // The length 7 must equal the number of descriptors filled in below. Adding an eighth
            // property without enlarging the array throws IndexOutOfRangeException, and leaving a
            // slot empty puts a null entry in the result.
            JsonPropertyInfo[] properties = new JsonPropertyInfo[7];

            // Every descriptor in this method uses WhenWritingNull, so a null ApiKey is left out
            // of the output rather than written as "apiKey":null. The AuthConfigSerializeHandler
            // null checks do the same on the fast path. AttributeProviderFactory runs reflection
            // only when attribute data is requested. It matches a public or non-public instance
            // property with this exact type and no index parameters.
            var info0 = new JsonPropertyInfoValues<string>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthConfig),
                Converter = null,
                Getter = static obj => ((AuthConfig)obj).ApiKey,
                Setter = static (obj, value) => ((AuthConfig)obj).ApiKey = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ApiKey",
                JsonPropertyName = "apiKey",
                AttributeProviderFactory = static () => typeof(AuthConfig).GetProperty("ApiKey", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Converter is null, so the converter for string comes from the options passed in.
            // Swapping the options can change how this property is handled.
            properties[0] = JsonMetadataServices.CreatePropertyInfo<string>(options, info0);

            // ApiKeyConfig is a nested object. With no converter set, its shape comes from
            // whatever type info the options resolve for ApiKeyConfig.
            var info1 = new JsonPropertyInfoValues<ApiKeyConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthConfig),
                Converter = null,
                Getter = static obj => ((AuthConfig)obj).ApiKeyConfig,
                Setter = static (obj, value) => ((AuthConfig)obj).ApiKeyConfig = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "ApiKeyConfig",
                JsonPropertyName = "apiKeyConfig",
                AttributeProviderFactory = static () => typeof(AuthConfig).GetProperty("ApiKeyConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(ApiKeyConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[1] = JsonMetadataServices.CreatePropertyInfo<ApiKeyConfig>(options, info1);

            // AuthType is a nullable enum. Null is skipped on write, and the text or number form
            // used for non-null values is whatever enum converter the options supply.
            var info2 = new JsonPropertyInfoValues<AuthType?>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthConfig),
                Converter = null,
                Getter = static obj => ((AuthConfig)obj).AuthType,
                Setter = static (obj, value) => ((AuthConfig)obj).AuthType = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "AuthType",
                JsonPropertyName = "authType",
                AttributeProviderFactory = static () => typeof(AuthConfig).GetProperty("AuthType", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(AuthType?), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[2] = JsonMetadataServices.CreatePropertyInfo<AuthType?>(options, info2);

            // The last four descriptors follow the same pattern, each for a nested config object
            // type, and each is left out of the output when null.
            var info3 = new JsonPropertyInfoValues<AuthConfigGoogleServiceAccountConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthConfig),
                Converter = null,
                Getter = static obj => ((AuthConfig)obj).GoogleServiceAccountConfig,
                Setter = static (obj, value) => ((AuthConfig)obj).GoogleServiceAccountConfig = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "GoogleServiceAccountConfig",
                JsonPropertyName = "googleServiceAccountConfig",
                AttributeProviderFactory = static () => typeof(AuthConfig).GetProperty("GoogleServiceAccountConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(AuthConfigGoogleServiceAccountConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[3] = JsonMetadataServices.CreatePropertyInfo<AuthConfigGoogleServiceAccountConfig>(options, info3);

            var info4 = new JsonPropertyInfoValues<AuthConfigHttpBasicAuthConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthConfig),
                Converter = null,
                Getter = static obj => ((AuthConfig)obj).HttpBasicAuthConfig,
                Setter = static (obj, value) => ((AuthConfig)obj).HttpBasicAuthConfig = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "HttpBasicAuthConfig",
                JsonPropertyName = "httpBasicAuthConfig",
                AttributeProviderFactory = static () => typeof(AuthConfig).GetProperty("HttpBasicAuthConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(AuthConfigHttpBasicAuthConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[4] = JsonMetadataServices.CreatePropertyInfo<AuthConfigHttpBasicAuthConfig>(options, info4);

            var info5 = new JsonPropertyInfoValues<AuthConfigOauthConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthConfig),
                Converter = null,
                Getter = static obj => ((AuthConfig)obj).OauthConfig,
                Setter = static (obj, value) => ((AuthConfig)obj).OauthConfig = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OauthConfig",
                JsonPropertyName = "oauthConfig",
                AttributeProviderFactory = static () => typeof(AuthConfig).GetProperty("OauthConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(AuthConfigOauthConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[5] = JsonMetadataServices.CreatePropertyInfo<AuthConfigOauthConfig>(options, info5);

            var info6 = new JsonPropertyInfoValues<AuthConfigOidcConfig>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(AuthConfig),
                Converter = null,
                Getter = static obj => ((AuthConfig)obj).OidcConfig,
                Setter = static (obj, value) => ((AuthConfig)obj).OidcConfig = value,
                IgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "OidcConfig",
                JsonPropertyName = "oidcConfig",
                AttributeProviderFactory = static () => typeof(AuthConfig).GetProperty("OidcConfig", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(AuthConfigOidcConfig), global::System.Array.Empty<global::System.Type>(), null),
            };
            properties[6] = JsonMetadataServices.CreatePropertyInfo<AuthConfigOidcConfig>(options, info6);

            // Array order follows the declaration order above. That is the same order in which
            // AuthConfigSerializeHandler emits properties.
            return properties;
        }

        /// <summary>
        /// Writes one AuthConfig as a JSON object without going through the metadata path.
        /// Properties appear in a fixed order, and each is written only when non-null. For example,
        /// an instance with only ApiKey set to "k" produces {"apiKey":"k"}. Adding AuthType would
        /// append "authType" after it.
        /// </summary>
        private void AuthConfigSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, AuthConfig? value)
        {
            // A null root becomes a JSON null literal rather than an empty object.
            if (value is null)
            {
                writer.WriteNullValue();
                // The early return keeps the writer from opening an object for a null value.
                // Without it the next line would start one.
                return;
            }

            // This opens the object, and every WritePropertyName below must run between this call
            // and WriteEndObject.
            writer.WriteStartObject();

            // Each property is read into a local exactly once, so the null test and the write use
            // the same value even if the getter computes it.
            var __value_ApiKey = value.ApiKey;
            if (__value_ApiKey is not null)
            {
                // A string can be written in a single call together with its name, unlike the
                // nested values below.
                writer.WriteString(PropName_apiKey, __value_ApiKey);
            }

            var __value_ApiKeyConfig = value.ApiKeyConfig;
            if (__value_ApiKeyConfig is not null)
            {
                // The name is written first and the nested handler then writes the value.
                // Reversing these two calls would leave the writer in an invalid state.
                writer.WritePropertyName(PropName_apiKeyConfig);
                // The value is known to be non-null here, so the nested handler writes an object
                // rather than a null literal.
                ApiKeyConfigSerializeHandler(writer, __value_ApiKeyConfig);
            }

            var __value_AuthType = value.AuthType;
            if (__value_AuthType is not null)
            {
                writer.WritePropertyName(PropName_authType);
                // The enum is handed to JsonSerializer with the NullableAuthType type info, so its
                // JSON form depends on that type info's converter, not on this method.
                global::System.Text.Json.JsonSerializer.Serialize(writer, __value_AuthType, NullableAuthType);
            }

            var __value_GoogleServiceAccountConfig = value.GoogleServiceAccountConfig;
            if (__value_GoogleServiceAccountConfig is not null)
            {
                writer.WritePropertyName(PropName_googleServiceAccountConfig);
                // The nested handlers below are called in the same way, each only after its
                // property name has been written.
                AuthConfigGoogleServiceAccountConfigSerializeHandler(writer, __value_GoogleServiceAccountConfig);
            }

            var __value_HttpBasicAuthConfig = value.HttpBasicAuthConfig;
            if (__value_HttpBasicAuthConfig is not null)
            {
                writer.WritePropertyName(PropName_httpBasicAuthConfig);
                AuthConfigHttpBasicAuthConfigSerializeHandler(writer, __value_HttpBasicAuthConfig);
            }

            var __value_OauthConfig = value.OauthConfig;
            if (__value_OauthConfig is not null)
            {
                writer.WritePropertyName(PropName_oauthConfig);
                AuthConfigOauthConfigSerializeHandler(writer, __value_OauthConfig);
            }

            var __value_OidcConfig = value.OidcConfig;
            if (__value_OidcConfig is not null)
            {
                writer.WritePropertyName(PropName_oidcConfig);
                AuthConfigOidcConfigSerializeHandler(writer, __value_OidcConfig);
            }

            // This closes the object opened by WriteStartObject. It is reached only on the
            // non-null path.
            writer.WriteEndObject();
        }

        /// <summary>
        /// On first access this calls Options.GetTypeInfo and casts the result to the generic
        /// JsonTypeInfo. It then stores the result in _AuthConfigGoogleServiceAccountConfig, and
        /// later reads return the stored instance. The cast throws if the options return type info
        /// of another shape.
        /// </summary>
        public JsonTypeInfo<AuthConfigGoogleServiceAccountConfig> AuthConfigGoogleServiceAccountConfig => _AuthConfigGoogleServiceAccountConfig ??= (JsonTypeInfo<AuthConfigGoogleServiceAccountConfig>)Options.GetTypeInfo(typeof(AuthConfigGoogleServiceAccountConfig));
    }
}
