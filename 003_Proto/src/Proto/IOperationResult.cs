namespace Proto {
  /// <summary>
  /// A server answer with a result code, which CallCompletedEventArgs copies into its Result.
  /// </summary>
  public interface IOperationResult {
    Result Result { get; }
  }
}
