/*
 * Shows notifications one at a time on the notification-capable view model that the navigation
 * service reports as current. Queued notifications wait in a FIFO queue, and a dedicated service
 * thread polls it and shows the head once nothing is on screen. The head leaves the queue only
 * when it is closed or reaches the head after being dismissed. Immediate notifications skip the
 * queue and replace whatever is shown. The polling tick, navigation changes, enqueueing and
 * closing all take _lockObject, while ProcessNotificationStack, DismissNotification, GetElementAt
 * and the count property do not lock by themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Execution;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;

namespace FoundationUI.Core.Notifications
{
    public class XamarinNotificationService : INotificationService
    {
        /// <summary>
        /// Includes the head that is currently on screen, because a queued notification is dequeued
        /// only when it closes; immediate notifications are never counted.
        /// </summary>
        public int CountOfNotificationsToBeShown
        {
            get { return _enqueuedNotificationArgs.Count; }
        }

        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;

        /// <summary>
        /// The head is the notification shown or next to show, and entries marked invalid are
        /// dropped only when they reach the head.
        /// </summary>
        readonly Queue<EnqueueNotificationArgs> _enqueuedNotificationArgs = new Queue<EnqueueNotificationArgs>();

        private readonly object _lockObject = new object();

        /// <summary>
        /// True while a non-null notification view model sits on the current view model; it holds
        /// back the queue and is set only through SetNotificationViewModel or the close and dismiss
        /// paths.
        /// </summary>
        private bool _notificationIsCurrentlyShown;

        private ServiceThread _serviceThread;

        /// <summary>
        /// Last args put on screen, queued or immediate, returned by GetEnqueuedNotificationArgs
        /// and never reset on close.
        /// </summary>
        private EnqueueNotificationArgs _currentlyShownNotificationArgs;

        public XamarinNotificationService(INavigationService<PropertyChangedHandlerBase> navigationService)
        {
            _navigationService = navigationService;
            ConfigureNotificationProcessing();

            // Navigation changes are handled on a thread-pool task, so the navigation caller does
            // not wait for _lockObject.
            _navigationService.OnCurrentViewModelChanged += OnCurrentViewModelChanged;
        }

        private void OnCurrentViewModelChanged(object sender,
                                               PropertyChangedHandlerBase currentViewModel)
        {
            Task.Run(() =>
            {
                try
                {
                    Monitor.Enter(_lockObject);
                    HandleCurrentViewModelChanged(currentViewModel);
                }
                catch (Exception e)
                {
                    Log.Exception(e);
                }
                finally
                {
                    Monitor.Exit(_lockObject);
                }
            });
        }

        private void HandleCurrentViewModelChanged(PropertyChangedHandlerBase currentViewModel)
        {
            // Pages whose view model lacks notification support get nothing; queued entries simply
            // wait for a supporting page.
            var viewModel = currentViewModel as INotificationSupport;
            if(viewModel == null)
            {
                return;
            }

            // Nothing shown yet: the loop logic shows the head with its close callback.
            if (!_notificationIsCurrentlyShown)
            {
                ProcessNotificationStack();
                return;
            }

            // A notification is already up, so the queue head is handed to the new view model to
            // keep it visible after navigation; with an empty queue SetNotificationInViewModel
            // sets nothing, so an immediate notification is not carried over.
            var enqueuedArgs = GetCurrentNotificationArgs();
            SetNotificationInViewModel(enqueuedArgs, viewModel);
        }

        public EnqueueNotificationArgs GetEnqueuedNotificationArgs()
        {
            return _currentlyShownNotificationArgs;
        }

        private EnqueueNotificationArgs GetCurrentNotificationArgs()
        {
            if (!_enqueuedNotificationArgs.Any())
            {
                // With an empty queue this returns fresh default args, so callers can register a
                // callback without a null check.
                return new EnqueueNotificationArgsBuilder().Build();
            }
            return _enqueuedNotificationArgs.Peek();
        }

        private void ConfigureNotificationProcessing()
        {
            // Runs OnProcessNotifications on its own thread at a loop interval of 350, so a freed
            // slot is filled on the next tick rather than at once.
            var serviceArgs = new ServiceThreadCreationArgsBuilder()
                .WithLoopInterval(350)
                .WithThreadType(ServiceThreadType.DedicatedThread)
                .WithMethodToBeExecuted(OnProcessNotifications)
                .Build();

            _serviceThread = new ServiceThread(serviceArgs);
        }

        private void OnProcessNotifications(DedicatedServiceThreadInfrastructure threadInfrastructure)
        {
            // Waits up to 1000 ms for the lock and skips this tick if another path still holds it;
            // the next tick retries.
            if(!Monitor.TryEnter(_lockObject, 1000))
            {
                return;
            }

            try
            {
                ProcessNotificationStack();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            finally
            {
                Monitor.Exit(_lockObject);
            }
        }

        public EnqueueNotificationArgs GetElementAt(int index)
        {
            // Reads without the lock; index 0 is the head, and an index at or past the count
            // throws.
            return _enqueuedNotificationArgs.ElementAt(index);
        }

        public void EnqueueNotificationAsync(EnqueueNotificationArgs notificationArgs)
        {
            // Fire-and-forget on the thread pool, so several async calls may enqueue in any order,
            // and failures are only logged.
            Task.Run(() => EnqueueNotification(notificationArgs));
        }

        public void EnqueueNotification(EnqueueNotificationArgs notificationArgs)
        {
            try
            {
				Monitor.Enter(_lockObject);

                // Immediate notifications never enter the queue, so their close handler only
                // clears the view model and the flag and dequeues nothing; showing one sets the
                // flag, which pauses the queue until it closes.
                if (notificationArgs.AppearanceMode.Equals(NotificationAppearanceMode.Immediately))
                {
                    notificationArgs.OnNotificationClosed(OnImmediateNotificationClosed);
                    HandleNotificationHasToAppearImmediately(notificationArgs);
                    return;
                }
                // Queued entries are shown later by the polling tick, not here.
                _enqueuedNotificationArgs.Enqueue(notificationArgs);
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            finally
            {
                Monitor.Exit(_lockObject);
            }
        }

        private void HandleNotificationHasToAppearImmediately(EnqueueNotificationArgs notificationArgs)
        {
            INotificationSupport viewModel;
            // Without a current view model the immediate notification is dropped, since it was
            // never queued.
            if (!TryGetCurrentViewModelWithNotificationSupport(out viewModel))
            {
                return;
            }

            var notificationViewModel = notificationArgs.NotificationViewModel;
            SetNotificationViewModel(viewModel, notificationViewModel);

            _currentlyShownNotificationArgs = notificationArgs;
        }

        public void ProcessNotificationStack()
        {
            // One notification at a time: the shown flag holds back the queue until the current
            // one closes.
            if (!_enqueuedNotificationArgs.Any() || _notificationIsCurrentlyShown)
            {
                return;
            }

            INotificationSupport viewModel;
            if (!TryGetCurrentViewModelWithNotificationSupport(out viewModel))
            {
                return;
            }

            // The lookup returns true with a null out value when the current view model lacks
            // notification support, which is why this check is still needed.
            if (viewModel == null)
            {
                return;
            }

            // Registers the dequeue-on-close handler on the head before it is shown; on the skip
            // path below, each new head gets it in turn.
            CallOnNotificationClosed();

            var notificationArgs = _enqueuedNotificationArgs.Peek();
            // Entries marked invalid by DismissNotification are dropped here and the next head is
            // tried, until the queue is empty or a valid head is found; for example, a queue of [A
            // invalid, B] drops A and shows B in one call.
            if(!notificationArgs.IsValid)
            {
                RemoveFirstNotificationInQueue();
                ProcessNotificationStack();
                return;
            }

            // The flag is set only if the args carry a non-null NotificationViewModel; otherwise
            // the next tick tries the same head again.
            SetNotificationInViewModel(notificationArgs, viewModel);


            _currentlyShownNotificationArgs = notificationArgs;
        }

        private void CallOnNotificationClosed()
        {
            GetCurrentNotificationArgs().OnNotificationClosed(OnCurrentNotificationClosed);
        }

        private void SetNotificationInViewModel(EnqueueNotificationArgs notificationArgs,
                                                INotificationSupport viewModelWithNotificationSupport)
        {
            try
            {
                // Because of this guard, only queued heads are placed here, while immediate
                // notifications go straight to SetNotificationViewModel.
                if (!_enqueuedNotificationArgs.Any())
                {
                    return;
                }

                var notificationViewModel = notificationArgs.NotificationViewModel;
                SetNotificationViewModel(viewModelWithNotificationSupport, notificationViewModel);
            }
            catch(Exception e)
            {
                Log.Exception(e);
            }
        }

        private void SetNotificationViewModel(INotificationSupport viewModelWithNotificationSupport,
                                              NotificationViewModel notificationViewModel)
        {
            if (viewModelWithNotificationSupport == null)
            {
                return;
            }

            // The flag follows what is placed on the view model: a non-null model marks a
            // notification as shown, and null frees the slot for the next queued one.
            _notificationIsCurrentlyShown = notificationViewModel != null;
            viewModelWithNotificationSupport.NotificationViewModel = notificationViewModel;
        }

        private bool TryGetCurrentViewModelWithNotificationSupport(out INotificationSupport viewModelWithNotificationSupport)
        {
            var currentViewModelMaybe = _navigationService.GetCurrentViewModelMaybe();
            if (!currentViewModelMaybe)
            {
                viewModelWithNotificationSupport = null;
                return false;
            }
            var currentViewModel = currentViewModelMaybe.Object;
            // Returns true even when this cast yields null, so callers still null-check the out
            // value.
            viewModelWithNotificationSupport = currentViewModel as INotificationSupport;
            return true;
        }

        private void OnCurrentNotificationClosed(NotificationShownCallbackArgs callbackArgs)
        {
            // Closing a queued notification removes it from the queue under the lock; for a queue
            // of [A, B] with A shown, closing A leaves [B], and B appears on the next tick.
            DismissCurrentNotification();
        }

        private void OnImmediateNotificationClosed(NotificationShownCallbackArgs callbackArgs)
        {
            try
            {
                lock (_lockObject)
                {
                    INotificationSupport viewModel;
                    if (TryGetCurrentViewModelWithNotificationSupport(out viewModel))
                    {
                        SetNotificationViewModel(viewModel, null);
                    }
                    // Reset even when no current view model exists, so the queue resumes.
                    _notificationIsCurrentlyShown = false;
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        public void DismissCurrentNotificationAsync()
        {
            HandleCloseCurrentNotificationAsync();
        }

        public void DismissNotification(EnqueueNotificationArgs notificationToDismiss)
        {
            if (notificationToDismiss == null)
            {
                Log.Error("Cannot dismiss, notification is null");
                return;
            }
            // Only marks the entry; it stays queued until it reaches the head and
            // ProcessNotificationStack drops it.
            notificationToDismiss.IsValid = false;

            INotificationSupport viewModel;
            if (!TryGetCurrentViewModelWithNotificationSupport(out viewModel))
            {
                return;
            }

            // Clears whatever is shown, even a different notification, and frees the flag, so a
            // still-valid head is shown again on the next tick.
            SetNotificationViewModel(viewModel, null);
        }

        private void HandleCloseCurrentNotificationAsync()
        {
            Task.Run(() => DismissCurrentNotification());
        }

        public void DismissCurrentNotification()
        {
            try
            {

                Monitor.Enter(_lockObject);
                RemoveCurrentNotification();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            finally
            {
                Monitor.Exit(_lockObject);
            }
        }

        private void RemoveCurrentNotification()
        {
            try
            {
                // Dequeues before clearing the view model, so the head is gone even if clearing
                // fails.
                RemoveFirstNotificationInQueue();

                INotificationSupport viewModel;
                if (!TryGetCurrentViewModelWithNotificationSupport(out viewModel))
                {
                    return;
                }
                SetNotificationViewModel(viewModel, null);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                Log.Error("It seems like a popup was not dismissed correctly");
            }
            finally
            {
                // Cleared in finally, so a failure while clearing the view model still lets the
                // queue move on.
                _notificationIsCurrentlyShown = false;
            }
        }

        private void RemoveFirstNotificationInQueue()
        {
            // Queue.Dequeue throws on an empty queue, so this guard turns a repeated close into a
            // no-op.
            if (_enqueuedNotificationArgs.Count == 0)
            {
                return;
            }

            _enqueuedNotificationArgs.Dequeue();
        }
    }
}
