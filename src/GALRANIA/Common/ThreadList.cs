using System;
using System.Threading;

namespace GALRANIA.Common {
  // The threads still at work: each one calls Remove() when it ends, and Dispose() waits for them all.
  internal class ThreadList : IDisposable {
    internal void Remove() {
      lock (m_Lock) {
        --m_Count;
        Monitor.PulseAll(m_Lock);
      }
    }

    public void Dispose() {
      lock (m_Lock) {
        while (0 < m_Count) { Monitor.Wait(m_Lock); }
      }
    }

    private readonly object m_Lock = new object();
    private int m_Count;
  }
}
