/*
 * Declares one method that maps named string-array parameters to named string-array results.
 */
using System.Collections.Generic;

namespace CB_ProductInfo {
  public interface ICbProductInfo {
    IDictionary<string, string[]> ProductInfos(IDictionary<string, string[]> parameters);
  }
}
