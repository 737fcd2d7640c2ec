namespace Proto {
  /// <summary>
  /// The outcome a server answer carries; the names are those the program checks.
  /// </summary>
  public enum Result {
    OK = 0,
    Error = 1,
    WrongCredential = 2,
    IncompatibleVersion = 3,
    EmailExists = 4,
    EmailNotExists = 5,
    TooManyDevicesPerUser = 6,
    GiftApplied = 7,
    GiftAlreadyApplied = 8,
  }
}
