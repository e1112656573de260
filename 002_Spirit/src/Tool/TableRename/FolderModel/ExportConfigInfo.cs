/*
 * Serializable settings object whose single flag, WithPath, is true on construction.
 */
using System;

namespace Spirit.Tool.TableRename.FolderModel
{
    [Serializable]
    public class ExportConfigInfo
    {
        /// <summary>
        /// 带完整目录，Y|true；N|false
        /// </summary>
        public bool WithPath { get; set; }
        public ExportConfigInfo()
        {
            WithPath = true;
        }
    }
}
