using System.Text.Json.Serialization;

namespace Google.GenAI.Types
{
    /// <summary>
    /// An ephemeral auth token is a token that can be used to authenticate a connection to an AI service.
    /// These tokens are intended for use in untrusted client environments and have a configurable lifespan.
    /// </summary>
    [JsonConverter(typeof(JsonModelConverter<AuthToken>))]

    public partial class AuthToken
    {
    }
}
