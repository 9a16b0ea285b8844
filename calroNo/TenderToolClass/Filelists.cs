using System.Collections.Generic;

namespace TenderToolClass
{
    /// <summary>One PDF picked for a merge.</summary>
    public class Filelist
    {
        public string FileName { get; set; }
    }

    /// <summary>
    /// The PDFs picked for a merge (Filelist), and per document tab the list last merged there.
    /// </summary>
    public class Filelists
    {
        private readonly Dictionary<string, Filelists> tabs = new Dictionary<string, Filelists>();

        public List<Filelist> Filelist { get; set; } = new List<Filelist>();

        /// <summary>The files of the tab; an empty list for a tab that has none yet.</summary>
        public List<Filelist> this[string key]
        {
            get
            {
                Filelists files;
                return tabs.TryGetValue(key, out files) ? files.Filelist : new List<Filelist>();
            }
        }

        public bool ContainsKey(string key)
        {
            return tabs.ContainsKey(key);
        }

        public bool Remove(string key)
        {
            return tabs.Remove(key);
        }

        public void Add(string key, Filelists files)
        {
            tabs.Add(key, files);
        }
    }
}
