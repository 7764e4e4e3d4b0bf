/*
 * Stores device information and dated Fb4H calculation and summary records in SQLite through
 * sqlite-net. Each public method wraps its database work in an action built with the same
 * ContentRestServiceThreadId key and hands it to the injected IActionExecutionManager. Methods
 * that return a value block on the task's Result, while table creation and the 60-row trim are
 * enqueued without waiting. Saves insert when no matching row exists and otherwise update, unless
 * the defaultRecord flag asks to leave an existing row alone.
 */
using BluetoothLE.Core.BusinessLayer.DataStructures;
using BluetoothLE.Core.DataAccessLayer;
using Foundation.Core.BusinessLayer.Execution;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BluetoothLE.Core.DataLayer
{
    public class BleDataBase : IDeviceInformationRepository, IFb4HDataRepository
    {
        /// <summary>
        /// Used only inside queued action bodies, never directly on the calling thread.
        /// </summary>
        private readonly SQLiteConnection _dababaseConnection;
        private IActionExecutionManager _actionExecutionManager;

        public BleDataBase(SQLiteConnection connection, IActionExecutionManager actionExecutionManager)
        {
            _actionExecutionManager = actionExecutionManager;
            _dababaseConnection = connection;
            // Called in the constructor, so the create-table action is handed to the manager
            // before any read or save from this instance is queued.
            CreateTables();
        }

        private void CreateTables()
        {
            var act = new EnqueableActionBuilder()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBody(() =>
                {
                    _dababaseConnection.CreateTable<DeviceInformation>();
                    _dababaseConnection.CreateTable<Fb4HCalculationDetails>();
                    _dababaseConnection.CreateTable<Fb4HSummary>();
                })
                .Build();
            // The returned task is not awaited, so the constructor can return before the tables
            // exist. sqlite-net's CreateTable leaves an existing table and its rows in place, so a
            // second instance over the same file keeps earlier data.
            _actionExecutionManager.EnqueueAsync(act);
        }

        public DeviceInformation GetDeviceInformation(int id)
        {
            var enqueableAction = new EnqueableActionWithResultBuilder<DeviceInformation>()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBodyWithResult(() =>
                    {
                        // The id plays no part in the query. The first row of the table is
                        // returned, or null when the table is empty.
                        return _dababaseConnection.Table<DeviceInformation>().FirstOrDefault();
                    })
                .Build();
            // Result blocks the calling thread until the queued action has finished and its value
            // is available.
            return _actionExecutionManager.EnqueueWithResultAsync(enqueableAction).Result;
        }

        public int SaveDeviceInformation(DeviceInformation record, bool defaultRecord = false)
        {
            var enqueableAction = new EnqueableActionWithResultBuilder<int>()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBodyWithResult(() =>
                    {
                        var rows = 0;
                        try
                        {
                            // An insert happens only into an empty table. Once any row exists,
                            // saves update instead, and sqlite-net matches the update by the
                            // record's primary key.
                            if (!_dababaseConnection.Table<DeviceInformation>().Any())
                            {
                                rows = _dababaseConnection.Insert(record);
                            }
                            else
                            {
                                // When defaultRecord is true and a row is present, nothing is
                                // written and 0 is returned, so a default record never replaces a
                                // saved one.
                                if (!defaultRecord)
                                {
                                    rows = _dababaseConnection.Update(record);
                                }
                            }
                        }
                        catch (ArgumentNullException)
                        {
                            // Only ArgumentNullException is turned into 0. Any other exception
                            // escapes the action body.
                            rows = 0;
                        }
                        return rows;
                    })
                .Build();

            return _actionExecutionManager.EnqueueWithResultAsync(enqueableAction).Result;
        }

        public int SaveFb4HCalculationDetails(Fb4HCalculationDetails fb4HCalculationDetails, bool defaultRecord = false)
        {
            var enqueableAction = new EnqueableActionWithResultBuilder<int>()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBodyWithResult(() =>
                    {
                        var rows = 0;
                        try
                        {
                            // Rows are matched by Date, giving one record per date. A date not yet
                            // stored is inserted, and an existing date is updated, or left alone
                            // when defaultRecord is true.
                            if (_dababaseConnection.Table<Fb4HCalculationDetails>().Count(v => v.Date == fb4HCalculationDetails.Date) == 0)
                            {
                                rows = _dababaseConnection.Insert(fb4HCalculationDetails);
                            }
                            else
                            {
                                if (!defaultRecord)
                                {
                                    rows = _dababaseConnection.Update(fb4HCalculationDetails);
                                }
                            }
                        }
                        catch (ArgumentNullException)
                        {
                            rows = 0;
                        }
                        return rows;
                    })
                .Build();

            return _actionExecutionManager.EnqueueWithResultAsync(enqueableAction).Result;
        }

        public int SaveFb4HSummary(Fb4HSummary fb4HSummary, bool defaultRecord = false)
        {
            var enqueableAction = new EnqueableActionWithResultBuilder<int>()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBodyWithResult(() =>
                    {
                        var rows = 0;
                        try
                        {
                            // Same per-date rule as SaveFb4HCalculationDetails, applied to the
                            // summary table.
                            if (_dababaseConnection.Table<Fb4HSummary>().Count(v => v.Date == fb4HSummary.Date) == 0)
                            {
                                rows = _dababaseConnection.Insert(fb4HSummary);
                            }
                            else
                            {
                                if (!defaultRecord)
                                {
                                    rows = _dababaseConnection.Update(fb4HSummary);
                                }
                            }
                        }
                        catch (ArgumentNullException)
                        {
                            rows = 0;
                        }
                        return rows;
                    })
                .Build();

            return _actionExecutionManager.EnqueueWithResultAsync(enqueableAction).Result;

        }

        public Fb4HCalculationDetails GetFb4HCalculationDetails(string date)
        {
            var enqueableAction = new EnqueableActionWithResultBuilder<Fb4HCalculationDetails>()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBodyWithResult(() =>
                    {
                        try
                        {
                            // Yields null when no row has this date.
                            return _dababaseConnection.Table<Fb4HCalculationDetails>().FirstOrDefault(v => v.Date == date);
                        }
                        catch (ArgumentNullException)
                        {
                            return null;
                        }
                    })
                .Build();

            return _actionExecutionManager.EnqueueWithResultAsync(enqueableAction).Result;
        }

        public Fb4HSummary GetFb4HSummary(string date)
        {
            var enqueableAction = new EnqueableActionWithResultBuilder<Fb4HSummary>()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBodyWithResult(() =>
                    {
                        try
                        {
                            return _dababaseConnection.Table<Fb4HSummary>().FirstOrDefault(v => v.Date == date);
                        }
                        catch (Exception)
                        {
                            // Unlike the other readers, this one catches every exception and
                            // returns null, so a failed query looks the same as a missing date.
                            return null;
                        }
                    })
                .Build();

            return _actionExecutionManager.EnqueueWithResultAsync(enqueableAction).Result;
        }

        public IList<Fb4HSummary> GetAllFb4HSummary()
        {
            var enqueableAction = new EnqueableActionWithResultBuilder<IList<Fb4HSummary>>()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBodyWithResult(() =>
                    {
                        try
                        {
                            // Reads the whole table, then sorts the rows in memory, ascending by
                            // Date with the default comparer for its type.
                            var dataArray = _dababaseConnection.Table<Fb4HSummary>().Select(i => i).ToList();
                            dataArray = dataArray.OrderBy(arg => arg.Date).ToList();
                            return dataArray;
                        }
                        catch (ArgumentNullException)
                        {
                            // The normal path also yields an empty list when the table has no
                            // rows, so callers see the same result in both cases.
                            return new List<Fb4HSummary>();
                        }
                    })
                .Build();

            return _actionExecutionManager.EnqueueWithResultAsync(enqueableAction).Result;
        }

        public void CheckFb4HDaysCount()
        {
            var enqueableAction = new EnqueableActionBuilder()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBody(() =>
                    {
                        // Trims at most one day per call. With 61 summary rows one is removed,
                        // leaving 60, while 63 rows need three calls to get back to 60.
                        if (_dababaseConnection.Table<Fb4HSummary>().Count() > 60)
                        {
                            // The row chosen is simply the first one this unordered query returns.
                            var resultRecord = _dababaseConnection.Table<Fb4HSummary>().FirstOrDefault();
                            if (resultRecord != null)
                            {
                                // Date is passed as the primary key value to sqlite-net's
                                // Delete<T>. The same value then removes the calculation-details
                                // row, so both tables drop the same day.
                                _dababaseConnection.Delete<Fb4HSummary>(resultRecord.Date);
                                _dababaseConnection.Delete<Fb4HCalculationDetails>(resultRecord.Date);
                            }
                        }
                    })
                .Build();
            // Not awaited, so the method returns before the count check runs.
            _actionExecutionManager.EnqueueAsync(enqueableAction);
        }

        public int DeleteAllFb4HCalculationDetails()
        {
            var enqueableAction = new EnqueableActionWithResultBuilder<int>()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBodyWithResult(() => _dababaseConnection.DeleteAll<Fb4HCalculationDetails>()).Build();

            return _actionExecutionManager.EnqueueWithResultAsync(enqueableAction).Result;
        }

        public int DeleteAllFb4HSummary()
        {
            var enqueableAction = new EnqueableActionWithResultBuilder<int>()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBodyWithResult(() => _dababaseConnection.DeleteAll<Fb4HSummary>()).Build();

            return _actionExecutionManager.EnqueueWithResultAsync(enqueableAction).Result;
        }

        public IList<VoiceActivityWeek> GetVoiceActivityWeeks()
        {
            var enqueableAction = new EnqueableActionWithResultBuilder<IList<VoiceActivityWeek>>()
                .WithKey(ServiceThreadId.ContentRestServiceThreadId.ToString())
                .WithBodyWithResult(() => null).Build();
            return _actionExecutionManager.EnqueueWithResultAsync(enqueableAction).Result;
        }
    }
}
