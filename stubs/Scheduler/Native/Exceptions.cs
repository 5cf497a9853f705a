// Stand-in for the shared scheduler library's exception helpers.
using System;

namespace DevExpress.XtraScheduler.Native {
    public static class Exceptions {
        public static void ThrowArgumentNullException(string parameterName) {
            throw new ArgumentNullException(parameterName);
        }
    }
}
