// Stand-in for the maker's activation server, which can't be had here: it refuses every code.
using System;

namespace GALRANIA.Common {
  internal static class ActivationServer {
    // Whether activationCode activates productName on the host expressId; an accepted code comes
    // with its expiration date (DateTime.MaxValue where it never expires).
    internal static bool Check(string expressId, string productName, string activationCode, out DateTime expirationDate) {
      expirationDate = DateTime.MinValue;
      return false;
    }
  }
}
