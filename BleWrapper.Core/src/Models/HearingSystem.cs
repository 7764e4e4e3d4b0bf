using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig;

namespace BleWrapper.Core.Models
{
    public class HearingSystem
    {
        #region fields

        public HearingAid Left { get; private set; }
        public HearingAid Right { get; private set; }

        public List<HearingAid> HearingAids { get; private set; }

        /// <summary>
        /// Indicater on the setup for this hearing system.
        /// </summary>
        public enum SetUp
        {
            Empty,
            Monaural,
            Binaural
        }
        /// <summary>
        /// Set only in the constructor. The IsEmpty, IsMonaural and IsBinaural checks rely on it
        /// instead of on Left and Right.
        /// </summary>
        private SetUp HearingAidSetUp { get; }

        public event EventHandler<Core.ConnectionState> OnSystemConnectionStateChange;
        public Core.ConnectionState ConnectionState { get; private set; } = Core.ConnectionState.Undefined;

        #endregion

        #region constructor
        /// <summary>
        /// Which setup is chosen depends only on which arguments are null. The setup, Left and
        /// Right are fixed after construction, and the initial state is copied without raising the
        /// event.
        /// </summary>
        public HearingSystem(HearingAid left = null, HearingAid right = null)
        {
            // No hearing aids. Strange, but possible.
            if (left == null && right == null)
            {
                HearingAidSetUp = SetUp.Empty;
                HearingAids = new List<HearingAid>();
            }
            // No left hearing aids, but a right one. Monaural
            else if (left == null)
            {
                Right = right;
                Right.OnConnectionStateChanged += OnRightConnectionStateChange;
                HearingAidSetUp = SetUp.Monaural;
                HearingAids = new List<HearingAid>() { Right };
                ConnectionState = Right.ConnectionState;
            }
            // No right hearing aid, but a left one. Monaural.
            else if (right == null)
            {
                Left = left;
                Left.OnConnectionStateChanged += OnLeftConnectionStateChange;
                HearingAidSetUp = SetUp.Monaural;
                HearingAids = new List<HearingAid>() { Left };
                ConnectionState = Left.ConnectionState;
            }
            // Left and right hearing aid. Binaural
            else
            {
                Left = left;
                Left.OnConnectionStateChanged += OnLeftConnectionStateChange;
                Right = right;
                Right.OnConnectionStateChanged += OnRightConnectionStateChange;
                HearingAidSetUp = SetUp.Binaural;
                HearingAids = new List<HearingAid>() { Left, Right };
                // Combined state at construction, so a binaural system starts from both aids
                // rather than from the last event.
                ConnectionState = GetJointConnectionState();
            }
        }
        #endregion

        #region public members

        #region private helper

        private void OnLeftConnectionStateChange(object sender, Core.ConnectionState e)
        {
            UpdateConnectionState(e);
        }

        private void OnRightConnectionStateChange(object sender, Core.ConnectionState e)
        {
            UpdateConnectionState(e);
        }

        /// <summary>
        /// Update the connection state.
        /// For monaural setups just hand through the new state. For binaural setups the combined state of both hearing aids is used.
        /// </summary>
        /// <param name="connectionState">the new state to apply</param>
        private void UpdateConnectionState(Core.ConnectionState connectionState)
        {
            // In an empty system neither branch below runs, so the result stays Undefined.
            var connectionStateToApply = Core.ConnectionState.Undefined;
            // Monaural
            if (IsMonaural())
            {
                connectionStateToApply = connectionState;
            }

            // Binaural
            if (IsBinaural())
            {
                connectionStateToApply = GetJointConnectionState();
            }

            // Duplicate reports are dropped. If one aid goes Disconnected while the other is
            // already Disconnected, the joint state stays Disconnected and no event fires.
            if (connectionStateToApply == ConnectionState)
            {
                Foundation.Core.BusinessLayer.Logger.Log.Message($"Connection state ({connectionStateToApply}) is the same - no reason for update.");
                return;
            }

            ConnectionState = connectionStateToApply;
            Foundation.Core.BusinessLayer.Logger.Log.Message($"Hearing System Connection State is {ConnectionState}.");

            // The stored state is already Undefined at this point, yet listeners are never told.
            // The next defined state is therefore reported as a change from whatever they last
            // saw.
            if (ConnectionState == Core.ConnectionState.Undefined)
            {
                return;
            }

            if (OnSystemConnectionStateChange != null)
            {
                // Runs only for its log lines. The invoke below is a separate call, and a handler
                // that unsubscribes while the list is being walked does not affect it.
                foreach (var d in OnSystemConnectionStateChange.GetInvocationList().ToList())
                {
                    Foundation.Core.BusinessLayer.Logger.Log.Message($"Invoke {d.Target} with state {connectionState.ToString()}.");
                }
                // Handlers get the combined system state, not the single-aid state that triggered
                // the update, so in a binaural setup a listener can see ReadyForUse only after
                // both aids report it.
                OnSystemConnectionStateChange?.Invoke(this, ConnectionState);
            }
            else
            {
                Foundation.Core.BusinessLayer.Logger.Log.Message($"OnSystemConnectionStateChange is null."); 
            }
        }

