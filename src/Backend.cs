namespace Google.GenAI {
  /// <summary>
  /// The service an <see cref="ApiClient"/> talks to.
  /// </summary>
  internal enum Backend {
    GeminiApi,
    VertexAI,
  }
}
