/*
 * Holds the find text, replacement text and two flags that the replace form saves as JSON and
 * reads back. The constructor gives empty strings and both flags off, which is also the fallback
 * when nothing is saved or the saved text can't be read.
 */
using System.Diagnostics;

namespace Spirit.Edit.Replace
{
    internal class ConfigInfo
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _find;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _replace;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _case;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _regex;

        public string Find
        {
            get
            {
                return _find;
            }
            set
            {
                _find = value;
            }
        }

        public string Replace
        {
            get
            {
                return _replace;
            }
            set
            {
                _replace = value;
            }
        }

        /// <summary>
        /// True makes the replacement case-sensitive; false adds RegexOptions.IgnoreCase.
        /// </summary>
        public bool Case
        {
            get
            {
                return _case;
            }
            set
            {
                _case = value;
            }
        }

        /// <summary>
        /// True uses Find as a regular expression; false escapes it so it matches literally.
        /// </summary>
        public bool Regex
        {
            get
            {
                return _regex;
            }
            set
            {
                _regex = value;
            }
        }

        public ConfigInfo()
        {
            this.Find = "";
            this.Replace = "";
            this.Case = false;
            this.Regex = false;
        }
    }
}
