namespace Google.GenAI {
  /// <summary>
  /// Factory helpers imported with <c>using static</c> by the model types.
  /// </summary>
  public static class Factories {
  }
}
