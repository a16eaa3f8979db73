/*
 * Keeps one process-wide SQLite connection for the app's local tables. Instance hands out a single
 * DBHandler built under double-checked locking, and GetDataBase opens the connection lazily, at a
 * path supplied by the platform's IDatabaseHelper, and creates every table before returning it.
 * ClearDatabase closes the connection and forgets it, so the next GetDataBase call reopens the
 * file and runs table creation again. Callers should go through GetDataBase rather than the field,
 * because the field stays null until the first call and again after a clear.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SQLite;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using pridetro.Models;
using pridetro.Models.Kiosk;
using pridetro.Models.ZoneDetails;
using pridetro.Models.CustomField;
using pridetro.Models.ChannelDetails;
using pridetro.Models.TradeDetails;
namespace pridetro {
    public sealed class DBHandler {
        /// <summary>
        /// Lock object used only to guard the one-time creation of instance.
        /// </summary>
        private static object syncRoot = new Object();
        /// <summary>
        /// Volatile so that a thread which reads a non-null instance outside the lock sees a fully
        /// constructed object.
        /// </summary>
        private static volatile DBHandler instance;
        /// <summary>
        /// Null until the first GetDataBase call, and null again after ClearDatabase has finished
        /// closing it.
        /// </summary>
        SQLiteAsyncConnection _dataBase;

        /// <summary>
        /// Private, so Instance is the only way to obtain a DBHandler.
        /// </summary>
        private DBHandler() {
        }

        public SQLiteAsyncConnection GetDataBase() {
            if (_dataBase == null) {
                // The string returned by the platform's createDirectory is used directly as the
                // database file path.
                String databaseFilePath = DependencyService.Get<IDatabaseHelper>().createDirectory();
                // Without FullMutex sqlite-net locks the shared connection itself, so concurrent writes queue.
                _dataBase = new SQLiteAsyncConnection(databaseFilePath.ToString(), SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create, true);
                // The schema is created on a pool thread and waited for, so the tables exist
                // before this returns.
                Task.Run(() => CreateDatabaseSchema()).GetAwaiter().GetResult();
            }
            // Later calls return the cached connection without touching the schema again.
            return _dataBase;
        }

        public static DBHandler Instance {
            get {
                if (instance == null) {
                    lock (syncRoot) {
                        // Checked a second time inside the lock because another thread may have
                        // created the instance while this one waited.
                        if (instance == null) {
                            instance = new DBHandler();
                        }
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Because this is async void, callers cannot await the close; control returns to them at
        /// the first await, before the connection is nulled.
        /// </summary>
        public async void ClearDatabase() {
            if (_dataBase != null) {
                await _dataBase.CloseAsync();
                // Clearing the field is what makes the next GetDataBase open a fresh connection
                // and rerun CreateDatabaseSchema.
                _dataBase = null;
            }
        }

        /// <summary>
        /// Reads _dataBase directly, so it must run only after GetDataBase has assigned the field.
        /// sqlite-net's CreateTableAsync creates a table only when it is missing and adds new
        /// columns to an existing one, so running this on every reopen keeps existing rows. The
        /// tables are created one at a time, in order.
        /// </summary>
        async Task CreateDatabaseSchema() {
            await this._dataBase.CreateTableAsync<Worker>();
            await this._dataBase.CreateTableAsync<TagContract>();
            await this._dataBase.CreateTableAsync<UserDetails>();
            await this._dataBase.CreateTableAsync<CompanyDetails>();
            await this._dataBase.CreateTableAsync<DeviceDetails>();
            await this._dataBase.CreateTableAsync<AttendanceDetails>();
            await this._dataBase.CreateTableAsync<TradeDetailObject>();
            await this._dataBase.CreateTableAsync<JobSiteObject>();
            await this._dataBase.CreateTableAsync<ZoneDetailObject>();
            await this._dataBase.CreateTableAsync<CustomFieldObject>();
            await this._dataBase.CreateTableAsync<TenantDetails>();
            await this._dataBase.CreateTableAsync<ChannelDetailObject>();
            await this._dataBase.CreateTableAsync<ChannelTagMapping>();
            await this._dataBase.CreateTableAsync<TagChannel>();
            await this._dataBase.CreateTableAsync<ScanCameraOption>();
            await this._dataBase.CreateTableAsync<KIOSKSettings>();
            await this._dataBase.CreateTableAsync<SaveAttendance>();
            await this._dataBase.CreateTableAsync<KioskWhitelistData>();
            await this._dataBase.CreateTableAsync<KioskHeartBeatData>();
            await this._dataBase.CreateTableAsync<KioskMasterWorkerData>();
            await this._dataBase.CreateTableAsync<KioskMasterChannelData>();
            await this._dataBase.CreateTableAsync<KioskMasterZoneData>();
            await this._dataBase.CreateTableAsync<KioskWorkerTagData>();
            await this._dataBase.CreateTableAsync<KioskWorkerZoneData>();
            await this._dataBase.CreateTableAsync<KisokTagSubmitOfflineData>();
        }

        public void InsertAllWithChildren(System.Collections.IEnumerable elements, bool recursive = false) {
        }

        public void UpdateWithChildren(object element, bool recursive = false) {
        }

        public void UpdateAllWithChildren(System.Collections.IEnumerable elements, bool recursive = false) {
        }

        public void DeleteList(System.Collections.IEnumerable listToDelete) {
        }
    }
}
