/*
 * Polls a metadata table every 30 seconds and reloads each registered cache whose stored change
 * time is older than the time in the table. Objects register under their Key. Registering starts
 * the timer, and removing the last object stops it. The timer callback, add and remove all lock on
 * the ApplicationDataSynchronizer type object, so a poll does not overlap a registration change,
 * and every instance shares that one lock. One command and connection, opened in the constructor,
 * are reused by every poll.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Threading;

namespace Jalrevio.Enterprise.ApplicationData
{
    /// <summary>
    /// Represents a synchronizer for application data.
    /// </summary>
    public sealed class ApplicationDataSynchronizer
    {
        /// <summary>
        /// Polling period in milliseconds (30 s), which the callback also uses as its longest wait
        /// for the lock.
        /// </summary>
        private const Int32 SYNC_TIMESPAN = 30000;

        /// <summary>
        /// Each row pairs an item code, matched against IDbSynchronizable.Key, with the last change
        /// time of that item.
        /// </summary>
        private const String _selSyncMetaData =
        @"
SELECT ITEMCODE, MODIFIEDTIME
FROM SA_SYS_SYNCMETA
";

        /// <summary>
        /// Registered objects keyed by their Key, at most one per Key; a later registration with
        /// the same Key replaces the earlier object.
        /// </summary>
        private readonly Dictionary<String, IDbSynchronizable> _syncTargetObjects;

        private readonly Timer _syncTimer;

        private readonly OleDbCommand _syncDbCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDataSynchronizer"/> class.
        /// </summary>
        public ApplicationDataSynchronizer()
        {
            _syncTargetObjects = new Dictionary<String, IDbSynchronizable>();

            _syncDbCommand =
                new OleDbCommand(_selSyncMetaData, new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString));

            // The connection is opened here and stays open for the synchronizer's lifetime, and
            // every poll runs _syncDbCommand on it.
            _syncDbCommand.Connection.Open();

            // The timer is created without a due time, so it stays idle until StartSynchronization
            // sets one.
            _syncTimer = new Timer(new TimerCallback(this.SyncTimerCallback));
        }

        /// <summary>
        /// Adds the specified object to synchronization list.
        /// </summary>
        /// <param name="synchronizableObject">The object to be synchronized.</param>
        public void AddSynchronizeObject(IDbSynchronizable synchronizableObject)
        {
            lock (typeof(ApplicationDataSynchronizer))
            {
                if (_syncTargetObjects.ContainsKey(synchronizableObject.Key))
                {
                    _syncTargetObjects.Remove(synchronizableObject.Key);
                }

                _syncTargetObjects.Add(synchronizableObject.Key, synchronizableObject);
            }

            // Each registration restarts the schedule, so a poll runs at once and the new object
            // can load without waiting up to 30 s.
            this.StartSynchronization();
        }

        /// <summary>
        /// Adds the specified objects to synchronization list.
        /// </summary>
        /// <param name="synchronizableObjects">The objects to be synchronized.</param>
        public void AddSynchronizeObject(params IDbSynchronizable[] synchronizableObjects)
        {
            // Each element goes through the single-object overload, which restarts the timer once
            // per element; an empty array changes nothing.
            foreach (IDbSynchronizable synchronizableObject in synchronizableObjects)
            {
                this.AddSynchronizeObject(synchronizableObject);
            }
        }

        /// <summary>
        /// Removes the specified object from synchronization list.
        /// </summary>
        /// <param name="synchronizableObject">The object to be removed.</param>
        public void RemoveSynchronizeObject(IDbSynchronizable synchronizableObject)
        {
            lock (typeof(ApplicationDataSynchronizer))
            {
                if (_syncTargetObjects.ContainsKey(synchronizableObject.Key))
                {
                    _syncTargetObjects.Remove(synchronizableObject.Key);
                }
            }

            // Unknown keys are ignored above; the timer stops only once no object is left.
            if (_syncTargetObjects.Count == 0)
            {
                this.StopSynchronization();
            }
        }

        /// <summary>
        /// Starts automatic synchronization.
        /// </summary>
        public void StartSynchronization()
        {
            if (_syncTargetObjects.Count > 0)
            {
                // A due time of 0 fires the callback right away, then again every SYNC_TIMESPAN
                // milliseconds.
                _syncTimer.Change(0, SYNC_TIMESPAN);
            }
            else
            {
                StopSynchronization();
            }
        }

        /// <summary>
        /// Stops automatic synchronization.
        /// </summary>
        public void StopSynchronization()
        {
            // -1 is Timeout.Infinite for both arguments and disables further callbacks; a callback
            // that is already running still finishes.
            _syncTimer.Change(-1, -1);
        }

        private void SyncTimerCallback(object state)
        {
            // Waits up to 30 s for add, remove or an earlier poll to release the lock. If the wait
            // fails, this tick only prints a message.
            Boolean getLock = Monitor.TryEnter(typeof(ApplicationDataSynchronizer), SYNC_TIMESPAN);

            IDataReader reader = null;

            // Any exception from the query or from a ReSync ends this tick only; the timer keeps
            // its schedule and the next poll tries again.
            try
            {
                if (getLock)
                {
                    reader = _syncDbCommand.ExecuteReader();

                    while (reader.Read())
                    {
                        // Example: a row ('INP', 10:05) and a registered INP object with
                        // ModifiedTime 10:00 lead to ReSync(10:05). If ReSync stores that time,
                        // the next poll that reads the same row skips the object. Codes with no
                        // registered object are passed over.
                        if (
                            _syncTargetObjects.ContainsKey(reader.GetString(0)) &&
                            _syncTargetObjects[reader.GetString(0)].ModifiedTime < reader.GetDateTime(1)
                            )
                        {
                            _syncTargetObjects[reader.GetString(0)].ReSync(reader.GetDateTime(1));
                        }
                    }
                }
                else
                {
                    Console.WriteLine("Getting lock is failed.");
                }
            }
            catch (OleDbException oleex)
            {
                oleex.ToString();
            }
            catch (InvalidOperationException invalid)
            {
                invalid.ToString();
            }
            catch (Exception ex)
            {
                ex.ToString();
            }
            finally
            {
                if (getLock)
                {
                    // The reader is closed before the lock is released, so the next poll can run
                    // ExecuteReader on the same command and connection.
                    if (reader != null && !reader.IsClosed)
                    {
                        reader.Close();
                    }

                    // Exits only when TryEnter succeeded, because Monitor.Exit throws on a lock
                    // this thread does not hold.
                    Monitor.Exit(typeof(ApplicationDataSynchronizer));
                }
            }
        }
    }
}
