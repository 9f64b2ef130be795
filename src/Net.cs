using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;

namespace QuadaNex
{
    internal static class Net
    {
        public const string NewFiles = "download.example";
        public const string OldFiles = "legacy-files.example";

        // Candidate list for a URL. If the URL points at one of our hosts,
        // the other host is added, and the new host always comes before the
        // old one. A URL on any other host stands alone.
        public static List<string> Mirrors(string url)
        {
            List<string> list = new List<string> { url };
            Uri u;
            if (Uri.TryCreate(url ?? "", UriKind.Absolute, out u))
            {
                string host = u.Host.ToLowerInvariant();
                if (host == OldFiles) list.Insert(0, Swap(u, NewFiles));
                else if (host == NewFiles) list.Add(Swap(u, OldFiles));
            }
            return list;
        }

        private static string Swap(Uri u, string host)
        {
            return "https://" + host + u.PathAndQuery;
        }

        /// <summary>
        /// Pending fallback URLs per client. The dictionary is locked because completion events can
        /// arrive on another thread.
        /// </summary>
        private static readonly Dictionary<WebClient, Queue<string>> next =
            new Dictionary<WebClient, Queue<string>>();

        // Starts the async download from the first candidate and remembers
        // the rest, so a failed attempt can retry on the next host.
        public static void Start(WebClient wc, string url, string file)
        {
            // Mirrors always returns at least the given URL, so the dequeue cannot fail on an
            // empty queue. A null or relative URL throws at the Uri constructor below.
            Queue<string> q = new Queue<string>(Mirrors(url));
            string first = q.Dequeue();
            lock (next) next[wc] = q;
            wc.DownloadFileAsync(new Uri(first), file);
        }

        // Call from DownloadFileCompleted. True when a retry has been
        // launched, i.e. this completion must not be treated as final.
        public static bool Retry(WebClient wc, AsyncCompletedEventArgs e, string file)
        {
            Queue<string> q;
            lock (next)
            {
                // Success, cancellation, an unknown client or an exhausted queue all end the
                // sequence. The entry is dropped so the dictionary does not keep the client alive.
                if (e.Error == null || e.Cancelled || !next.TryGetValue(wc, out q) || q.Count == 0)
                {
                    next.Remove(wc);
                    return false;
                }
            }
            try
            {
                // Reuses the same target file. The earlier failed attempt has already completed,
                // so the client is free to start again.
                wc.DownloadFileAsync(new Uri(q.Dequeue()), file);
                return true;
            }
            catch (Exception)
            {
                // A synchronous failure to start the next mirror counts as final, so the caller
                // disposes the client and cleans up.
                lock (next) next.Remove(wc);
                return false;
            }
        }
    }
}
