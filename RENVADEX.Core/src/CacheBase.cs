/*
 * Holds a cache object that persists itself as JSON in a file through DataContractJsonSerializer.
 * Load creates or reads an instance and records its file path. Invalidate, called after changes,
 * schedules Save on a background task. Save waits five seconds and skips the write if a later
 * Invalidate cancelled its token. Load and Save take the static syncLock, so their file access for
 * one TDerived does not overlap. Serialize and Deserialize give an in-memory round trip with
 * neither file nor enum surrogate.
 */
using RENVADEX.Shared.Utilities.Logging;
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace RENVADEX.Core
{
    [DataContract]
    public abstract class CacheBase<TDerived> where TDerived : CacheBase<TDerived>
    {
        protected virtual string Path { get; set; }
        protected bool UseEnumSurrogate { get; set; }
        /// <summary>
        /// Static in a generic class, so each closed CacheBase&lt;TDerived&gt; type has one lock,
        /// shared by all its instances.
        /// </summary>
        protected static object syncLock = new object();
        protected CancellationTokenSource cts = null;

        public string Serialize()
        {
            using (var stream = new MemoryStream())
            {
                // this.GetType() makes the runtime derived type the root contract, so its own data
                // members are written.
                var serializer = new DataContractJsonSerializer(this.GetType(), new[] { typeof(CacheBase<TDerived>) });
                serializer.WriteObject(stream, this);
                stream.Position = 0;
                return new StreamReader(stream).ReadToEnd();
            }
        }

        public static TDerived Deserialize(string objectString)
        {
            using (var stream = new MemoryStream())
            {
                var writer = new StreamWriter(stream);
                writer.Write(objectString);
                writer.Flush();

                var serializer = new DataContractJsonSerializer(typeof(TDerived), new[] { typeof(CacheBase<TDerived>) });
                // The written text is read back from position zero as TDerived; malformed JSON
                // makes ReadObject throw.
                stream.Position = 0;
                return (TDerived)serializer.ReadObject(stream);
            }
        }

        public void Invalidate()
        {
            lock (syncLock)
            {
                if (cts != null)
                {
                    // Cancelling the previous token makes a save still in its delay return without
                    // writing.
                    cts.Cancel();
                }

                cts = new CancellationTokenSource();
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    return Save(cts.Token);
                }, cts.Token).ConfigureAwait(false);
            }
        }

        private async System.Threading.Tasks.Task Save(CancellationToken ct)
        {
            try
            {
                // The delay is not tied to the token; cancellation is checked only once the five
                // seconds end.
                await System.Threading.Tasks.Task.Delay(5000);
                if (ct.IsCancellationRequested)
                {
                    return;
                }

                lock (syncLock)
                {
                    var directory = System.IO.Path.GetDirectoryName(Path);
                    if (!System.IO.Directory.Exists(directory))
                    {
                        System.IO.Directory.CreateDirectory(directory);
                    }

                    var settings = new DataContractJsonSerializerSettings();
                    settings.KnownTypes = new[] { typeof(TDerived), typeof(CacheBase<TDerived>), typeof(EnumSurrogate) };
                    // Enum members are wrapped as EnumSurrogate only when the derived type sets
                    // UseEnumSurrogate.
                    if (UseEnumSurrogate)
                    {
                        settings.DataContractSurrogate = new EnumeratorContractSurrogate();
                    }

                    // FileMode.Create truncates an existing file, so each save replaces the whole
                    // content.
                    using (var stream = new FileStream(Path, FileMode.Create))
                    {
                        var serializer = new DataContractJsonSerializer(this.GetType(), settings);
                        using (var writer = JsonReaderWriterFactory.CreateJsonWriter(stream, Encoding.GetEncoding("utf-8")))
                        {
                            serializer.WriteObject(writer, this);
                            writer.Flush();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Errors are logged as warnings and not rethrown, since Invalidate does not await
                // this task.
                Logger.OnError(LogLevel.Warning, exception);
            }
        }

        public static TDerived Load(string path)
        {
            // This fresh instance is returned when the file is missing or unreadable; creating it
            // needs a parameterless constructor.
            TDerived cache = Activator.CreateInstance<TDerived>();

            if (File.Exists(path))
            {
                lock (syncLock)
                {
                    try
                    {
                        var settings = new DataContractJsonSerializerSettings();
                        settings.KnownTypes = new[] { typeof(TDerived), typeof(CacheBase<TDerived>), typeof(EnumSurrogate) };
                        // Load always installs the surrogate, whatever UseEnumSurrogate says on
                        // the instance.
                        settings.DataContractSurrogate = new EnumeratorContractSurrogate();
                        var serializer = new DataContractJsonSerializer(typeof(TDerived), settings);

                        using (var stream = new FileStream(path, FileMode.Open))
                        {
                            using (var reader = JsonReaderWriterFactory.CreateJsonReader(stream, Encoding.GetEncoding("utf-8"), XmlDictionaryReaderQuotas.Max, null))
                            {
                                cache = (TDerived)serializer.ReadObject(reader);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        try
                        {
                            // An unreadable file is deleted and the default instance is kept; the
                            // warning is logged only if that delete fails.
                            File.Delete(path);
                        }
                        catch (Exception)
                        {
                            Logger.Warning(exception);
                        }
                    }
                }
            }

            // The path is set on every return, so a later Invalidate saves there even if nothing
            // was loaded.
            cache.Path = path;
            return cache;
        }

        protected CacheBase() { }
    }
}
