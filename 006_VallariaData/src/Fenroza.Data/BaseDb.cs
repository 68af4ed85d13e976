/*
 * Tracks disposal with one flag, so only the first Dispose call, whether from code or from the
 * finalizer, suppresses finalization and marks the object disposed.
 */
using System;

namespace Fenroza.Data
{
    public class BaseDb: IDisposable
    {
        protected bool _alreadyDisposed;
        public BaseDb()
        {
            _alreadyDisposed = false;
        }
        public void Dispose()
        {
            Dispose(true);
        }
        protected virtual void Dispose(bool isDisposing)
        {
            if (_alreadyDisposed)
                return;
            if (isDisposing)
            {
                GC.SuppressFinalize(this);
            }
            _alreadyDisposed = true;
        }
        ~BaseDb()
        {
            this.Dispose();
        }
    }
}
