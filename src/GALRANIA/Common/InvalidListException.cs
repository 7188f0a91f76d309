/*
 * Exception for a malformed number list; Message returns the constructor's text or a default.
 */
using System;

namespace GALRANIA.Common {
  internal class InvalidListException : Exception {
    internal InvalidListException() { }

    internal InvalidListException(string message) { m_Message = message; }

    public override string Message { get { return m_Message; } }
    private readonly string m_Message = "This is an invalid list.";
  }
}