        /// <summary>
        /// Combines the connection states of left and right hearing aids.
        /// For ConnectionState.ReadyForUse both hearing aids must be in the same state.
        /// </summary>
        /// <returns>the combined connection state</returns>
        private Core.ConnectionState GetJointConnectionState()
        {
            // The checks run in priority order: both ready, then any reconnecting, then any
            // disconnected. For example, Left=Reconnecting with Right=Disconnected gives
            // Reconnecting. Left=ReadyForUse with Right in any other state outside these three
            // gives Undefined.
            if (Left.ConnectionState == Core.ConnectionState.ReadyForUse && Right.ConnectionState == Core.ConnectionState.ReadyForUse)
            {
                return Core.ConnectionState.ReadyForUse;
            }

            if (Left.ConnectionState == Core.ConnectionState.Reconnecting || Right.ConnectionState == Core.ConnectionState.Reconnecting)
            {
                return Core.ConnectionState.Reconnecting;
            }

            if (Left.ConnectionState == Core.ConnectionState.Disconnected || Right.ConnectionState == Core.ConnectionState.Disconnected)
            {
                return Core.ConnectionState.Disconnected;
            }
            return Core.ConnectionState.Undefined;
        }

        #endregion

        public bool HasRight()
        {
            return Right != null;
        }

        public bool HasLeft()
        {
            return Left != null;
        }

        /// <summary>
        /// Gets a list of addresses of these hearing aids.
        /// </summary>
        /// <returns>list of addresses</returns>
        public List<Guid> GetAddressList()
        {
            var list = new List<Guid>();
            // Empty system gives an empty list. The order follows HearingAids, so left comes first
            // in a binaural setup.
            foreach (var hearingAid in HearingAids)
            {
                list.Add(hearingAid.DeviceInformation.Id);
            }
            return list;
        }

        /// <summary>
        /// Returns if this system has no hearing aids.
        /// </summary>
        /// <returns>true if no hearing aids, false if at least one hearing aid</returns>
        public bool IsEmpty()
        {
            return HearingAidSetUp == SetUp.Empty;
        }


        /// <summary>
        /// Returns if this hearing system is monaural aka only one hearing aid.
        /// </summary>
        /// <returns>true if monaural, false if not</returns>
        public bool IsMonaural()
        {
            return HearingAidSetUp == SetUp.Monaural;
        }

        /// <summary>
        /// Returns if this hearing system is binaural aka only one hearing aid on each side.
        /// </summary>
        /// <returns>true if binaural, false if not</returns>
        public bool IsBinaural()
        {
            return HearingAidSetUp == SetUp.Binaural;
        }


        public void Select(CancellationToken cancellationToken = default)
        {
            // The task is discarded. Select returns at once, and any exception from
            // SelectHearingAids goes unobserved.
            var selectTask = Task.Run(async () =>
            {
                await BleWrapperFactory.Instance.SelectHearingAids(this, cancellationToken);
            }, cancellationToken);
        }

        public void Write(GattConfig.Characteristics characteristic, byte[] data, Action<MyResult> action)
        {
            // Without an error callback, exceptions from either side are swallowed and action is
            // not called.
            Write(characteristic, data, action, (ex) => { });
        }

        public void Write(GattConfig.Characteristics characteristic, byte[] data, Action<MyResult> action, Action<Exception> error)
        {
            // Both writes start before anything is awaited, so the two sides run at the same time.
            var leftTask =  Left?.Write(characteristic, data);
            var rightTask = Right?.Write(characteristic, data);

            startHearingAidTasks(leftTask, rightTask, action, error);
        }

        public void Read(GattConfig.Characteristics characteristic, Action<MyResult> action)
        {
            var leftTask = Left?.Read(characteristic);
            var rightTask = Right?.Read(characteristic);
            // If a side's read faults, that side counts as Fail and action is still called.
            var readTask = Task.Run(async () =>
            {
                // ensure all tasks finished
                try
                {
                    await Task.WhenAll(new[] { leftTask, rightTask }.Where(i => i != null));
                }
                catch (Exception ex)
                {
                    Foundation.Core.BusinessLayer.Logger.Log.Message($"Read failed: {ex.Message}");
                }

                var leftCode = MyResultCode.NotPresent;
                byte[] leftResult = null;
                if (leftTask != null)
                {
                    leftResult = leftTask.Status == TaskStatus.RanToCompletion ? leftTask.Result : null;
                    // A null payload counts as Fail, so an empty read cannot be told apart from a
                    // failed one.
                    leftCode = leftResult != null ? MyResultCode.Success : MyResultCode.Fail;
                }

                var rightCode = MyResultCode.NotPresent;
                byte[] rightResult = null;
                if (rightTask != null)
                {
                    rightResult = rightTask.Status == TaskStatus.RanToCompletion ? rightTask.Result : null;
                    rightCode = rightResult != null ? MyResultCode.Success : MyResultCode.Fail;
                }
                action.Invoke(new MyResult(leftCode, rightCode, leftResult, rightResult));
            });
        }

