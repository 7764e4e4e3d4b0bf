// Stand-in for the VALMEBEX.IceLink SDK's promise/future types (Future<T>, Promise<T>, FutureState) and its delegate types.
using System;
using System.Collections.Generic;
using System.Threading;

namespace VALMEBEX.IceLink
{
    public delegate void Action0();
    public delegate void Action1<T>(T p);
    public delegate void Action2<T1, T2>(T1 p1, T2 p2);
    public delegate R Function0<R>();
    public delegate R Function1<T, R>(T p);

    public enum FutureState
    {
        Pending,
        Resolved,
        Rejected
    }

    /// <summary>
    /// The result of an asynchronous operation. Callbacks added after settling run at once.
    /// </summary>
    public abstract class Future<T>
    {
        private readonly object _lock = new object();
        private readonly ManualResetEventSlim _settled = new ManualResetEventSlim(false);
        private readonly List<Action> _callbacks = new List<Action>();

        public FutureState State { get; private set; }
        public T Result { get; private set; }
        public Exception Exception { get; private set; }

        protected bool Settle(FutureState state, T result, Exception exception)
        {
            List<Action> callbacks;
            lock (_lock)
            {
                if (State != FutureState.Pending)
                {
                    return false;
                }
                Result = result;
                Exception = exception;
                State = state;
                callbacks = new List<Action>(_callbacks);
                _callbacks.Clear();
            }
            _settled.Set();
            foreach (var callback in callbacks)
            {
                callback();
            }
            return true;
        }

        private void OnSettled(Action callback)
        {
            lock (_lock)
            {
                if (State == FutureState.Pending)
                {
                    _callbacks.Add(callback);
                    return;
                }
            }
            callback();
        }

        public Future<T> Then(Action1<T> resolveAction)
        {
            return Then(resolveAction, null);
        }

        public Future<T> Then(Action1<T> resolveAction, Action1<Exception> rejectAction)
        {
            var promise = new Promise<T>();
            OnSettled(() =>
            {
                if (State == FutureState.Resolved)
                {
                    try
                    {
                        resolveAction?.Invoke(Result);
                        promise.Resolve(Result);
                    }
                    catch (Exception ex)
                    {
                        promise.Reject(ex);
                    }
                }
                else
                {
                    rejectAction?.Invoke(Exception);
                    promise.Reject(Exception);
                }
            });
            return promise;
        }

        public Future<R> Then<R>(Function1<T, Future<R>> resolveFunction)
        {
            return Then(resolveFunction, null);
        }

        public Future<R> Then<R>(Function1<T, Future<R>> resolveFunction, Action1<Exception> rejectAction)
        {
            var promise = new Promise<R>();
            OnSettled(() =>
            {
                if (State == FutureState.Resolved)
                {
                    try
                    {
                        var next = resolveFunction(Result);
                        if (next == null)
                        {
                            promise.Resolve(default(R));
                            return;
                        }
                        next.Then(r => { promise.Resolve(r); }, e => { promise.Reject(e); });
                    }
                    catch (Exception ex)
                    {
                        promise.Reject(ex);
                    }
                }
                else
                {
                    rejectAction?.Invoke(Exception);
                    promise.Reject(Exception);
                }
            });
            return promise;
        }

        public Future<T> Fail(Action1<Exception> rejectAction)
        {
            return Then(null, rejectAction);
        }

        /// <summary>
        /// Blocks until the future settles; throws the rejection.
        /// </summary>
        public T WaitForResult()
        {
            _settled.Wait();
            if (State == FutureState.Rejected)
            {
                throw Exception ?? new Exception("Future was rejected.");
            }
            return Result;
        }

        public bool WaitForResult(int timeoutMilliseconds)
        {
            return _settled.Wait(timeoutMilliseconds);
        }
    }

    public class Promise<T> : Future<T>
    {
        public bool Resolve(T result)
        {
            return Settle(FutureState.Resolved, result, null);
        }

        public bool Reject(Exception exception)
        {
            return Settle(FutureState.Rejected, default(T), exception ?? new Exception("Rejected."));
        }

        public static Future<T> ResolveNow(T result)
        {
            var promise = new Promise<T>();
            promise.Resolve(result);
            return promise;
        }

        public static Future<T> RejectNow(Exception exception)
        {
            var promise = new Promise<T>();
            promise.Reject(exception);
            return promise;
        }
    }
}
