using System;

namespace GALRANIA.Common {
  // An export connector installed in the host; the connector list shows its name.
  internal class ConnectorInfo {
    internal ConnectorInfo(Guid guid, string name) {
      Guid = guid;
      Name = name;
    }

    internal Guid Guid { get; }
    internal string Name { get; }

    public override string ToString() { return Name; }
  }
}
