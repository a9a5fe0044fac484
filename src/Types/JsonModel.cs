namespace Google.GenAI.Types {
  /// <summary>
  /// Base of the SDK's model types.
  /// </summary>
  public abstract class JsonModel {
  }
}
