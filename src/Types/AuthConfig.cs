/*
 * Holds authentication settings as JSON: a key string, a key config, an auth type and four nested
 * config objects. Every property is omitted when null, so only the ones that are set get written.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  public partial class AuthConfig {
    [JsonPropertyName("apiKey")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string ApiKey { get; set; }

    [JsonPropertyName("apiKeyConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public ApiKeyConfig ApiKeyConfig { get; set; }

    /// <summary>
    /// AuthType is a nullable enum, so an unset type is left out rather than written as the enum's
    /// default.
    /// </summary>
    [JsonPropertyName("authType")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AuthType? AuthType { get; set; }

    [JsonPropertyName("googleServiceAccountConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AuthConfigGoogleServiceAccountConfig GoogleServiceAccountConfig { get; set; }

    [JsonPropertyName("httpBasicAuthConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AuthConfigHttpBasicAuthConfig HttpBasicAuthConfig { get; set; }

    [JsonPropertyName("oauthConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AuthConfigOauthConfig OauthConfig { get; set; }

    [JsonPropertyName("oidcConfig")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public AuthConfigOidcConfig OidcConfig { get; set; }
  }
}
