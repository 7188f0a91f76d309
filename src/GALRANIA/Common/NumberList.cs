/*
 * Parses comma-separated lists of whole numbers and inclusive ranges, such as "1-3, 5, -2--1".
 * Each Get helper checks the leading character, throws InvalidListException on a mismatch and
 * returns the trimmed remainder, so the string is consumed from the front. Validate checks syntax
 * only. The Evaluate overloads return the selected numbers in first-seen order, without
 * duplicates, and count negatives back from the end.
 */
using System;
using System.Collections.Generic;

namespace GALRANIA.Common {
  internal class NumberList {
    private static bool IsMinus(char ch) { return '-' == ch; }

    private static bool IsComma(char ch) { return ',' == ch; }

    private static bool IsDigitNot0(char ch) { return Char.IsDigit(ch) && !('0' == ch); }

    private static bool IsDigit(char ch) { return Char.IsDigit(ch); }

    private static string GetSpaces(string str) { return str.Trim(); }

    private static string GetMinus(string str) {
      if ((0 == str.Length) || !IsMinus(str[0])) { throw new InvalidListException(); }
      return GetSpaces(str.Substring(1));
    }

    private static string GetComma(string str) {
      if ((0 == str.Length) || !IsComma(str[0])) { throw new InvalidListException(); }
      return GetSpaces(str.Substring(1));
    }

    /// <summary>
    /// A number must start with 1 to 9, so 0 and leading zeros are rejected.
    /// </summary>
    private static string GetDigitNot0(string str) {
      if ((0 == str.Length) || !IsDigitNot0(str[0])) { throw new InvalidListException(); }
      return str.Substring(1);
    }

    private static string GetDigit(string str) {
      if ((0 == str.Length) || !IsDigit(str[0])) { throw new InvalidListException(); }
      return str.Substring(1);
    }

    private static string GetDigits(string str) {
      str = GetDigitNot0(str);
      while ((0 != str.Length) && IsDigit(str[0])) { str = GetDigit(str); }
      return GetSpaces(str);
    }

    /// <summary>
    /// Example: "12 ,3" leaves ",3" after the digits, so "12 " is converted to 12. Too many digits
    /// make Convert throw OverflowException rather than InvalidListException.
    /// </summary>
    private static string GetNumber(string str, out int value) {
      bool isMinus = false;
      if ((0 != str.Length) && IsMinus(str[0])) {
        // The remainder after the minus is trimmed, so "- 3" reads as -3.
        str = GetMinus(str);
        isMinus = true;
      }
      var copy = str;
      str = GetDigits(str);
      value = (isMinus ? (-1) : 1) * Convert.ToInt32(copy.Substring(0, copy.Length - str.Length));
      return GetSpaces(str);
    }

    private static string GetRange(string str, ICollection<int> selectedItems, int count) {
      bool isRange = false;
      int value1;
      int value2 = 0;
      str = GetNumber(str, out value1);
      if ((0 != str.Length) && IsMinus(str[0])) {
        str = GetMinus(str);
        str = GetNumber(str, out value2);
        isRange = true;
      }

      if (null != selectedItems) {
        // Negatives count back from the end: with count 10, -1 becomes 10 and -3 becomes 8; with
        // count below 0, n is 0, so -1 becomes 0.
        var n = (0 > count) ? 0 : count;
        if (0 > value1) { value1 = n + 1 + value1; }
        if (0 > value2) { value2 = n + 1 + value2; }

        if (false == isRange) {
          if (((0 > count) || Utilities.In(value1, 1, count)) && !selectedItems.Contains(value1)) { selectedItems.Add(value1); }
        }
        else {
          // Range ends are compared after conversion: with count 5, "2--1" selects 2 to 5, while
          // "4-2" throws.
          if (value1 > value2) {
            throw new InvalidListException(string.Format("Invalid range: {0} - {1}", value1, value2));
          }
          if (-1 < count) {
            for (int i = value1; i <= value2; i++) {
              if (Utilities.In(i, 1, count) && !selectedItems.Contains(i)) { selectedItems.Add(i); }
            }
          }
          else {
            for (int i = value1; i <= value2; i++) {
              if (!selectedItems.Contains(i)) { selectedItems.Add(i); }
            }
          }
        }
      }
      else {
        // Without a count, only ends of the same sign can be ordered, so "5-3" and "-1--3" throw
        // while "3--1" passes.
        if (isRange && ((0 < value1 && 0 < value2) || (0 > value1 && 0 > value2)) && value1 > value2) {
          throw new InvalidListException(string.Format("Invalid range: {0} - {1}", value1, value2));
        }
      }

      return GetSpaces(str);
    }

    internal static void Validate(string list) {
      var str = GetSpaces(list);
      str = GetRange(str, null, 0);
      while (0 != str.Length) {
        str = GetComma(str);
        str = GetRange(str, null, 0);
      }
    }

    internal static List<int> Evaluate(string list, int count) {
      // An empty or blank list also throws, because the first number needs a digit.
      if (0 > count) { throw new InvalidListException(string.Format("Invalid count: {0}", count)); }

      var selectedItems = new List<int>();

      var str = GetSpaces(list);
      str = GetRange(str, selectedItems, count);
      while (0 != str.Length) {
        str = GetComma(str);
        str = GetRange(str, selectedItems, count);
      }

      return selectedItems;
    }

    internal static List<int> Evaluate(string list) {
      var selectedItems = new List<int>();

      var str = GetSpaces(list);
      // Count -1 turns off the 1..count filter.
      str = GetRange(str, selectedItems, -1);
      while (0 != str.Length) {
        str = GetComma(str);
        str = GetRange(str, selectedItems, -1);
      }

      return selectedItems;
    }
  }
}
