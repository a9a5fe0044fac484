using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using Google.GenAI.Converters;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Google.GenAI.Types;

namespace Google.GenAI.Types {
[GeneratedCode("jsonschema2csharp", "0.2.28"), Serializable]
public partial class CreateAuthTokenConfig
{
    /// <summary>
    /// Used to override HTTP request options.
    /// </summary>
    [JsonPropertyName("httpOptions")]
    [JsonInclude, JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpOptions? HttpOptions {
      get;
      set;
    }
}

[GeneratedCode("jsonschema2csharp", "0.2.28"), Serializable]
public partial class AuthToken
{
    [JsonPropertyName("name")]
    [JsonInclude, JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? Name {
      get;
      set;
    }

    [JsonPropertyName("sdkHttpResponse")]
    [JsonInclude, JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HttpResponse? SdkHttpResponse {
      get;
      set;
    }
}

[GeneratedCode("jsonschema2csharp", "0.2.28"), Serializable]
public partial class GenerationConfig
{
    /// <summary>
    /// Optional. Configuration for thinking features. An error will be returned if this field is set for models that don't support thinking.
    /// </summary>
    [JsonPropertyName("thinkingConfig")]
    [JsonInclude, JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public GenerationConfigThinkingConfig? ThinkingConfig {
      get;
      set;
    }
}
}
