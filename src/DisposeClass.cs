/*
 * Dispose pattern base: Dispose runs the overridable Disposing hook at most once, then suppresses
 * finalization; subclasses override Disposing for their cleanup.
 */
using System;
using XLua;
[LuaCallCSharp(GenFlag.No)]
[Hotfix]
public class DisposeClass :IDisposable
{
    bool disposed = false;
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    void Dispose(bool disposing)
    {
        if (disposed)
            return;
        if (disposing)
        {
            Disposing();
        }
        disposed = true;
    }

    protected virtual void Disposing()
    {
    }
}
