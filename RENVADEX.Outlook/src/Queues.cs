/*
 * Keeps named, size-bounded histories of strings that persist as XML files in the server config
 * folder. getHitList hands out one cached HitList per name, and the constructor loads the saved
 * queue from Name.xml when present. Each Add pushes into a SizedQueue, which drops the oldest
 * entries at capacity, and then rewrites the whole file. Callers read a history either ranked by
 * occurrence count or as the most recent distinct strings.
 */
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;

namespace RENVADEX.Outlook
{
    class HitList
    {
        private string Name;
        private SizedQueue HitQueue;

        /// <summary>
        /// Created on the first getHitList call and keyed by name, so each name maps to one HitList
        /// for the process.
        /// </summary>
        static Dictionary<string, HitList> Instances;

        /// <summary>
        /// Capacity only matters when the instance is first created: getHitList("a", 50) followed
        /// by getHitList("a", 10) returns the same list, still with capacity 50.
        /// </summary>
        public static HitList getHitList(string Name,int capacity=500)
        {
            if (Instances == null) Instances = new Dictionary<string, HitList>();

            if (Instances.ContainsKey(Name))
                return Instances[Name];

            Instances.Add(Name, new HitList(Name,capacity));
            return Instances[Name];
        }

        private HitList(string Name):this(Name,500) { }

        private HitList(string Name,int capacity)
        {
            if (string.IsNullOrWhiteSpace(Name))
                throw new Exception("HitList Invalid Name Exception.");

            this.Name = Name;

            if (getFileName() != null && File.Exists(getFileName()))
                HitQueue = ReadObject(getFileName());

            // A loaded queue takes the requested capacity, but surplus items stay until the next
            // Enqueue: with 500 stored items and capacity 100, one Add dequeues 401 items and
            // leaves 100.
            if (this.HitQueue == null)
                this.HitQueue = new SizedQueue(capacity);
            else
                this.HitQueue.capacity = capacity;
        }

        public void Add(string item)
        {
            HitQueue.Enqueue(item);
            Save();
        }

        /// <summary>
        /// orderby is a stable sort, so strings with equal counts keep their first-appearance
        /// order: [a, b, a, c] yields a, b, c.
        /// </summary>
        public IEnumerable<string> getByOccurrence()
        {
            return
            (from r in HitQueue
             group r by r into g
             orderby g.Count() descending
             select g.Key);
        }

        public IEnumerable<string> getByOccurrence(int maxSearchResults=10)
        {
            return
            (from r in HitQueue
             group r by r into g
             orderby g.Count() descending
             select g.Key).Take(maxSearchResults);
        }

        /// <summary>
        /// Reverse puts the newest first, and Distinct keeps each string at its most recent
        /// position: [a, b, a, c] with count 2 yields c, a.
        /// </summary>
        public IEnumerable<string> Take(int count=10)
        {
            return  HitQueue.Reverse().Distinct().Take(count);
        }

        /// <summary>
        /// Returns null if Path.Combine throws, for example on a null folder, and callers then skip
        /// all file access.
        /// </summary>
        private string getFileName()
        {
            try
            {
                return Path.Combine(RENVADEX.Outlook.Globals.ServerConfigFolder, Name + ".xml");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// FileMode.Create truncates any existing file, and write errors are logged rather than
        /// thrown, so Add never fails on I/O.
        /// </summary>
        public void Save()
        {
            string fname = getFileName();
            if (fname != null)
            {
                FileStream fs = null;
                XmlDictionaryWriter lqWriter = null;
                try
                {
                    fs = new FileStream(fname, FileMode.Create);
                    lqWriter = XmlDictionaryWriter.CreateTextWriter(fs);
                    var deserializer = new DataContractSerializer(typeof(SizedQueue), new List<Type> { typeof(Queue<string>) });
                    deserializer.WriteObject(lqWriter, HitQueue);
                }
                catch (Exception e)
                {
                    Logger.OnError(LogLevel.Error, e);
                }
                finally
                {
                    if (lqWriter != null)
                        lqWriter.Close();

                    if (fs != null)
                        fs.Close();
                }
            }
        }

        /// <summary>
        /// Clears the history both in memory and on disk; File.Delete does not throw when the file
        /// is absent.
        /// </summary>
        public void Reset()
        {
            HitQueue.Clear();
            string fname = getFileName();
            if (fname != null)
            {
                File.Delete(fname);
            }
        }

        /// <summary>
        /// Returns null on any read failure and deletes the unreadable file, so the constructor
        /// falls back to a fresh empty queue.
        /// </summary>
        public static SizedQueue ReadObject(string fileName)
        {
            FileStream fs = null;
            XmlDictionaryReader reader = null;
            try
            {
                fs = new FileStream(fileName, FileMode.Open);
                reader = XmlDictionaryReader.CreateTextReader(fs, new System.Xml.XmlDictionaryReaderQuotas());
                var deserializer = new DataContractSerializer(typeof(SizedQueue), new List<Type> { typeof(Queue<string>) });
                return (SizedQueue)deserializer.ReadObject(reader, true);
            }
            catch (Exception e)
            {
                Logger.OnError(LogLevel.Error, e);
                try
                {
                    if (reader != null)
                        reader.Close();

                    if (fs != null)
                        fs.Close();

                    // The reader and stream are closed first, because an open handle would block
                    // deleting the file.
                    File.Delete(fileName);
                }
                catch (Exception dele)
                {
                    Logger.Write(LogLevel.Error, new Exception("Unable to Delete corrupted File " + fileName, dele));
                }
            }
            finally
            {
                if (reader != null)
                    reader.Close();

                if (fs != null)
                    fs.Close();
            }
            return null;
        }
    }

    /// <summary>
    /// A string queue that also serializes its capacity, so the limit survives a save and reload.
    /// </summary>
    [DataContract]
    class SizedQueue : Queue<string>
    {
        [DataMember]
        public int capacity;

        public SizedQueue(int capacity) : base(capacity)
        {
            this.capacity = capacity;
        }

        /// <summary>
        /// Declared without override, so trimming happens only when the call goes through a
        /// SizedQueue reference. With capacity 3 and contents [a, b, c], adding d gives [b, c, d].
        /// </summary>
        public void Enqueue(string item)
        {
            while (this.Count >= this.capacity)
            {
                this.Dequeue();
            }
            base.Enqueue(item);
        }
    }
}
