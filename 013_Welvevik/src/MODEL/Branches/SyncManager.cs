/*
 * Keeps one SmartSyncService per table name and starts or stops all of them together. AddTable
 * ignores a name that is already registered. Otherwise it creates the service, forwards its log
 * messages through LogMessage with the table name attached, and records an Offline LiveSyncStatus
 * entry.
 */
using System;
using System.Collections.Generic;
using Welvevik.MODEL.Branches;
using Welvevik.WinUI.Forms;

namespace Welvevik.MODEL.Branches
{
    public class SyncManager
    {
        /// <summary>
        /// اتصال به یک جدول دادن LogMessage و فراخوانی روش جدید برای
        /// </summary>
        public void AddTable(string tableName, string sourceConn, string targetConn, int retryMinutes = 5,

           int maxRetries = 0,AlertSettings alertSettings=null,
           Action<Action> invokeAction=null)
        {
            if (_services.ContainsKey(tableName)) return;
            var services= new SmartSyncService(sourceConn,targetConn, tableName,retryMinutes,maxRetries,alertSettings);
            services.InvoikeAction= invokeAction;
           // The lambda captures tableName so subscribers can tell which service produced the
           // message.
           services.LogMessage += (msg) =>LogMessage?.Invoke(tableName, msg);
           _services.Add(tableName,services);
            // Indexer assignment overwrites any earlier status kept under this table name.
            LiveStatus[tableName] = new LiveSyncStatus { TableName= tableName, Status= "Offline", RecordsTranfrerred= 0, TotalRetries= 0 }; 
        }
        public void StartAll()
        {
            foreach (var service in _services.Values)
            {
                service.Start();
            }
        }
        public void StopAll()
        {
            foreach (var service in _services.Values)
            {
                service.Stop();
            }
        }
        public event Action<string, string> LogMessage;
        /// <summary>
        /// Keys use the default case-sensitive string comparer, so "Invoice" and "invoice" register
        /// as separate services.
        /// </summary>
        Dictionary<string, SmartSyncService> _services =new Dictionary<string, SmartSyncService>();
        public Dictionary<string, LiveSyncStatus>LiveStatus=new Dictionary<string, LiveSyncStatus>();
    }
}
