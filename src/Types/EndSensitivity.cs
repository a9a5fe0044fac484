/*
 * Three members, valued 0, 1 and 2 in order, serialized through EndSensitivityConverter.
 */
using System.Text.Json.Serialization;

namespace Google.GenAI.Types {
  [JsonConverter(typeof(EndSensitivityConverter))]
  public enum EndSensitivity {
    END_SENSITIVITY_UNSPECIFIED,
    END_SENSITIVITY_LOW,
    END_SENSITIVITY_HIGH,
  }
}
