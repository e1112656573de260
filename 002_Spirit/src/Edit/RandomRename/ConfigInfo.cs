/*
 * Holds settings for random renaming: a length range, four character-set flags, a custom flag with
 * its own string, a naming style and three more strings. Every property reads and writes one
 * private field with no checks. The fields are hidden from debugger views, so each value shows
 * once, under its property. The constructor sets defaults that leave no string null.
 */
using System.Diagnostics;

namespace Spirit.Edit.RandomRename
{
    internal class ConfigInfo
    {
        /// <summary>
        /// Never keeps this field out of the debugger's variable windows. Every field below carries
        /// the same attribute, so the debugger lists only the public properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _minimum;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _maximum;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _upperCase;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _lowerCase;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _chinese;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _number;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _custom;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _defined;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RandomStyle _nameStyle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _newNameAndRandom;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _randomAndNewName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _pattern;

        /// <summary>
        /// Stored as given. Nothing here keeps it non-negative or at or below Maximum, so any range
        /// check falls to the code that reads these values.
        /// </summary>
        public int Minimun
        {
            get
            {
                return _minimum;
            }
            set
            {
                _minimum = value;
            }
        }

        public int Maximum
        {
            get
            {
                return _maximum;
            }
            set
            {
                _maximum = value;
            }
        }

        /// <summary>
        /// One of four character-set flags, all true by default. Custom is the only flag that
        /// starts off.
        /// </summary>
        public bool UpperCase
        {
            get
            {
                return _upperCase;
            }
            set
            {
                _upperCase = value;
            }
        }

        public bool LowerCase
        {
            get
            {
                return _lowerCase;
            }
            set
            {
                _lowerCase = value;
            }
        }

        public bool Chinese
        {
            get
            {
                return _chinese;
            }
            set
            {
                _chinese = value;
            }
        }

        public bool Number
        {
            get
            {
                return _number;
            }
            set
            {
                _number = value;
            }
        }

        public bool Custom
        {
            get
            {
                return _custom;
            }
            set
            {
                _custom = value;
            }
        }

        /// <summary>
        /// Starts as an empty string, but the setter also accepts null, so a reader can't assume it
        /// is non-null once outside code has set it.
        /// </summary>
        public string Defined
        {
            get
            {
                return _defined;
            }
            set
            {
                _defined = value;
            }
        }

        /// <summary>
        /// Starts as RandomStyle.Random, set in the constructor.
        /// </summary>
        public RandomStyle NameStyle
        {
            get
            {
                return _nameStyle;
            }
            set
            {
                _nameStyle = value;
            }
        }

        public string NewNameAndRandom
        {
            get
            {
                return _newNameAndRandom;
            }
            set
            {
                _newNameAndRandom = value;
            }
        }

        public string RandomAndNewName
        {
            get
            {
                return _randomAndNewName;
            }
            set
            {
                _randomAndNewName = value;
            }
        }

        public string Pattern
        {
            get
            {
                return _pattern;
            }
            set
            {
                _pattern = value;
            }
        }

        /// <summary>
        /// Defaults: length exactly 10, since Minimun and Maximum are both 10. Numbers, Chinese,
        /// upper case and lower case are on, Custom is off, the style is RandomStyle.Random, and
        /// every string is empty.
        /// </summary>
        public ConfigInfo()
        {
            this.Minimun = 10;
            this.Maximum = 10;
            this.Number = true;
            this.Chinese = true;
            this.UpperCase = true;
            this.LowerCase = true;
            this.Custom = false;
            this.Defined = "";
            this.NameStyle = RandomStyle.Random;
            this.NewNameAndRandom = "";
            this.RandomAndNewName = "";
            this.Pattern = "";
        }
    }
}
