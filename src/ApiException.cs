using System;

namespace Google.GenAI {
  /// <summary>
  /// An error answer of the API: the HTTP status code, the server's message and its status word.
  /// </summary>
  public class ApiException : Exception {
    public ApiException(int code, string message, string? status) : base(message) {
      Code = code;
      Status = status;
    }

    /// <summary>The HTTP status code of the answer.</summary>
    public int Code { get; }

    /// <summary>The server's status word, such as NOT_FOUND, when it gave one.</summary>
    public string? Status { get; }
  }
}
