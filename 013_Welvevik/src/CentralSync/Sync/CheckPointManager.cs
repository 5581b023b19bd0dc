/*
 * Keeps per-branch sync checkpoints keyed by branch serial in two stores: a process-wide
 * concurrent dictionary, and JSON files under Logs/Checkpoints beside the application. The stores
 * are independent. Saving to memory writes no file, and loading from a file does not fill memory.
 * Only Remove clears both.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.Serialization.Json;
using Welvevik.CentralSync.Models;

namespace Welvevik.CentralSync.Sync
{
    public static class CheckPointManager
    {
        /// <summary>
        /// Shared by all threads; a later SaveToMemory for the same serial replaces the earlier
        /// entry.
        /// </summary>
        private static readonly ConcurrentDictionary<string, BranchCheckPoint> _memory = new ConcurrentDictionary<string, BranchCheckPoint>();
        private static readonly string Folder;

        static CheckPointManager()
        {
            // Runs once before first use, so every file method can assume the folder exists.
            Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "Checkpoints");
            if (!Directory.Exists(Folder)) Directory.CreateDirectory(Folder);
        }

        private static string FilePath(string branchSerial)
        {
            // Drops characters not allowed in file names, e.g. "BR/01" splits on '/' into "BR" and
            // "01" and becomes checkpoint_BR01.json.
            var safe = string.Concat(branchSerial.Split(Path.GetInvalidFileNameChars()));
            return Path.Combine(Folder, "checkpoint_" + safe + ".json");
        }

        public static void SaveToMemory(BranchCheckPoint cp)
        {
            if (cp == null) return;
            _memory[cp.BranchSerial] = cp;
        }

        public static BranchCheckPoint GetFromMemory(string branchSerial)
        {
            _memory.TryGetValue(branchSerial, out var cp);
            return cp;
        }

        public static void SaveToFile(BranchCheckPoint cp)
        {
            if (cp == null) return;
            // The timestamp is set on the passed object itself, so an instance also held in memory
            // carries the new time too.
            cp.LastUpdated = DateTime.Now;
            var path = FilePath(cp.BranchSerial);
            try
            {
                // FileMode.Create overwrites any earlier checkpoint, and FileShare.None keeps
                // readers out until the write finishes; any I/O or serialization error is caught
                // and the save is skipped without notice.
                using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    var serializer = new DataContractJsonSerializer(typeof(BranchCheckPoint));
                    serializer.WriteObject(fs, cp);
                }
            }
            catch { }
        }

        public static BranchCheckPoint LoadFromFile(string branchSerial)
        {
            var path = FilePath(branchSerial);
            // A missing file and any read or deserialization error below both yield null, the same
            // result as having no checkpoint.
            if (!File.Exists(path)) return null;
            try
            {
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var serializer = new DataContractJsonSerializer(typeof(BranchCheckPoint));
                    return (BranchCheckPoint)serializer.ReadObject(fs);
                }
            }
            catch { return null; }
        }

        public static void Remove(string branchSerial)
        {
            try
            {
                // The memory entry goes first; if deleting the file then fails, the error is
                // swallowed and the file stays.
                _memory.TryRemove(branchSerial, out _);
                var path = FilePath(branchSerial);
                if (File.Exists(path)) File.Delete(path);
            }
            catch { }
        }
    }
}
