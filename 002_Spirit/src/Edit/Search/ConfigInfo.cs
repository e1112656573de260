/*
 * A serializable settings holder with a list of paths and two flags, regex matching and automatic
 * search. The constructor starts with an empty list that isn't null and both flags off. Each
 * property wraps a field hidden from the debugger.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Spirit.Edit.Search
{
    [System.Serializable]
    public class ConfigInfo
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<string> _paths;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _regexMatch;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _autoSearch;

        /// <summary>
        /// The setter stores the given list reference, so the caller and this object share one
        /// list. A null value is stored as is.
        /// </summary>
        public List<string> Paths
        {
            get
            {
                return _paths;

            }
            set
            {
                _paths = value;
            }
        }

        public bool RegexMatch
        {
            get
            {
                return _regexMatch;
            }
            set
            {
                _regexMatch = value;
            }
        }

        public bool AutoSearch
        {
            get
            {
                return _autoSearch;
            }
            set
            {
                _autoSearch = value;
            }
        }

        public ConfigInfo()
        {
            this.Paths = new List<string>();
            this.RegexMatch = false;
            this.AutoSearch = false;
        }
    }
}