        /// <summary>
        /// The right handler comes before the left one in the parameter list, the reverse of the
        /// left-first order used elsewhere.
        /// </summary>
        public void Subscribe(GattConfig.Characteristics characteristic, EventHandler<CharacteristicChangeEventArgs> eventHandlerRight, EventHandler<CharacteristicChangeEventArgs> eventHandlerLeft)
        {
            var subTaskLeft = Left?.Subscribe(characteristic, eventHandlerLeft);
            var subTaskRight = Right?.Subscribe(characteristic, eventHandlerRight);

            // Nothing observes this wait, so a failed subscription is never reported back to the
            // caller.
            Task.Run(async () =>
            {
                // ensure all tasks finished
                await Task.WhenAll(new[] { subTaskLeft, subTaskRight }.Where(i => i != null));
            });
        }

        public void Unsubscribe(GattConfig.Characteristics characteristic, EventHandler<CharacteristicChangeEventArgs> eventHandlerRight, EventHandler<CharacteristicChangeEventArgs> eventHandlerLeft)
        {
            var unsubTaskLeft = Left?.Unsubscribe(characteristic, eventHandlerLeft);
            var unsubTaskRight = Right?.Unsubscribe(characteristic, eventHandlerRight);

            // As with Subscribe, failures of the unsubscribe calls are never reported.
            Task.Run(async () =>
            {
                // ensure all tasks finished
                await Task.WhenAll(new[] { unsubTaskLeft, unsubTaskRight }.Where(i => i != null));
            });
        }

        /// <summary>
        /// Starts fapi service of all hearing aids.
        /// </summary>
        /// <param name="onFapiResponseReceivedHandler">event hander for fapi responses</param>
        /// <param name="action">success action</param>
        /// <param name="error">fail action</param>
        /// <param name="fapiServiceArgs">custom fapi service args</param>
        public void StartFapi(EventHandler<CharacteristicChangeEventArgs> onFapiResponseReceivedHandler, Action<MyResult> action, Action<Exception> error, FapiServiceInitializationArgs fapiServiceArgs = null)
        {
            // Both aids share one response handler, so the handler has to tell the sides apart,
            // for example by sender.
            var leftTask = Left?.StartFapiService(onFapiResponseReceivedHandler, fapiServiceArgs);
            var rightTask = Right?.StartFapiService(onFapiResponseReceivedHandler, fapiServiceArgs);

            startHearingAidTasks(leftTask, rightTask, action, error);
        }

        /// <summary>
        /// Stops fapi service on all hearing aids.
        /// </summary>
        /// <param name="action"> success action</param>
        /// <param name="error">fail action</param>
        public void StopFapi(Action<MyResult> action, Action<Exception> error)
        {
            var leftTask = Left?.StopFapiService();
            var rightTask = Right?.StopFapiService();

            startHearingAidTasks(leftTask, rightTask, action, error);
        }

        public void StartProgramming(EventHandler<CharacteristicChangeEventArgs> onProgrammingResponseReceivedHandler, Action<MyResult> action, Action<Exception> error)
        {
            var leftTask = Left?.StartProgrammingService(onProgrammingResponseReceivedHandler);
            var rightTask = Right?.StartProgrammingService(onProgrammingResponseReceivedHandler);

            startHearingAidTasks(leftTask, rightTask, action, error);
        }


        public void StopProgramming(Action<MyResult> action, Action<Exception> error)
        {
            var leftTask = Left?.StopProgrammingService();
            var rightTask = Right?.StopProgrammingService();

            startHearingAidTasks(leftTask, rightTask, action, error);
        }

        /// <summary>
        /// Starts a task to wait for left and right hearing aids successfully ending their task.
        /// </summary>
        private void startHearingAidTasks(Task<bool> task1, Task<bool> task2, Action<MyResult> action, Action<Exception> error)
        {
            // The task is not returned, so callers learn the outcome only through action or error.
            // An exception thrown by action is caught as well and passed to error.
            Task.Run(async () =>
            {
                try
                {
                    // ensure all tasks finished
                    await Task.WhenAll(new[] { task1, task2 }.Where(i => i != null));

                    MyResultCode code1 = MyResultCode.NotPresent;
                    if (task1 != null)
                    {
                        code1 = task1.Result ? MyResultCode.Success : MyResultCode.Fail;
                    }

                    MyResultCode code2 = MyResultCode.NotPresent;
                    if (task2 != null)
                    {
                        code2 = task2.Result ? MyResultCode.Success : MyResultCode.Fail;
                    }
                    action.Invoke(new MyResult(code1, code2, null, null));
                }
                catch (Exception ex)
                {
                    error.Invoke(ex);
                }
            });
        }

        #endregion

    }
}
