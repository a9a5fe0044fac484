namespace Google.GenAI.Types {
  /// <summary>
  /// Base of a list response whose items are <typeparamref name="T"/>.
  /// </summary>
  public abstract class BaseListResponse<T> {
  }

  /// <summary>
  /// Base of a paged list response whose items are <typeparamref name="T"/>.
  /// </summary>
  public abstract class ListResponse<T> : BaseListResponse<T> {
  }
}
