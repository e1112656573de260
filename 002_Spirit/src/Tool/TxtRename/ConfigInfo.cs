/*
 * Holds the text-rename tool's settings: a default path, the file names for the new-name list,
 * old-name list and log, and three encoding flags. Each property only reads or writes its backing
 * field, with no checks. The public parameterless constructor and read/write properties fit XML
 * serialization.
 */
using System;
using System.Xml.Serialization;

namespace Spirit.Tool.TxtRename
{
    [Serializable]
    public class ConfigInfo
    {
        #region variant

        /// <summary>
        /// Backing fields; each is touched only by its matching property.
        /// </summary>
        private string defaultPath;
        private string newNamesFileName;
        private string oldNamesFileName;
        private string logFileName;
        /// <summary>
        /// The three encoding flags are separate bools; setting one never clears the others, so
        /// more than one can be true at once.
        /// </summary>
        private bool utf8;
        private bool gbk;
        private bool gb2312;
        #endregion

        #region Property

        /// <summary>
        /// 默认路径
        /// </summary>
        public string DefaultPath
        {
            get { return defaultPath; }
            set { defaultPath = value; }
        }

        /// <summary>
        /// 新文件名的文本文件名
        /// </summary>
        public string NewNamesFileName
        {
            get { return newNamesFileName; }
            set { newNamesFileName = value; }
        }

        /// <summary>
        /// 原文件名的文本文件名
        /// </summary>
        public string OldNamesFileName
        {
            get { return oldNamesFileName; }
            set { oldNamesFileName = value; }
        }

        /// <summary>
        /// 日志文件名
        /// </summary>
        public string LogFileName
        {
            get { return logFileName; }
            set { logFileName = value; }
        }

        /// <summary>
        /// 是否UTF-8编码
        /// </summary>
        public bool UTF8
        {
            get { return utf8; }
            set { utf8 = value; }
        }

        /// <summary>
        /// 是否GBK编码
        /// </summary>
        public bool GBK
        {
            get { return gbk; }
            set { gbk = value; }
        }

        /// <summary>
        /// 是否是GB2312编码
        /// </summary>
        public bool GB2312
        {
            get { return gb2312; }
            set { gb2312 = value; }
        }


        #endregion //#region Property

        /// <summary>
        /// 构造函数
        /// </summary>
        public ConfigInfo()
        {
            // Strings start as empty rather than null, and of the encodings only UTF-8 starts
            // true.
            DefaultPath = "";
            NewNamesFileName = "";
            OldNamesFileName = "";
            LogFileName = "";
            UTF8 = true;
            GB2312 = false;
            GBK = false;
        }
    }
}
