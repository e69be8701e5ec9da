/*
 * Keeps a process-wide stack of cleanup handlers and runs them when the application domain unloads
 * or the process exits. The static constructor creates the lock and the single instance, and that
 * instance's constructor subscribes SingletonDomainUnload to both events. AddHandler pushes under
 * the lock and the unload callback walks the stack under the same lock, so registering and running
 * handlers never overlap. Because a Stack enumerates from its top, handlers run in reverse order
 * of registration.
 */
using System;
using System.Collections;
using System.Threading;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

namespace CrtImplementationDetails
{
  internal class ModuleUninitializer : Stack
  {
    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler)
    {
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockTaken);
        // Prepares the delegate ahead of time so it can be called during unload inside a
        // constrained region.
        RuntimeHelpers.PrepareDelegate(handler);
        Push(handler);
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }

    /// <summary>
    /// The lock is created before the instance, so it exists before any AddHandler call can reach
    /// the singleton.
    /// </summary>
    [SecurityCritical]
    static ModuleUninitializer()
    {
      @lock = new object();
      _ModuleUninitializer = new ModuleUninitializer();
    }

    [SecuritySafeCritical]
    private ModuleUninitializer()
    {
      var eventHandler = new EventHandler(SingletonDomainUnload);
      AppDomain.CurrentDomain.DomainUnload += eventHandler;
      AppDomain.CurrentDomain.ProcessExit += eventHandler;
    }

    [PrePrepareMethod]
    [SecurityCritical]
    private void SingletonDomainUnload(object source, EventArgs arguments)
    {
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockTaken);
        IEnumerator enumerator = GetEnumerator();
        try
        {
          // Entries are not popped, so each raised event invokes every handler registered so far.
          // A handler that throws stops the rest, and the finally blocks still release the
          // enumerator and the lock.
          while (enumerator.MoveNext())
          {
            var handler = (EventHandler)enumerator.Current;
            handler.Invoke(source, arguments);
          }
        }
        finally
        {
          IDisposable disposable = enumerator as IDisposable;
          if (disposable != null)
          {
            disposable.Dispose();
          }
        }
      }
      finally
      {
        if (lockTaken)
        {
          Monitor.Exit(@lock);
        }
      }
    }

    private static readonly object @lock;
    [ComVisible(false)]
    internal static ModuleUninitializer _ModuleUninitializer;
  }

  [Serializable]
  internal class OpenMPWithMultipleAppdomainsException : Exception
  {
    /// <summary>
    /// Serialization constructor, so the exception can be rebuilt from SerializationInfo.
    /// </summary>
    protected OpenMPWithMultipleAppdomainsException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
    {
    }
    public OpenMPWithMultipleAppdomainsException()
    {
    }
  }
}
